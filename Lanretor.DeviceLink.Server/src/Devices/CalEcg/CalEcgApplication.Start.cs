/*
 * Opens a Base64-encoded HL7 XML ECG in either the main or the comparison instance: caliper
 * loading is set, the payload is written to a uniquely named temp file and opened, and then beat
 * superimposition, vector magnitude and QTc display are switched on and the shared launched flag
 * is set.
 */
using System;
using System.Runtime.InteropServices;

using System.Threading.Tasks;
using System.IO;
using Lanretor.DeviceLink.Server.Middleware.Applications;

namespace Lanretor.DeviceLink.Server.Devices.CalEcg
{
    public partial class CalEcgApplication : IApplication
    {
        #region Application Start/Stop
        public async Task<int> Start(string hl7Base64String)
        {
            LoadRBFileCaliper(true, Instance);
            // Malformed Base64 throws FormatException here, before any file is written or opened.
            string xml = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(hl7Base64String));
            string filePath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xml";
            File.WriteAllText(filePath, xml);
            // The display toggles below run only after this await completes.
            dynamic result = await OpenEcgFile(filePath, Instance);

            RepBeatSuperImposition(true, Instance);
            VisualizeVectorMagnitude(true, Instance);
            ShowQTc(true, Instance);

            IsLaunched = true;

            return result;
        }

        public async Task<int> StartComparison(string hl7Base64String)
        {
            LoadRBFileCaliper(true, ComparisonInstance);
            string xml = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(hl7Base64String));
            string filePath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xml";
            File.WriteAllText(filePath, xml);
            dynamic result = await OpenEcgFile(filePath, ComparisonInstance);

            RepBeatSuperImposition(true, ComparisonInstance);
            VisualizeVectorMagnitude(true, ComparisonInstance);
            ShowQTc(true, ComparisonInstance);

            IsLaunched = true;

            return result;
        }
        #endregion
    }
}
