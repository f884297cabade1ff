/*
 * Simulates a glucose and ketone meter in memory, returning fixed settings and randomly generated
 * results without any hardware. The constructor reads its own settings, so Serial, Hardware and
 * Firmware come from the identity GetSettings returns. GetResults builds ResultsCount readings, a
 * number that SetResultsCount changes for later calls. It then overwrites up to the first twelve
 * with fixed edge cases and sorts by time. The configure and clear commands report success without
 * changing any state.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lanretor.DeviceLink.Server.Devices.Generic.Models;
using Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2
{
    public sealed class StatStripXpress2Simulator : IStatStripXpress2Device
    {
        public ILogger<StatStripXpress2Simulator> Logger { get; set; }

        public string Serial { get; }

        public string Hardware { get; }

        public string Firmware { get; }

        public DeviceStatus Status { get; set; }

        public DeviceType Type { get; } = DeviceType.StatStripXpress2;

        public string Connection { get; } = "Simulator";

        /// <summary>
        /// Number of readings GetResults generates; 400 until SetResultsCount changes it.
        /// </summary>
        private int ResultsCount { get; set; } = 400;

        public StatStripXpress2Simulator(ILogger<StatStripXpress2Simulator> logger)
        {
            Logger = logger;

            // GetSettings contains no awaits and so completes synchronously, which means blocking
            // on it here never waits.
            var settings = GetSettings().GetAwaiter().GetResult();

            Serial = settings.MonitorId;
            Hardware = settings.MonitorBoardId;
            Firmware = settings.SoftwareVersion;
        }

        [DeviceCommand(false)]
        public async Task<IsSuccessResult> SetResultsCount(int resultsCount)
        {
            // The value is not checked; zero or a negative count makes GetResults return an empty
            // list, because its loop never runs.
            ResultsCount = resultsCount;

            return new IsSuccessResult { IsSuccess = true };
        }

        [DeviceCommand(false)]
        public async Task<List<BloodGlucoseResult>> GetResults()
        {
            var random = new Random();
            // One unit is picked per call and applies to every random glucose reading; ketone
            // readings always use mmol/L.
            var units = random.Next(2) == 1 ? "mmol/L" : "mg/dL";
            var results = new List<BloodGlucoseResult>();

            for (var i = 0; i < ResultsCount; i++)
            {
                var testName = random.Next(2) == 1 ? "Glu" : "Ket";
                // The flag byte holds a random value from 0 to 3.
                var flags = random.Next(4);
                var actualUnit = testName == "Ket" ? "mmol/L" : units;
                // mmol/L values are random in [0,1) rounded to one decimal, for example 0.46
                // becomes 0.5. mg/dL values multiply that rounded value by 18, so 0.5 becomes 9.
                var value = actualUnit == "mmol/L" ? Math.Round(random.NextDouble(), 1) : Math.Round(random.NextDouble(), 1) * 18;

                var testTime = Generate(random);

                // This runs after the random values are set, so its overrides win for indexes 0 to
                // 11.
                SimulateUnusualTests(i, ref testName, ref actualUnit, ref value, ref testTime);

                // The local DateTime converts implicitly to DateTimeOffset using the local offset.
                // ResultValue is formatted with the current culture, so the decimal separator
                // follows that culture.
                results.Add(new BloodGlucoseResult 
                { 
                    Unit = actualUnit,
                    Flags = (byte)flags,
                    ResultValue = value.ToString(),
                    TestName = testName,
                    TestTime = testTime
                });
            }

            // Generated times start in 1990, so the 1989 edge cases sort first. OrderBy is stable,
            // so readings with the same time keep their index order.
            return results.OrderBy(x => x.TestTime).ToList();
        }

        /// <summary>
        /// Indexes 0 to 5 give +999 and -999 for each test and unit pair. Indexes 6 to 11 form
        /// three pairs of identical readings with equal timestamps, which produce duplicate
        /// results.
        /// </summary>
        private static void SimulateUnusualTests(int i, ref string testName, 
            ref string actualUnit, ref double value, ref DateTime testTime)
        {
            if (i == 0) { value = 999; testTime = new DateTime(1989, 1, 1, 1, 1, 0); testName = "Glu"; actualUnit = "mmol/L"; }
            if (i == 1) { value = -999; testTime = new DateTime(1989, 1, 1, 1, 2, 0); testName = "Glu"; actualUnit = "mmol/L"; }

            if (i == 2) { value = 999; testTime = new DateTime(1989, 1, 1, 1, 3, 0); testName = "Glu"; actualUnit = "mg/dL"; }
            if (i == 3) { value = -999; testTime = new DateTime(1989, 1, 1, 1, 4, 0); testName = "Glu"; actualUnit = "mg/dL"; }

            if (i == 4) { value = 999; testTime = new DateTime(1989, 1, 1, 1, 5, 0); testName = "Ket"; actualUnit = "mmol/L"; }
            if (i == 5) { value = -999; testTime = new DateTime(1989, 1, 1, 1, 6, 0); testName = "Ket"; actualUnit = "mmol/L"; }

            if (i == 6) { value = 18; testTime = new DateTime(1989, 1, 1, 1, 7, 0); actualUnit = "mmol/L"; testName = "Glu"; }
            if (i == 7) { value = 18; testTime = new DateTime(1989, 1, 1, 1, 7, 0); actualUnit = "mmol/L"; testName = "Glu"; }

            if (i == 8) { value = 150; testTime = new DateTime(1989, 1, 1, 1, 8, 0); actualUnit = "mg/dL"; testName = "Glu"; }
            if (i == 9) { value = 150; testTime = new DateTime(1989, 1, 1, 1, 8, 0); actualUnit = "mg/dL"; testName = "Glu"; }

            if (i == 10) { value = 5;  testTime = new DateTime(1989, 1, 1, 1, 9, 0); actualUnit = "mmol/L"; testName = "Ket"; }
            if (i == 11) { value = 5; testTime = new DateTime(1989, 1, 1, 1, 9, 0); actualUnit = "mmol/L"; testName = "Ket"; }
        }

        [DeviceCommand(false)]
        public async Task<DateTimeResult> GetDateTime() => new DateTimeResult() { DateTime = DateTimeOffset.Now };

        [DeviceCommand(false)]
        public async Task<IsSuccessResult> ConfigureDateTime(DateTimeResult model) 
            => new IsSuccessResult { IsSuccess = true };

        [DeviceCommand(false)]
        public async Task<DeviceSettings> GetSettings()
        {
            // The setters run in initializer order on a Settings byte that starts at 0: date 8,
            // glucose 16, ketone 32, hours 4 and beep 1 give 61 (0b0011_1101), with the reserve
            // bit left clear.
            var settings = new DeviceSettings
            {
                MonitorId = "987654321012",
                MonitorBoardId = "9000",
                Type = 0,
                SettingDateFormat = SettingDateFormat.DayFirst,
                SettingGluUnit = SettingUnit.mmol_L,
                SettingKetUnit = SettingUnit.mmol_L,
                SettingHoursFormat = SettingHoursFormat.Hour24,
                SettingsBeep = true,
                SoftwareVersion = "1.0",
                SettingsReserve = false
            };

            return settings;
        }

        [DeviceCommand(false)]
        public async Task<IsSuccessResult> ConfigureSettings(DeviceSettings settings)
        {
            // The supplied settings are ignored, so later calls to GetSettings still return the
            // fixed values.
            return new IsSuccessResult { IsSuccess = true };
        }

        [DeviceCommand(false)]
        public async Task<IsSuccessResult> ClearResults()
        {
            return new IsSuccessResult { IsSuccess = true };
        }

        static DateTime Generate(Random random)
        {
            // The day offset runs from 0 to range minus 1, plus a random time of day, so results
            // fall between 1 January 1990 and the end of yesterday.
            var start = new DateTime(year: 1990, month: 1, day: 1);

            var range = (DateTime.Today - start).Days;
            return start.AddDays(random.Next(range))
                .AddHours(random.Next(0, 24))
                .AddMinutes(random.Next(0, 60))
                .AddSeconds(random.Next(0, 60));
        }

        public void Dispose()
        {
        }
    }
}
