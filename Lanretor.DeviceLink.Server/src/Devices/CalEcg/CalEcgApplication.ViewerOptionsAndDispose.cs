/*
 * Sets display options on late-bound instances and releases the automation objects this class
 * holds. Each option helper calls one named method on the given instance through
 * CalEcgType.InvokeMember, with no custom binder and a single argument, so the target needs a
 * method of exactly that name; if none is found, InvokeMember throws MissingMethodException when
 * called. Dispose frees any COM objects among the three instance fields and then clears them.
 */
using System.Reflection;
using System.Runtime.InteropServices;

using Lanretor.DeviceLink.Server.Middleware.Applications;

namespace Lanretor.DeviceLink.Server.Devices.CalEcg
{
    public partial class CalEcgApplication : IApplication, IAsyncDisposable, IDisposable
    {
        /// <summary>
        /// Loads an annotations text file into the given instance; the component's return value
        /// comes back as dynamic.
        /// </summary>
        dynamic? ImportTxtFile(string fileName, dynamic instance)
        {
            // The component's return value comes back unconverted, as whatever object InvokeMember
            // returns.
            return CalEcgType.InvokeMember(
                "ImportTxtFile",
                BindingFlags.InvokeMethod,
                null,
                instance,
                new object[] { fileName });
        }

        /// <summary>
        /// The bool is boxed into a one-element argument array; this setter and the three below
        /// discard any return value.
        /// </summary>
        void LoadRBFileCaliper(bool enabled, dynamic instance)
        {
            CalEcgType.InvokeMember(
                "LoadRBFileCaliper",
                BindingFlags.InvokeMethod,
                null,
                instance,
                new object[] { enabled });
        }

        void RepBeatSuperImposition(bool enabled, dynamic instance)
        {
            CalEcgType.InvokeMember(
                "RepBeatSuperImposition",
                BindingFlags.InvokeMethod,
                null,
                instance,
                new object[] { enabled });
        }

        void VisualizeVectorMagnitude(bool enabled, dynamic instance)
        {
            CalEcgType.InvokeMember(
                "VisualizeVectorMagnitude",
                BindingFlags.InvokeMethod,
                null,
                instance,
                new object[] { enabled });
        }

        void ShowQTc(bool enabled, dynamic instance)
        {
            CalEcgType.InvokeMember(
                "ShowQTc",
                BindingFlags.InvokeMethod,
                null,
                instance,
                new object[] { enabled });
        }

        /// <summary>
        /// Releases the automation instances; the application itself is closed by CloseApplication.
        /// </summary>
        public void Dispose()
        {
            // Only COM objects are released, because FinalReleaseComObject throws
            // ArgumentException for other objects. It drops the wrapper's reference count to zero
            // at once, so any other reference to the same wrapper becomes unusable.
            foreach (var instance in new[] { Instance, ComparisonInstance, SecondComparisonInstance })
            {
                if (instance is not null && Marshal.IsComObject(instance))
                {
                    Marshal.FinalReleaseComObject(instance);
                }
            }

            // Clearing the fields afterwards leaves a second Dispose nothing to release, and
            // setting IsLaunched to false records that no instance is held.
            Instance = null;
            ComparisonInstance = null;
            SecondComparisonInstance = null;
            IsLaunched = false;
        }

        /// <summary>
        /// The program's folder, as Wrappers.Application gives it.
        /// </summary>
        private static string StartupPath => System.Windows.Forms.Application.StartupPath;
    }
}
