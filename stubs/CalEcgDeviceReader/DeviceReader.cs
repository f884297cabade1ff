// Stand-in for the CalECG USB device's reader library (DeviceReader, UsbDeviceWatcher and its
// ExportFileResult), which can't be had. It holds only the members CalEcgApplication calls, and
// each answers as a reader with no device attached: nothing is ever found, opened or ready. Its
// licence activation always refuses.
using Lanretor.DeviceLink.Server.Devices.CalEcg;
using Lanretor.DeviceLink.Server.Devices.CalEcg.Models;
using Microsoft.Extensions.Logging;

namespace Lanretor.DeviceLink.Riff;

public sealed class ExportFileResult(int code, string message)
{
    public int Code { get; } = code;

    public string Message { get; } = message;
}

public sealed class UsbDeviceWatcher
{
    public bool IsStarted { get; private set; }

    public void Start() => IsStarted = true;

    public void Stop() => IsStarted = false;

    /// <summary>
    /// The port of an attached device with these USB ids; none is ever attached.
    /// </summary>
    public string? FindComPortByVidPid(int vendorId, int productId) => null;
}

public sealed class DeviceReader(ILogger logger, string startupPath, bool deviceMode = true)
{
    private const int NotFound = -1;
    private const int ActivationRefused = -2;

    public event Action<CalEcgApplication, dynamic>? ProcessDeviceReport;
    public event Action<CalEcgApplication, dynamic>? ProcessDeviceStart;
    public event Action<CalEcgApplication, dynamic>? ProcessDeviceFinish;
    public event Action<CalEcgApplication, dynamic>? ProcessDeviceError;

    public bool IsDeviceAttached => false;

    public object? Riff => null;

    public void Bind(CalEcgApplication application)
    {
    }

    public void Still(CalEcgApplication application)
    {
    }

    /// <summary>
    /// Activates the reader's licence and opens the device; there is no key to activate with.
    /// </summary>
    public Task<int> InitAsync(string activation, string product, string updateFileName, string firmwareDate, string? comPort)
    {
        logger.LogWarning("Activation of {Product} refused", product);
        return Task.FromResult(ActivationRefused);
    }

    public Task<int> InitAsync(string comPort, string updateFileName) => Task.FromResult(NotFound);

    public Task<int> InitAsync() => Task.FromResult(NotFound);

    public Task<int> OpenAsync(string filePath) => Task.FromResult(NotFound);

    public bool IsReady() => false;

    public bool CloseDevice() => false;

    public ExportFileResult ExportFileRequest() => NotConnected();

    public ExportFileResult ExportHl7File() => NotConnected();

    public ExportFileResult ExportFdaFile() => NotConnected();

    public ExportFileResult ExportPdfFile() => NotConnected();

    private static ExportFileResult NotConnected() => new(NotFound, "Device is not connected");

    public List<LeadAnnotation> GetAnnotation() => [];

    public List<LeadAnnotation> GetError(int id, int ageInMonths, int basePressure, int bmi, int diastolicBP3, int forearmLength, int forearmLengthValidated, int height, int heartRate, int indexNumber, int manualSbp, int manualWarnings, int pulseRate, int report, int sex, int systolicBP3, int weight, int wristCircumference, int wristCircumferenceValidated) => [];

    public bool HasError(int id, int ageInMonths, int basePressure, int bmi, int diastolicBP3, int forearmLength, int forearmLengthValidated, int height, int heartRate, int indexNumber, int manualSbp, int manualWarnings, int pulseRate, int report, int sex, int systolicBP3, int weight, int wristCircumference, int wristCircumferenceValidated) => false;

    public bool ProcessCurrentRpt(int basePressure, int heartRate, int sbp, int dbp, int report, int sendStrips, int calBeats, int forearmLength, int forearmLengthValidated, int wristCircumference, int wristCircumferenceValidated, int pulsPressure, int diastolicBP3, int systolicBP3, int pulseRate) => false;

    public bool SetAnnotation(int leadIndex, int beatIndex, string annotation) => false;

    public float GetResistance() => NotFound;

    public dynamic GetVersion() => new { deviceVersion = "", firmwareVersion = "", status = "Device is not connected" };

    public dynamic GetWarnings() => new { };

    public int GetVolume() => NotFound;

    public int SetVolume(int level) => NotFound;

    public int SetReportNotifier(bool report) => NotFound;

    public bool HasArterialWarning() => false;

    public bool HasAnnotation() => false;

    public bool HasWarning() => false;

    public bool NewEmptyReport() => false;

    public bool IsUSBCalEcgNow(bool trainMode) => false;

    public bool NewReport(int id, string name) => false;

    public bool StartTest() => false;

    public bool UpdateEndDayRpt() => false;

    public string GetReport(object riff) => string.Empty;
}
