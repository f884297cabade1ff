/*
 * Opens an ECG file on a COM object through late-bound reflection and retries once on a fresh
 * object after a COMException. The Base64 entry point decodes HL7 text into a temporary XML file,
 * opens it on SecondComparisonInstance, calls three further methods on that object and marks the
 * application launched.
 */
#region

using Microsoft.AspNetCore.Http;
using Microsoft.CSharp.RuntimeBinder;
using NSwag;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Lanretor.DeviceLink.Server.Middleware;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Exception = System.Exception;

#endregion

namespace Lanretor.DeviceLink.Server.Devices.CalEcg;

public partial class CalEcgApplication : IApplication
{
    public async Task<int> OpenEcgFile(string fullFileName, dynamic calECGInstance)
    {
        dynamic result;
        try
        {
            result = CalEcgType.InvokeMember("OpenECGFile", BindingFlags.InvokeMethod, null,
                calECGInstance, new object[] { fullFileName });
            return result;
        }
        catch (COMException)
        {
            // A COMException is taken to mean the passed instance is no longer usable, so a new
            // one takes its place where it was held and the open is tried once more. A second
            // failure propagates to the caller.
            var unusableInstance = calECGInstance;
            calECGInstance = Activator.CreateInstance(CalEcgType);
            // Each of the three properties is checked separately, so any that shared the failed
            // object receive the new one, and those holding other objects keep them.
            if (ReferenceEquals(Instance, unusableInstance)) Instance = calECGInstance;
            if (ReferenceEquals(ComparisonInstance, unusableInstance)) ComparisonInstance = calECGInstance;
            if (ReferenceEquals(SecondComparisonInstance, unusableInstance)) SecondComparisonInstance = calECGInstance;
            result = CalEcgType.InvokeMember("OpenECGFile", BindingFlags.InvokeMethod, null,
                calECGInstance, new object[] { fullFileName });
            return result;
        }
    }

    public async Task<int> OpenECGFileFromBase64(string hl7Base64String)
    {
        LoadRBFileCaliper(true, SecondComparisonInstance);
        // Invalid Base64 throws FormatException here, after the caliper call has already run but
        // before any file is written.
        var hl7String = Encoding.UTF8.GetString(Convert.FromBase64String(hl7Base64String));
        var tempDir = Path.GetTempPath();
        // A GUID name keeps separate calls from writing to the same temp file.
        var tempFile = Path.Combine(tempDir, Guid.NewGuid().ToString() + ".xml");
        File.WriteAllText(tempFile, hl7String);
        // Load and decode ECG file
        var result = await OpenEcgFile(tempFile, SecondComparisonInstance);
        // These calls read SecondComparisonInstance again, so they reach any replacement that
        // OpenEcgFile installed after a COMException.
        RepBeatSuperImposition(true, SecondComparisonInstance);
        VisualizeVectorMagnitude(true, SecondComparisonInstance);
        ShowQTc(true, SecondComparisonInstance);
        IsLaunched = true;
        return result;
    }
}
