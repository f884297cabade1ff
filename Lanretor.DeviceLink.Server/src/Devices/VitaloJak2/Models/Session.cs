/*
 * Session input checked by annotations: a SessionId of 1 to 9 characters, an external code, and a
 * recording length from 1 to 96.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

using System;
using System.ComponentModel.DataAnnotations;

public class Session
{
    [Required]
    [RegularExpression(@"\A.{1,9}\z", ErrorMessage = "{0} must be between 1 and 9 characters.")]
    public string SessionId { get; set; }

    [Required]
    public Guid ExternalCode { get; set; }

    [Required]
    [Range(1, 96)]
    public int RecordingLength { get; set; }
}
