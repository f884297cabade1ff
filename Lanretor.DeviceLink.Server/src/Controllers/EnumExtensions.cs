/*
 * Reads the TAttribute placed on an enum member's field, giving null when absent and throwing if
 * it appears more than once.
 */
namespace Lanretor.DeviceLink.Server.Controllers;

public static class EnumExtensions
{
  public static TAttribute? GetAttribute<TAttribute>(this Enum value)
    where TAttribute : Attribute
  {
    var type = value.GetType();
    var name = Enum.GetName(type, value)!;
    
    return type.GetField(name)!.GetCustomAttributes(false)
      .OfType<TAttribute>()
      .SingleOrDefault();
  }
}
