/*
 * Lists device models. Each member carries a DeviceTypeAttribute with a display name, protocol
 * code, serial-number prefix, prefix-on-device flag, external code and optional simulator flag.
 * The numeric values have gaps (3, 4, 6, 8, 9, 11 and 15 are unused), so code must not treat the
 * range as contiguous.
 */
namespace Lanretor.Enumerations
{
    public enum DeviceType
    {
        /// <summary>
        /// Protocol codes and prefixes are not unique keys: Pneumotrac and Compact both use
        /// protocol "X", and In2itive and In2itiveEDiary both use prefix "HM". The prefix-on-device
        /// flag is false for every member.
        /// </summary>
        [DeviceType("Lanretor Pneumotrac", "X", "PN", false, "DT_MODEL_6800")]           Pneumotrac = 1,
        [DeviceType("Lanretor In2itive", "I", "HM", false, "DT_IN2ITIVE")]               In2itive = 2,
        [DeviceType("Lanretor ALPHA", "L", "AL", false, "DT_ALPHA")]                     Alpha = 5,
        [DeviceType("Lanretor asma-1", "C", "AC", false, "DT_ASTHMA1")]                  Asma1 = 7,
        [DeviceType("Lanretor In2itive e-Diary", "E", "HM", false, "DT_EDIARY")]         In2itiveEDiary = 10,
        [DeviceType("Lanretor COMPACT", "X", "CO", false, "DT_COMPACT")]                 Compact = 12,
        /// <summary>
        /// Several entries leave the protocol code or serial prefix empty, so callers matching on
        /// those values can hit more than one member.
        /// </summary>
        [DeviceType("A&D Blood Pressure Monitor", "", "", false, "DT_AND_767PC")]           ADBloodPressureMonitor = 13,
        [DeviceType("A&D Blood Pressure Monitor (Bluetooth)", "", "", false, "DT_AND_767PLUSBT")]                   ADBloodPressureMonitorBluetooth = 14,
        [DeviceType("Lanretor Spirotrac V", "", "ST", false, "DT_SPIROTRAC_V")]          Spirotrac5 = 16,
        [DeviceType("Lanretor Spirotrac VI", "", "ST", false, "DT_SPIROTRAC_VI")]        Spirotrac6 = 17,
        [DeviceType("Lanretor In2itive II e-Diary", "", "", false, "DT_P230_EDIARY")]    P230EDiary = 18,
        [DeviceType("Lanretor VitaloJAK II", "", "MD", false, "DT_VITALOJAK")]           VitaloJak2 = 19,
        [DeviceType("Lanretor VitaloJAK I", "", "MD", false, "DT_VITALOJAK_I")]          VitaloJak1 = 20,
        [DeviceType("StatStrip Xpress 2 Glu/Ket", "", "", false, "DT_STATSTRIP_XPRESS_2")]  StatStripXpress2 = 21,
        /// <summary>
        /// Only these last three members, 22 to 24, pass isSimulator as true.
        /// </summary>
        [DeviceType("Spirotrac VI Blood Pressure Simulator", "", "", false, "BP_SIMULATOR", isSimulator: true)] BloodPressureSimulator = 22,
        [DeviceType("Spirotrac VI ATS 26 Simulator", "", "", false, "ATS-26-SIMULATOR", isSimulator: true)]   ATS26Simulator = 23,
        [DeviceType("Spirotrac VI ATS 24 Simulator", "", "", false, "ATS-24-SIMULATOR", isSimulator: true)]   ATS24Simulator =24,
    }
}
