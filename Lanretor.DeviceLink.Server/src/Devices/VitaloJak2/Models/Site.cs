/*
 * Site identifier input; the regular expression bounds it to 1 to 16 characters, none of them
 * newlines.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

using System.ComponentModel.DataAnnotations;

public class Site
{
    [Required(AllowEmptyStrings = true)]
    [RegularExpression(@"\A.{1,16}\z", ErrorMessage = "{0} must be between 1 and 16 characters.")]
    public string SiteId { get; set; }
}
