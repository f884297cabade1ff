/*
 * Checks the enumeration helpers: GetAttribute reads the metadata attribute on an enum member, and
 * the string extensions find a member by its attribute's Name or ExternalCode. The failures are
 * part of what is checked: a DeviceType value the helper rejects throws InvalidOperationException,
 * unmatched text throws ArgumentException, and an int type argument throws
 * InvalidOperationException.
 */
using Lanretor.Enumerations;

namespace Lanretor.Tests;

public class EnumerationTests
{
    [Fact]
    public void MemberMetadataIsReadFromItsAttribute()
    {
        var device = DeviceType.StatStripXpress2.GetAttribute<DeviceTypeAttribute>();
        Assert.Equal(("StatStrip Xpress 2 Glu/Ket", "DT_STATSTRIP_XPRESS_2", false), (device.Name, device.ExternalCode, device.IsSimulator));
        Assert.True(DeviceType.ATS24Simulator.GetAttribute<DeviceTypeAttribute>().IsSimulator);

        var parameter = ParameterType.Fev1.GetAttribute<ParameterTypeAttribute>();
        Assert.Equal(("FEV1", UnitType.Litre, 2, 125), (parameter.Name, parameter.UnitType, parameter.DecimalPlaces, parameter.Ordinal));
        Assert.Equal("L", UnitType.Litre.GetAttribute<UnitTypeAttribute>().Name);
        // Casting 3 to DeviceType must make GetAttribute throw rather than return null.
        Assert.Throws<InvalidOperationException>(() => ((DeviceType)3).GetAttribute<DeviceTypeAttribute>());
    }

    [Fact]
    public void MembersAreFoundByNameOrCode()
    {
        Assert.Equal(ParameterType.Fev1, "FEV1".GetParameterTypeFromName());
        Assert.Equal(ParameterType.Fev1, "PARAM_FEV1".GetParameterTypeFromExternalCode());
        Assert.Equal(UnitType.Litre, "L".GetUnitTypeFromName());
        Assert.Equal(UnitType.Second, "UNIT_SEC".GetUnitTypeFromExternalCode());
        Assert.Throws<ArgumentException>(() => "nothing".GetUnitTypeFromName());
        // value__ is the name the runtime gives every enum's underlying field, so these lookups
        // must not take it as a member name or code.
        Assert.Throws<ArgumentException>(() => "value__".GetUnitTypeFromName());
        Assert.Throws<ArgumentException>(() => "value__".GetParameterTypeFromExternalCode());
        Assert.Throws<InvalidOperationException>(() => EnumExtensions.GetTypeFromName<int, UnitTypeAttribute>("L"));
    }
}
