/*
 * Event codes as ints, grouped in hex ranges. 0x01 to 0x10 are power, recording, button and mute
 * events; 0x14 to 0x1B are configuration and visit changes; 0x1F to 0x28 are errors; 0x32 is back
 * cover replaced. Casting a number from the gaps gives an unnamed enum value.
 */
namespace Lanretor.DeviceLink.Server.Devices.VitaloJak2.Models;

public enum LogEventCode : int
{
    PowerOn = 0x01,
    PowerOff = 0x02,
    RecordingStarted = 0x03,
    RecordingEnded = 0x04,
    Button1Pressed = 0x0B,
    Button2Pressed = 0x0C,
    Button3Pressed = 0x0D,
    Button4Pressed = 0x0E,
    MuteOn = 0x0F,
    MuteOff = 0x10,

    SerialNumberConfigured = 0x14,
    SubjectIdConfigured = 0x15,
    StudyNumberConfigured = 0x16,
    SiteIdConfigured = 0x17,
    DeviceSettingsConfigured = 0x18,
    DeviceRealTimeClockSet = 0x19,
    VisitAdded = 0x1A,
    WipeAllVisits = 0x1B,

    MemoryError = 0x1F,
    MicrophoneShortError = 0x20,
    MicrophoneDetachedError = 0x21,
    SensorShortError = 0x22,
    SensorDetachedError = 0x23,
    BackCoverRemovedError = 0x24,
    InsertSDCardError = 0x25,
    RemoveSDCardError = 0x26,
    RealTimeClockError = 0x27,
    GenericError = 0x28,

    BackCoverReplaced = 0x32,
}
