/*
 * Serial number input, validated as 1 to 16 decimal digits, for example "0012345".
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

using System.ComponentModel.DataAnnotations;

public class DeviceSerial
{
    [Required]
    [RegularExpression(@"\A\d{1,16}\z", ErrorMessage = "{0} must be between 1 and 16 digits.")]
    public string Serial { get; set; }
}
