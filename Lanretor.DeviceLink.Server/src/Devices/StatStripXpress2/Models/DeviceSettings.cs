/*
 * Holds the meter's identity strings and one packed Settings byte, and exposes each flag bit of
 * that byte as a bool or enum property. Each getter tests one mask against Settings. Each setter
 * sets or clears only that bit, so the typed properties and the raw byte always agree, and writing
 * one property leaves the other bits untouched.
 */
namespace Lanretor.DeviceLink.Server.Devices.StatStripXpress2.Models
{
    public class DeviceSettings
    {
        private const byte _settingsBeep = 0b_0000_0001;
        private const byte _settingsReserve = 0b_0000_0010;
        private const byte _settingsHoursFormat = 0b_0000_0100;
        private const byte _settingsDateFormat = 0b_0000_1000;
        private const byte _settingsGluUnit = 0b_0001_0000;
        private const byte _settingsKetUnit = 0b_0010_0000;

        public string MonitorBoardId { get; set; }

        public byte Type { get; set; }

        public byte Settings { get; set; }

        public string MonitorId { get; set; }

        public string SoftwareVersion { get; set; }

        public bool SettingsBeep 
        { 
            get => IsSettingSet(_settingsBeep); 
            set => SetSettingsBit(value, _settingsBeep); 
        }

        public bool SettingsReserve 
        { 
            get => IsSettingSet(_settingsReserve); 
            set => SetSettingsBit(value, _settingsReserve); 
        }

        public SettingHoursFormat SettingHoursFormat
        {
            // A set bit means 24-hour format and a clear bit means 12-hour format.
            get => IsSettingSet(_settingsHoursFormat) 
                ? SettingHoursFormat.Hour24 : SettingHoursFormat.Hour12;

            set => SetSettingsBit(value == SettingHoursFormat.Hour24, _settingsHoursFormat);
        }

        public SettingDateFormat SettingDateFormat
        {
            get => IsSettingSet(_settingsDateFormat) 
                ? SettingDateFormat.DayFirst : SettingDateFormat.MonthFirst;

            // Any value other than DayFirst clears the bit and so reads back as MonthFirst.
            set => SetSettingsBit(value == SettingDateFormat.DayFirst, _settingsDateFormat);
        }

        public SettingUnit SettingGluUnit
        {
            // A set bit means mmol/L and a clear bit means mg/dL; the ketone unit below uses the
            // same rule on its own bit.
            get => IsSettingSet(_settingsGluUnit) 
                ? SettingUnit.mmol_L : SettingUnit.mgd_L;

            set => SetSettingsBit(value == SettingUnit.mmol_L, _settingsGluUnit);
        }

        public SettingUnit SettingKetUnit
        {
            get => IsSettingSet(_settingsKetUnit) 
                ? SettingUnit.mmol_L : SettingUnit.mgd_L;

            set => SetSettingsBit(value == SettingUnit.mmol_L, _settingsKetUnit);
        }

        /// <summary>
        /// Example: with Settings 0b0011_0101 and mask 0b0001_0000, the AND gives 0b0001_0000,
        /// which equals the mask, so the result is true.
        /// </summary>
        private bool IsSettingSet(byte _settingBit)
           => (Settings & _settingBit) == _settingBit;

        /// <summary>
        /// The bitwise operators produce int, so the result is cast back to byte. Example: clearing
        /// 0b0000_0100 from 0b0000_0101 gives 0b0000_0001.
        /// </summary>
        private void SetSettingsBit(bool setting, byte _settingBit) => 
            Settings = setting ? (byte)(Settings | _settingBit) : (byte)(Settings & ~_settingBit);
    }
}
