/*
 * Describes a recording by Id, external code, length and microphone, sensor and log paths.
 * JsonIgnore leaves Started out of Newtonsoft.Json serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public class Recording
{
    [Required]
    public Guid Id { get; set; }

    public Guid ExternalCode { get; set; }

    public int RecordingLength { get; set; }

    [JsonIgnore]
    public DateTime Started { get; set; }

    public string MicrophonePath { get; set; }

    public string SensorPath { get; set; }

    public string LogPath { get; set; }
}
