/*
 * Represents a single note with an id, a recorded timestamp, a user and a comment, serialised to
 * both XML and JSON. The typed Id and Recorded properties are ignored by both serialisers and
 * convert to and from IdRaw and RecordedRaw on every access, so only the strings reach the
 * serialised form.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Lanretor.Vcd.Enums;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models
{
    public class VcdNoteModel 
    {
        /// <summary>
        /// Fills all four fields in one step; Id and Recorded pass through their setters, so the
        /// raw strings are populated.
        /// </summary>
        public static VcdNoteModel Create(Guid noteId, DateTimeOffset recorded, string user, string comment)
        {
            var note = new VcdNoteModel
            {
                Id = noteId,
                Recorded = recorded,
                User = user,
                Comment = comment
            };

            return note;
        }

        /// <summary>
        /// The serialized form of Id
        /// </summary>
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        [Display(Name = "id")]
        public string IdRaw { get; set; }

        /// <summary>
        /// The Guid of the note
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            get
            {
                // Parsed from IdRaw on each read; nothing is cached.
                return IdRaw.ToGuid();
            }
            set
            {
                // Guid.ToString() uses the hyphenated "D" layout, which is what lands in the id
                // attribute.
                IdRaw = value.ToString();
            }
        }
                
        /// <summary>
        /// The serialized form of Recorded
        /// </summary>
        [XmlElement("recorded")]
        [JsonProperty(PropertyName = "recorded", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "recorded")]
        public string RecordedRaw { get; set; }

        /// <summary>
        /// The date the note was recorded
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTimeOffset Recorded
        {
            get
            {
                return RecordedRaw.ToDateTimeOffset();
            }
            set
            {
                RecordedRaw = value.ToIsoString();
            }
        }

        /// <summary>
        /// Omitted from JSON when null, like Comment and RecordedRaw.
        /// </summary>
        [XmlElement("user")]
        [JsonProperty(PropertyName = "user", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "user")]
        public string User { get; set; }

        [XmlElement("comment")]
        [JsonProperty(PropertyName = "comment", NullValueHandling = NullValueHandling.Ignore)]
        [Display(Name = "comment")]
        public string Comment { get; set; }
    }
}
