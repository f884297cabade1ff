/*
 * Each device type carries an attribute with its external code, display name, vendor and serial
 * prefix. ReferenceController lists these, and SimulatorsController matches them by code.
 */
namespace Lanretor.DeviceLink.Server.Middleware.Devices;

public enum DeviceType
{
    [DeviceType("DT_UNKNOWN", "Unknown", "Unknown", null)]
    Unknown = 0,

    [DeviceType("DT_MODEL_6800", "Pneumotrac", "Lanretor", "PN")]
    Pneumotrac,

    /// <summary>
    /// The explicit 18 restarts the numbering, so VitaloJak2, VitaloJak1 and StatStripXpress2
    /// become 19, 20 and 21.
    /// </summary>
    [DeviceType("DT_P230_EDIARY", "In2itive e-Diary", "Lanretor", null)]
    P230In2itive = 18,

    [DeviceType("DT_VITALOJAK", "VitaloJAK 2", "Lanretor", "MD")]
    VitaloJak2,

    [DeviceType("DT_VITALOJAK_I", "VitaloJAK 1", "Lanretor", "FF")]
    VitaloJak1,

    [DeviceType("DT_STATSTRIP_XPRESS_2", "StatStrip Xpress 2", "Nova Biomedical", null)]
    StatStripXpress2,
}
