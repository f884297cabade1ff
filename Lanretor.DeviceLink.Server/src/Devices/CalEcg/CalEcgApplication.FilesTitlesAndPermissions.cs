using Lanretor.DeviceLink.Server.Devices.CalEcg.Models;
using System.IO;
using System.Text;
using System.Reflection;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Exceptions;

namespace Lanretor.DeviceLink.Server.Devices.CalEcg;

/// <summary>
/// CAL-ECG application bindings
/// </summary>
public partial class CalEcgApplication : IApplication
{
  #region Application

  /// <summary>
  /// Get the CAL-ECG application version number
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  private string GetCalEcgVersion()
  {
    // This takes no arguments and returns the application's reply as the version string.
    return CalEcgType!.InvokeMember("GetCalEcgVersion", BindingFlags.InvokeMethod, null!, Instance, null);
  }

  /// <summary>
  /// Get the current ECG data as a Base-64 encoded file
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public async Task<string> ExportEcgToBase64(ExportToFileRequest fileRequest)
  {
    // The export always goes to a fresh GUID-named file in the temp folder with an .xml extension,
    // whatever format is requested. GetTempPath ends with a separator, so plain concatenation
    // gives a valid path.
    string temporaryFileName = $"{System.IO.Path.GetTempPath()}{Guid.NewGuid()}.xml";

    // Only the caller's Format is passed on. The caller's FullFileName is replaced by the
    // temporary path, so the export cannot write to a path the caller chooses.
    ExportFileResult fileExport = ExportToFile(new ExportToFileRequest() { FullFileName = temporaryFileName, Format = fileRequest.Format });

    switch (fileExport)
    {
      case ExportFileResult.NoFileLoaded:
        throw new InvalidOperationException("Cannot export ECG from CalECG as no file has been loaded");

      case ExportFileResult.Success:
        string ecgFileContents = File.ReadAllText(temporaryFileName);
        File.Delete(temporaryFileName);

        // The file is read as text and re-encoded as UTF-8 before Base-64. The Base-64 output is
        // about a third larger, for example 300 bytes become 400 characters.
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(ecgFileContents));

      case ExportFileResult.FilenameInvalid:
        throw new ArgumentException("Cannot export ECG from CalECG as file path is invalid", nameof(fileRequest));

      case ExportFileResult.FormatInvalid:
        throw new ArgumentException("Cannot export ECG from CalECG as selected format is invalid", nameof(fileRequest));
      default:
        // Any result code not listed above is reported with its raw value.
        throw new DeviceApiException($"CalECG export error code '{fileExport}'");
    }
  }

  /// <summary>
  /// Export the current ECG data to file in the specified format
  /// </summary>
  /// <param name="fileRequest">Full path to file to write to, and required format</param>
  /// <returns></returns>
  private ExportFileResult ExportToFile(ExportToFileRequest fileRequest)
  {
    // This is a late-bound call on the main instance. The returned object is cast straight to
    // ExportFileResult, so the application must return a value of that enum's underlying type.
    // Exceptions thrown inside the call arrive wrapped in TargetInvocationException.
    return (ExportFileResult)CalEcgType!.InvokeMember("ExportToFile", BindingFlags.InvokeMethod, null!, Instance,
                                                      new object[] { fileRequest.FullFileName, fileRequest.Format });
  }

  /// <summary>
  /// Import annotations file message
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public async Task<int> ImportAnnotationsTextFile(string base64FileContent)
  {
    // Decode the file contents to plain text
    string plainText = Encoding.UTF8.GetString(Convert.FromBase64String(base64FileContent));

    // Write contents to a temporary file
    string filename = $"{Path.GetTempPath()}{Guid.NewGuid()}.txt";
    // WriteAllText writes UTF-8 without a byte order mark, which matches the decoding above.
    File.WriteAllText(filename, plainText);

    // Trigger load operation from temp file
    dynamic result = ImportTxtFile(filename, Instance);

    // The dynamic result is converted to int at runtime. A non-integer return from the import
    // throws here rather than at compile time.
    return result;
  }

  /// <summary>
  /// Import comparison annotations file message
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public async Task<int> ImportComparisonAnnotationsTextFile(string base64FileContent)
  {
    // Decode the file contents to plain text
    string plainText = Encoding.UTF8.GetString(Convert.FromBase64String(base64FileContent));

    // Write contents to a temporary file
    string filename = $"{Path.GetTempPath()}{Guid.NewGuid()}.txt";
    // The decoded text is written to its own GUID-named file, so concurrent imports cannot
    // collide.
    File.WriteAllText(filename, plainText);

    // Trigger load operation from temp file
    dynamic result = ImportTxtFile(filename, ComparisonInstance);

    return result;
  }

  /// <summary>
  /// Import second comparison annotations file message
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public async Task<int> ImportSecondComparisonAnnotationsTextFile(string base64FileContent)
  {
    // Decode the file contents to plain text
    string plainText = Encoding.UTF8.GetString(Convert.FromBase64String(base64FileContent));

    // Write contents to a temporary file
    string filename = $"{Path.GetTempPath()}{Guid.NewGuid()}.txt";
    // This follows the same decode and write steps as the other imports, but the load goes to the
    // second comparison view.
    File.WriteAllText(filename, plainText);

    // Trigger load operation from temp file
    dynamic result = ImportTxtFile(filename, SecondComparisonInstance);

    return result;
  }

  /// <summary>
  /// Set the title of the app window
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public void SetTitle(string title)
  {
    // All windows share one type. The target instance alone decides which window's Title is set.
    CalEcgType!.InvokeMember("Title",
                              BindingFlags.SetProperty, null!,
                              Instance,
                              new object[] { title });
  }

  /// <summary>
  /// Set the title of the app comparison window
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public void SetComparisonTitle(string title)
  {
    CalEcgType!.InvokeMember("Title",
                              BindingFlags.SetProperty, null!,
                              ComparisonInstance,
                              new object[] { title });
  }

  /// <summary>
  /// Set the title of the second comparison app window
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public void SetSecondComparisonTitle(string title)
  {
    CalEcgType!.InvokeMember("Title",
                              BindingFlags.SetProperty, null!,
                              SecondComparisonInstance,
                              new object[] { title });
  }

  #endregion

  #region Edit and export enablement control

  /// <summary>
  /// Enable/disable and for edit automark buttons within CalECG application
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public void SetPermission(SetPermissionRequest permissionRequest)
  {
    // The application takes the enabled state as an integer flag, 1 for on and 0 for off, not as a
    // bool.
    object?[] callParameters = permissionRequest.Enabled
      ? [permissionRequest.Permission, 1]
      : [permissionRequest.Permission, 0];

    // This applies only to the main window. The comparison window is handled separately by
    // SetComparisonPermission.
    CalEcgType!.InvokeMember("SetPermission", BindingFlags.InvokeMethod, null!, Instance, callParameters);
  }

  /// <summary>
  /// Enable/disable and for edit automark buttons within CalECG comparison application
  /// </summary>
  /// <returns></returns>
  [DeviceCommand(false)]
  public void SetComparisonPermission(SetPermissionRequest permissionRequest)
  {
    object?[] callParameters = permissionRequest.Enabled
      ? [permissionRequest.Permission, 1]
      : [permissionRequest.Permission, 0];

    // This targets only the first comparison instance. There is no permission setter here for the
    // second comparison view.
    CalEcgType!.InvokeMember("SetPermission", BindingFlags.InvokeMethod, null!, ComparisonInstance, callParameters);
  }

  #endregion
}
