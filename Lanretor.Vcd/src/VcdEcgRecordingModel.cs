/*
 * Describes one ECG recording: lead samples, sampling and scale values, parameters, text
 * statements, an analysis window, pacemaker spikes, filters and representative cycles. Id,
 * Occurred and Index come from the EcgTestModel base. Create fills only those three and leaves
 * every member declared here at its default. Collections and strings stay null until set, so JSON
 * omits them and XML writes no element for them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanretor.Enumerations;
using Lanretor.Vcd.Interfaces;

namespace Lanretor.Vcd.Models
{
    public class VcdEcgRecordingModel : EcgTestModel
    {
        /// <summary>
        /// Each lead becomes its own repeated leads element with no wrapper; RepCycles holds a
        /// separate set of leads.
        /// </summary>
        [XmlElement(ElementName = "leads")]
        [JsonProperty(PropertyName = "leads", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdEcgLeadDataItemModel> Leads { get; set; }

        [XmlElement(ElementName = "recordingDuration")]
        [JsonProperty(PropertyName = "recordingDuration", NullValueHandling = NullValueHandling.Ignore)]
        public int RecordingDuration { get; set; }

        /// <summary>
        /// Written as an attribute on the recording element, while RecordingDuration and
        /// ScaleFactor are child elements.
        /// </summary>
        [XmlAttribute(AttributeName = "samplingRate")]
        [JsonProperty(PropertyName = "samplingRate", NullValueHandling = NullValueHandling.Ignore)]
        public int SamplingRate { get; set; }

        [XmlElement(ElementName = "scaleFactor")]
        [JsonProperty(PropertyName = "scaleFactor", NullValueHandling = NullValueHandling.Ignore)]
        public decimal ScaleFactor { get; set; }

        [XmlElement(ElementName = "parameters")]
        [JsonProperty(PropertyName = "parameters", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<VcdTestParameterModel> EcgParameters { get; set; }

        [XmlElement(ElementName = "diagnosticStatement")]
        [JsonProperty(PropertyName = "diagnosticStatement", NullValueHandling = NullValueHandling.Ignore)]
        public string DiagnosticStatement { get; set; }

        [XmlElement(ElementName = "rhythmAnalysisStatement")]
        [JsonProperty(PropertyName = "rhythmAnalysisStatement", NullValueHandling = NullValueHandling.Ignore)]
        public string RhythmAnalysisStatement { get; set; }

        [XmlElement(ElementName = "summaryStatement")]
        [JsonProperty(PropertyName = "summaryStatement", NullValueHandling = NullValueHandling.Ignore)]
        public string SummaryStatement { get; set; }

        [XmlElement(ElementName = "analysisStartTime")]
        [JsonProperty(PropertyName = "analysisStartTime", NullValueHandling = NullValueHandling.Ignore)]
        public int? AnalysisStartTime { get; set; }

        [XmlElement(ElementName = "analysisEndTime")]
        [JsonProperty(PropertyName = "analysisEndTime", NullValueHandling = NullValueHandling.Ignore)]
        public int? AnalysisEndTime { get; set; }

        /// <summary>
        /// Unlike its neighbours this has no NullValueHandling, so a null value is written to JSON
        /// as null.
        /// </summary>
        [XmlElement(ElementName = "analysisRace")]
        [JsonProperty(PropertyName = "analysisRace")]
        public string AnalysisRace { get; set; }

        /// <summary>
        /// JSON carries the enum directly; XML ignores it and uses AnalysisQTCParamInt instead.
        /// </summary>
        [XmlIgnore]
        [JsonProperty(PropertyName = "analysisQtcParam")]
        public ParameterType AnalysisQTCParam { get; set; }

        /// <summary>
        /// Casts in both directions, so XML stores the underlying number; for example, an element
        /// value of 3 becomes (ParameterType)3 even when no enum member has that value.
        /// </summary>
        [XmlElement("analysisQtcParam")]
        public int AnalysisQTCParamInt
        {
            get => (int) AnalysisQTCParam;
            set => AnalysisQTCParam = (ParameterType) value;
        }

        [XmlElement(ElementName = "paceMakerSpikes")]
        [JsonProperty(PropertyName = "paceMakerSpikes", NullValueHandling = NullValueHandling.Ignore)]
        public Collection<int> PaceMakerSpikes { get; set; }

        [XmlElement(ElementName = "currentFilters")]
        [JsonProperty(PropertyName = "currentFilters", NullValueHandling = NullValueHandling.Ignore)]
        public string CurrentFilters { get; set; }

        [XmlElement(ElementName = "repCycles")]
        [JsonProperty(PropertyName = "repCycles", NullValueHandling = NullValueHandling.Ignore)]
        public VcdEcgRepCyclesModel RepCycles { get; set; }

        public static VcdEcgRecordingModel Create(Guid testId, DateTimeOffset occurred, int index)
        {
            return new VcdEcgRecordingModel {Id = testId, Occurred = occurred, Index = index};
        }
    }
}
