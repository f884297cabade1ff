/*
 * Calls CalEcg measurement-item methods by name through reflection, on a target object typed as
 * dynamic. StartMeasurementsSetup, EndMeasurementsSetup and SetAnItem act on whatever instance the
 * caller passes in, while GetAnItem, and through it GetAnnotations, read from this class's own
 * Instance. GetAnnotations turns a fixed set of 44 name, beat and lead lookups into LeadAnnotation
 * records, one GetAnItem call each. Arguments go to each invoked method as a positional object
 * array, so their order must match that method's parameters.
 */
using System.Reflection;

using Lanretor.DeviceLink.Server.Devices.CalEcg.Models;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Middleware.Devices;
using Lanretor.DeviceLink.Server.Middleware.Logging;

namespace Lanretor.DeviceLink.Server.Devices.CalEcg
{
    public partial class CalEcgApplication : IApplication
    {
        /// <summary>
        /// Runs the parameterless StartMeasurementsSetup member on the given instance and hands its
        /// return value back unchanged as dynamic; the result may be null.
        /// </summary>
        dynamic? StartMeasurementsSetup(dynamic instance)
        {
            // No IgnoreCase flag is passed, so the member name must match exactly as written, and
            // the null binder leaves the choice of overload to the default binder.
            return CalEcgType.InvokeMember(
                "StartMeasurementsSetup",
                BindingFlags.InvokeMethod,
                null,
                instance,
                null);
        }

        /// <summary>
        /// Runs the parameterless EndMeasurementsSetup member on the given instance and drops any
        /// value it returns.
        /// </summary>
        void EndMeasurementsSetup(dynamic instance)
        {
            // The null argument array means only a member that takes no parameters can match this
            // call.
            CalEcgType.InvokeMember(
                "EndMeasurementsSetup",
                BindingFlags.InvokeMethod,
                null,
                instance,
                null);
        }

        /// <summary>
        /// Writes one measurement item on the given instance by passing all ten parameters straight
        /// through. Nothing here checks or converts them, so any range rules belong to the invoked
        /// method.
        /// </summary>
        public void SetAnItem(dynamic instance, string idmCode, int idmBeatIndex, int idmLeadIndex, int idmValue, int startX, int startY, int endX, int endY, int leadRef, int imgRef)
        {
            // The array order (code, beat, lead, value, start X and Y, end X and Y, leadRef,
            // imgRef) is the positional parameter order. The exact-case name "SetANITEM" must
            // match, because no IgnoreCase flag is given.
            CalEcgType.InvokeMember(
                "SetANITEM",
                BindingFlags.InvokeMethod,
                null,
                instance,
                new object[] { idmCode, idmBeatIndex, idmLeadIndex, idmValue, startX, startY, endX, endY, leadRef, imgRef });
        }

        /// <summary>
        /// Builds 44 annotations. Each of RR, PR, QRS and QT is read for beats 1 to 5 on lead 2 and
        /// then on lead 10, which makes 40. Then R_PR, R_QRS, R_QT and R_RR are read once each with
        /// beat 1 and lead 0.
        /// </summary>
        [DeviceCommand(false)]
        public List<LeadAnnotation> GetAnnotations()
        {
            // The list order is fixed: grouped by name, then lead, then beat. For example, QRS for
            // beat 3 on lead 10 sits at index 20 + 5 + 2 = 27. Each float from GetAnItem is cast
            // explicitly to decimal. That cast throws OverflowException for NaN, infinity or
            // values beyond decimal's range, and it keeps at most seven significant digits. Items
            // are read one after another, so a failure on any entry ends the call and returns no
            // partial list.
            return [
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 1, LeadIndex = 2 }), Annotation = "RR", BeatIndex = 1, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 2, LeadIndex = 2 }), Annotation = "RR", BeatIndex = 2, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 3, LeadIndex = 2 }), Annotation = "RR", BeatIndex = 3, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 4, LeadIndex = 2 }), Annotation = "RR", BeatIndex = 4, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 5, LeadIndex = 2 }), Annotation = "RR", BeatIndex = 5, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 1, LeadIndex = 10 }), Annotation = "RR", BeatIndex = 1, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 2, LeadIndex = 10 }), Annotation = "RR", BeatIndex = 2, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 3, LeadIndex = 10 }), Annotation = "RR", BeatIndex = 3, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 4, LeadIndex = 10 }), Annotation = "RR", BeatIndex = 4, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "RR", BeatIndex = 5, LeadIndex = 10 }), Annotation = "RR", BeatIndex = 5, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 1, LeadIndex = 2 }), Annotation = "PR", BeatIndex = 1, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 2, LeadIndex = 2 }), Annotation = "PR", BeatIndex = 2, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 3, LeadIndex = 2 }), Annotation = "PR", BeatIndex = 3, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 4, LeadIndex = 2 }), Annotation = "PR", BeatIndex = 4, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 5, LeadIndex = 2 }), Annotation = "PR", BeatIndex = 5, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 1, LeadIndex = 10 }), Annotation = "PR", BeatIndex = 1, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 2, LeadIndex = 10 }), Annotation = "PR", BeatIndex = 2, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 3, LeadIndex = 10 }), Annotation = "PR", BeatIndex = 3, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 4, LeadIndex = 10 }), Annotation = "PR", BeatIndex = 4, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "PR", BeatIndex = 5, LeadIndex = 10 }), Annotation = "PR", BeatIndex = 5, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 1, LeadIndex = 2 }), Annotation = "QRS", BeatIndex = 1, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 2, LeadIndex = 2 }), Annotation = "QRS", BeatIndex = 2, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 3, LeadIndex = 2 }), Annotation = "QRS", BeatIndex = 3, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 4, LeadIndex = 2 }), Annotation = "QRS", BeatIndex = 4, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 5, LeadIndex = 2 }), Annotation = "QRS", BeatIndex = 5, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 1, LeadIndex = 10 }), Annotation = "QRS", BeatIndex = 1, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 2, LeadIndex = 10 }), Annotation = "QRS", BeatIndex = 2, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 3, LeadIndex = 10 }), Annotation = "QRS", BeatIndex = 3, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 4, LeadIndex = 10 }), Annotation = "QRS", BeatIndex = 4, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QRS", BeatIndex = 5, LeadIndex = 10 }), Annotation = "QRS", BeatIndex = 5, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 1, LeadIndex = 2 }), Annotation = "QT", BeatIndex = 1, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 2, LeadIndex = 2 }), Annotation = "QT", BeatIndex = 2, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 3, LeadIndex = 2 }), Annotation = "QT", BeatIndex = 3, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 4, LeadIndex = 2 }), Annotation = "QT", BeatIndex = 4, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 5, LeadIndex = 2 }), Annotation = "QT", BeatIndex = 5, LeadIndex = 2 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 1, LeadIndex = 10 }), Annotation = "QT", BeatIndex = 1, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 2, LeadIndex = 10 }), Annotation = "QT", BeatIndex = 2, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 3, LeadIndex = 10 }), Annotation = "QT", BeatIndex = 3, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 4, LeadIndex = 10 }), Annotation = "QT", BeatIndex = 4, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "QT", BeatIndex = 5, LeadIndex = 10 }), Annotation = "QT", BeatIndex = 5, LeadIndex = 10 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "R_PR", BeatIndex = 1, LeadIndex = 0 }), Annotation = "R_PR", BeatIndex = 1, LeadIndex = 0 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "R_QRS", BeatIndex = 1, LeadIndex = 0 }), Annotation = "R_QRS", BeatIndex = 1, LeadIndex = 0 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "R_QT", BeatIndex = 1, LeadIndex = 0 }), Annotation = "R_QT", BeatIndex = 1, LeadIndex = 0 },
                new LeadAnnotation() { Value = (decimal)GetAnItem(new LeadItem() { Annotation = "R_RR", BeatIndex = 1, LeadIndex = 0 }), Annotation = "R_RR", BeatIndex = 1, LeadIndex = 0 }
            ];
        }

        /// <summary>
        /// Reads one item from this class's Instance, whatever instance was passed to the setup
        /// methods. It passes the LeadItem's Annotation, BeatIndex and LeadIndex in that order, and
        /// the returned value must convert to float.
        /// </summary>
        [DeviceCommand(false)]
        public float GetAnItem(LeadItem leadItem)
        {
            // The call goes to "GetANITEM" with exact casing. The three LeadItem properties are
            // boxed into the argument array, so their runtime types must suit the invoked method's
            // parameters.
            return CalEcgType.InvokeMember("GetANITEM", BindingFlags.InvokeMethod, null, Instance, new object[] { leadItem.Annotation, leadItem.BeatIndex, leadItem.LeadIndex });
        }
    }
}
