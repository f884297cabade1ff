/*
 * Settings for the device: sample rate, four button switches, mute, memory target, visit selection
 * and hardware test, all marked Required for validation. UnconfiguredUseEnabled is the only
 * property left optional.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

using System.ComponentModel.DataAnnotations;

public class DeviceConfiguration
{
    [Required]
    public int SampleRate { get; set; }

    [Required]
    public bool Button1Enabled { get; set; }

    [Required]
    public bool Button2Enabled { get; set; }

    [Required]
    public bool Button3Enabled { get; set; }

    [Required]
    public bool Button4Enabled { get; set; }

    [Required]
    public bool MuteEnabled { get; set; }

    public bool UnconfiguredUseEnabled { get; set; }

    [Required]
    public MemoryTarget MemoryTarget { get; set; }

    [Required]
    public bool VisitSelectionEnabled { get; set; }

    [Required]
    public bool HardwareTestEnabled { get; set; }
}
