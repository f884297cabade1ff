/*
 * Registers a fixed, hard-coded table of items on a dynamically typed instance during CalEcg
 * protocol setup. ProtocolSetup calls StartMeasurementsSetup, then makes forty-three SetAnItem
 * calls, then calls EndMeasurementsSetup, all on the same instance. Each SetAnItem call passes a
 * name, an index, a second integer and seven trailing integers. Changing which items are set up
 * means editing these literal calls.
 */
using Newtonsoft.Json;
using System;
using System.Dynamic;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using static System.Net.Mime.MediaTypeNames;

namespace Lanretor.DeviceLink.Server.Devices.CalEcg
{
    public partial class CalEcgApplication : IApplication, IAsyncDisposable, IDisposable
    {
        /// <summary>
        /// Because instance is dynamic, each call below that passes it is dynamically bound, so the
        /// choice of overload is made at run time and a mismatch surfaces as a runtime exception
        /// when this method runs.
        /// </summary>
        private void ProtocolSetup(dynamic instance)
        {
            // Runs before any SetAnItem call, so every item below is issued after it on the same
            // instance.
            StartMeasurementsSetup(instance);

            // For RR, indices 1 to 5 each get one call with 02, which in C# is the plain decimal 2
            // because a leading zero has no octal meaning. Every call in this method passes -9 in
            // all seven trailing positions.
            SetAnItem(instance, "RR", 1, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 2, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 3, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 4, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 5, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);

            // The same five indices repeat with 10 in place of 2, giving ten RR calls. PR, QRS and
            // QT below follow the same two-block layout, ten calls each.
            SetAnItem(instance, "RR", 1, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 2, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 3, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 4, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "RR", 5, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);


            SetAnItem(instance, "PR", 1, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 2, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 3, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 4, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 5, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);

            SetAnItem(instance, "PR", 1, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 2, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 3, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 4, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "PR", 5, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);


            SetAnItem(instance, "QRS", 1, 02,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 2, 02,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 3, 02,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 4, 02,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 5, 02,  -9,   -9,   -9,   -9,   -9,   -9,   -9);

            SetAnItem(instance, "QRS", 1, 10,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 2, 10,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 3, 10,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 4, 10,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QRS", 5, 10,  -9,   -9,   -9,   -9,   -9,   -9,   -9);


            SetAnItem(instance, "QT", 1, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 2, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 3, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 4, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 5, 02,   -9,   -9,   -9,   -9,   -9,   -9,   -9);

            SetAnItem(instance, "QT", 1, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 2, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 3, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 4, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "QT", 5, 10,   -9,   -9,   -9,   -9,   -9,   -9,   -9);


            // The three R_ names each get a single call, with index 1 and 0 as the second integer,
            // unlike the 2 and 10 blocks above.
            SetAnItem(instance, "R_PR", 1, 0,  -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "R_QRS", 1, 0, -9,   -9,   -9,   -9,   -9,   -9,   -9);
            SetAnItem(instance, "R_QT", 1, 0,  -9,   -9,   -9,   -9,   -9,   -9,   -9);



            // Closes the sequence opened at the start, after the last SetAnItem call.
            EndMeasurementsSetup(instance);
        }
    }
}
