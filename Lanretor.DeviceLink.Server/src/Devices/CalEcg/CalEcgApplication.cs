using System.Text.RegularExpressions;

using Microsoft.Extensions.Logging;

using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Middleware.Devices;


namespace Lanretor.DeviceLink.Server.Devices.CalEcg
{
    /// <summary>
    /// Implement CalECG automation commands.
    /// </summary>
    public partial class CalEcgApplication : IApplication, IAsyncDisposable, IDisposable
    {

        /// <summary>
        /// Static, so every CalEcgApplication object shares the same three automation instances;
        /// creating a second object closes and replaces the instance the first one was driving.
        /// </summary>
        private static dynamic? Instance { get; set; } = null;

        private static dynamic? ComparisonInstance { get; set; } = null;

        private static dynamic? SecondComparisonInstance { get; set; } = null;

        /// <summary>
        /// Set by Create() from the ProgID, or the type of that name where COM has none, and stays
        /// null if neither exists.
        /// CreateInstance and every InvokeMember call need it to be non-null.
        /// </summary>
        private static Type? CalEcgType { get; set; } = null;

        public string Name
        {
            get
            {
                return "CalECG";
            }
        }

        public string Version { get; set; }

        public bool IsLaunched { get; set; } = false;

        // Async class factory method
        public static async Task<CalEcgApplication> Create(ILogger<CalEcgApplication> logger)
        {
            // CalEcgType is assigned only after this constructor runs and before Initialize,
            // because Initialize creates the instance from that type.
            var app = new CalEcgApplication(logger);

            // Get the CalECG automation object type; without COM, the type of that name
            CalEcgType = Type.GetTypeFromProgID("CalECG3.Document") ?? Type.GetType("CalECG3.Document");

            // Run various initialization tasks ..
            await app.Initialize();

            return app;
        }

        public CalEcgApplication(ILogger<CalEcgApplication> logger) : this(logger, null, null, null)
        {
        }

        // Async initialization, run from Create()
        private async Task Initialize()
        {
            // Create automation instance
            await CreateInstance();

            // Determine version by checking the version string
            var regex = Regex.Match(GetCalEcgVersion(), @"(?<MainExe>CalECG\d\.exe )(?<MainExeVersion>.+?)(?=@)");
            // Takes the text between the main exe name plus one space and the first '@'. For
            // "CalECG3.exe 3.2.1@..." that gives "3.2.1". With no match, Value is an empty string
            // and nothing throws.
            Version = regex.Groups["MainExeVersion"].Value;
        }

        /// <summary>
        /// Create and initialise the CalECG application instance
        /// </summary>
        [DeviceCommand(false)]
        public async Task CreateInstance()
        {
            // Get a new instance of the CalECG automation object, closing the one it replaces
            Instance?.CloseApplication();
            Instance = Activator.CreateInstance(CalEcgType);
        }

        /// <summary>
        /// Create an initialise a second CalECG application instance for comparison with the first
        /// </summary>
        [DeviceCommand(false)]
        public async Task CreateComparisonInstance()
        {
            // Get a new instance of the second CalECG automation object, closing the one it replaces
            ComparisonInstance?.CloseApplication();
            ComparisonInstance = Activator.CreateInstance(CalEcgType);
        }

        /// <summary>
        /// Create an initialise a third CalECG application instance for comparison with the first
        /// </summary>
        [DeviceCommand(false)]
        public async Task CreateSecondComparisonInstance()
        {
            // Get a new instance of the third CalECG automation object, closing the one it replaces
            SecondComparisonInstance?.CloseApplication();
            SecondComparisonInstance = Activator.CreateInstance(CalEcgType);
        }

        /// <summary>
        /// Open an HL7 ECG file in the CalECG Analysis application.
        /// </summary>
        /// <returns>The return value of the OpenHL7ECG(HL7Base64String) CalECG automation method 0 means error, 1 means success.</returns>
        [DeviceCommand(false)]
        public async Task<int> OpenEcg(string hl7Base64String)
        {
            // The '!' only quiets the compiler. If CreateInstance hasn't run, or CloseApplication
            // has cleared the field, the dynamic call fails at runtime.
            return await OpenHl7Ecg(hl7Base64String, Instance!);
        }

        /// <summary>
        /// Open an HL7 ECG file in the CalECG Comparison application.
        /// </summary>
        /// <returns>The return value of the OpenHL7ECG(HL7Base64String) CalECG automation method 0 means error, 1 means success.</returns>
        [DeviceCommand(false)]
        public async Task<int> OpenComparisonEcg(string hl7Base64String)
        {
            // Needs CreateComparisonInstance to have run since the last CloseApplication.
            return await OpenHl7Ecg(hl7Base64String, ComparisonInstance!);
        }

        /// <summary>
        /// Open an HL7 ECG file in the CalECG Third Comparison application.
        /// </summary>
        /// <returns>The return value of the OpenHL7ECG(HL7Base64String) CalECG automation method 0 means error, 1 means success.</returns>
        [DeviceCommand(false)]
        public async Task<int> OpenSecondComparisonEcg(string hl7Base64String)
        {
            // Needs CreateSecondComparisonInstance to have run since the last CloseApplication.
            return await OpenHl7Ecg(hl7Base64String, SecondComparisonInstance!);
        }

        /// <summary>
        /// Open an HL7 ECG Base64 string in the CalECG application with the given automation instance.
        /// </summary>
        /// <returns>The return value of the OpenHL7ECG(HL7Base64String) CalECG automation method 0 means error, 1 means success.</returns>
        private async Task<int> OpenHl7Ecg(string fullFileName, dynamic calECGInstance)
        {
            // The result is cast to int, so a non-numeric return from the automation object throws
            // instead of being returned.
            return (int) calECGInstance.OpenHL7ECG(fullFileName);
        }

        /// <summary>
        /// Show the main window of the CalECG application.
        /// </summary>
        [DeviceCommand(false)]
        public async Task ShowWindow(bool isMaximized)
        {
            if (isMaximized)
            {
                // ShowWin takes the argument 1 to maximise. The other branch passes no arguments
                // and leaves the window size to the automation object.
                CalEcgType.InvokeMember("ShowWin", System.Reflection.BindingFlags.InvokeMethod, null, Instance, new object[] { 1 });
            }
            else
            {
                CalEcgType.InvokeMember("ShowWin", System.Reflection.BindingFlags.InvokeMethod, null, Instance, null);
            }
        }

        /// <summary>
        /// Show the main window of the CalECG comparison application.
        /// </summary>
        [DeviceCommand(false)]
        public async Task ShowComparisonWindow(bool isMaximized)
        {
            if (isMaximized)
            {
                CalEcgType.InvokeMember("ShowWin", System.Reflection.BindingFlags.InvokeMethod, null, ComparisonInstance, new object[] { 1 });
            }
            else
            {
                CalEcgType.InvokeMember("ShowWin", System.Reflection.BindingFlags.InvokeMethod, null, ComparisonInstance, null);
            }
        }

        /// <summary>
        /// Show the main window of the CalECG third comparison application.
        /// </summary>
        [DeviceCommand(false)]
        public async Task ShowSecondComparisonWindow(bool isMaximized)
        {
            if (isMaximized)
            {
                CalEcgType.InvokeMember("ShowWin", System.Reflection.BindingFlags.InvokeMethod, null, SecondComparisonInstance, new object[] { 1 });
            }
            else
            {
                CalEcgType.InvokeMember("ShowWin", System.Reflection.BindingFlags.InvokeMethod, null, SecondComparisonInstance, null);
            }
        }

        /// <summary>
        /// Show all three windows of the CalECG Comparison application.
        /// </summary>
        [DeviceCommand(false)]
        public void ShowAllWindows()
        {
            // Only the main instance is called here. The comparison instances are not called
            // directly.
            CalEcgType.InvokeMember("ShowAllWindows", System.Reflection.BindingFlags.InvokeMethod, null, Instance, null);
        }

        /// <summary>
        /// Gracefully close the CalECG application.
        /// </summary>
        [DeviceCommand(false)]
        public async Task CloseApplication()
        {
            // Close main CalECG application instance
            if (Instance != null)
            {
                CalEcgType.InvokeMember("CloseApplication", System.Reflection.BindingFlags.InvokeMethod, null, Instance, null);
            }

            // Close comparison instance
            if (ComparisonInstance != null)
            {
                // Instances that were never created, or are already closed, are skipped.
                CalEcgType.InvokeMember("CloseApplication", System.Reflection.BindingFlags.InvokeMethod, null, ComparisonInstance, null);
            }

            // Close third comparison instance
            if (SecondComparisonInstance != null)
            {
                CalEcgType.InvokeMember("CloseApplication", System.Reflection.BindingFlags.InvokeMethod, null, SecondComparisonInstance, null);
            }

            // The flag and the fields are reset only after every close call returns. If a close
            // throws, the fields still hold the old instances.
            IsLaunched = false;

            // Clear the application instances
            Instance = null;
            // Clearing these lets the Create*Instance commands start fresh, and the Open* calls
            // will fail until they do.
            ComparisonInstance = null;
            SecondComparisonInstance = null;
        }

        /// <summary>
        /// Set the protocol for the CalECG application using an XML configuration file.
        /// </summary>
        [DeviceCommand(false)]
        public void Protocol()
        {
            // Only the main and first comparison instances have a protocol command. The second
            // comparison instance has none.
            ProtocolSetup(Instance);
        }

        /// <summary>
        /// Set the protocol for the CalECG application using an XML configuration file.
        /// </summary>
        [DeviceCommand(false)]
        public void ComparisonProtocol()
        {
            ProtocolSetup(ComparisonInstance);
        }
    }
}
