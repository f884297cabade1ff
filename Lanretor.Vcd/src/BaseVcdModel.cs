using System;
using System.Globalization;
using Lanretor.Vcd.Models;
using Lanretor.Vcd.Interfaces;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Xml;
using Lanretor.Vcd;

namespace Lanretor.Vcd.Models
{
    /// <summary>
    /// Describes a Vcd guid & version part of a schema. Should not be used by itself
    /// </summary>
    public abstract class BaseVcdModel
    {
        /// <summary>
        /// Creates a base Vcd guid part of the schema with the version set to 1
        /// </summary>
        /// <returns>The Vcd with the id and version set</returns>
        public static VcdModel Create()
        {
            // Create is declared on the abstract base but always returns the concrete VcdModel,
            // starting at version 1 with a new random id.
            return new VcdModel
            {
                Id = Guid.NewGuid(),
                Version = 1
            };
        }

        /// <summary>
        /// Id as a string
        /// </summary>
        [Required]
        [XmlAttribute(AttributeName = "id")]
        [JsonProperty(PropertyName = "_id")]
        public string IdRaw
        {
            get;
            set;
        }

        /// <summary>
        /// Id as a guid
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public Guid Id
        {
            // The id is stored only as text because that is the form serialized to XML and JSON.
            // This getter parses it on every read and throws if IdRaw is null or not a guid.
            get { return IdRaw.ToGuid(); }
            set { IdRaw = value.ToString(); }
        }

        /// <summary>
        /// Version as a string
        /// </summary>
        [XmlAttribute(AttributeName = "version")]
        [JsonProperty(PropertyName = "_version")]
        public string VersionRaw
        {
            get;
            set;
        }

        /// <summary>
        /// Version as an integer
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public int Version
        {
            // A null VersionRaw reads as 0, because Convert.ToInt32 returns 0 for null.
            // Non-numeric text throws.
            get { return VersionRaw.ToInteger(); }
            // Invariant culture keeps the digits plain regardless of the current culture.
            set { VersionRaw = value.ToString(CultureInfo.InvariantCulture); }
        }
    }
}
