/*
 * Plain data holders for device replies: a nullable timestamp, a notification's fields, a success
 * flag and a nullable last-record identifier.
 */
namespace Lanretor.DeviceLink.Server.Devices.Generic.Models;

public class DateTimeResult
{
    public DateTimeOffset? DateTime { get; set; }
}

public class DeviceNotification
{
    public int Id { get; set; }
    public string? Headline { get; set; }
    public string? AdditionalContent { get; set; }
    public string? OriginatingIdentifier { get; set; }
}

public class IsSuccessResult
{
    public bool IsSuccess { get; set; }
}

public class LastRecordIDResult
{
    public Guid? LastRecordID { get; set; }
}
