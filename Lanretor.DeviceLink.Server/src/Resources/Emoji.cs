/*
 * Emoji text written as C# Unicode escapes. Several append U+FE0F, the variation selector that
 * asks for emoji rather than text presentation. Code points above U+FFFF use the \U form and take
 * two UTF-16 chars each.
 */
namespace Lanretor.DeviceLink.Server.Resources;

public static class Emoji
{
    public const string SmilingFace = "\U0001F642";
    public const string Book = "\U0001F56E";
    public const string Information = "\u2139\ufe0f";
    public const string CheckMark = "\u2714\ufe0f";
    public const string CrossMark = "\u274c";
    public const string Warning = "\u26A0\ufe0f";
    public const string NoEntry = "\u26D4";
    public const string LightBulb = "\U0001F4A1";
    public const string MagnifyingGlass = "\U0001F50D";
    public const string TriangularFlag = "\U0001F6A9";
    public const string Memo = "\U0001F4DD";
}
