/*
 * Lists the kinds of value a data item can hold. Each member carries a DataItemTypeAttribute whose
 * name string matches its identifier, and numbering starts at 1, so default zero is not a member.
 */
namespace Lanretor.Enumerations
{
    public enum DataItemType
    {
        [DataItemType("String")] String = 1,
        [DataItemType("Integer")] Integer = 2,
        [DataItemType("Key")] Key = 3,
        [DataItemType("DateTime")] DateTime = 4,
        [DataItemType("DLco")] DLco = 5,
        [DataItemType("Duration")] Duration = 6,
        [DataItemType("MeasuredDistance")] MeasuredDistance = 7,
        [DataItemType("Volume")] Volume = 8,
        [DataItemType("Flow")] Flow = 9,
        [DataItemType("Weight")] Weight = 10,
        [DataItemType("SubstanceInVolume")] SubstanceInVolume = 11
    }
}
