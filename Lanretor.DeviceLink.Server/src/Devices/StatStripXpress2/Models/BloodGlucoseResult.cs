/*
 * One stored meter reading: the test name, value and unit as text, a flag byte and the test time.
 */
using System;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models
{
    public class BloodGlucoseResult
    {
        public string TestName { get; set; }

        public string ResultValue { get; set; }

        public string Unit { get; set; }

        public byte Flags { get; set; }

        public DateTimeOffset TestTime { get; set; }
    }
}
