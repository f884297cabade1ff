/*
 * Subject identifier input; the regular expression bounds it to 1 to 10 characters, none of them
 * newlines.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

using System.ComponentModel.DataAnnotations;

public class Subject
{
    [Required(AllowEmptyStrings = true)]
    [RegularExpression(@"\A.{1,10}\z", ErrorMessage = "{0} must be between 1 and 10 characters.")]
    public string SubjectId { get; set; }
}
