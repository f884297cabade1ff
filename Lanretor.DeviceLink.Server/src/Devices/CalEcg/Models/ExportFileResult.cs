/*
 * Int result codes for an export: Success is 1, Failed is -1, and the other values name specific
 * failures.
 */
namespace Lanretor.DeviceLink.Server.Devices.CalEcg.Models;

public enum ExportFileResult : int
{
    Failed = -1,
    NoFileLoaded = 0,
    Success = 1,
    FilenameInvalid = 2,
    OutputFileCannotBeCreated = 3,
    FormatInvalid = 4,
    ReportNotInitalized = 5,
    NoInterpretativeStatements = 6,
}
