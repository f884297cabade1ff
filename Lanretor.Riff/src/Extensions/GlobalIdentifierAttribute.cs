using System.Linq;
using System;

namespace Lanretor.Riff.Extensions
{
    /// <summary>
    ///     Representation of a global identifier attribute.
    /// </summary>
    /// <seealso cref="Attribute" />
    internal class GlobalIdentifierAttribute : Attribute
    {
        /// <summary>
        ///     Gets the identifier.
        /// </summary>
        /// <value>
        ///     The identifier.
        /// </value>
        public Guid Id { get; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="GlobalIdentifierAttribute" /> class.
        /// </summary>
        /// <param name="guid">The unique identifier.</param>
        public GlobalIdentifierAttribute(string guid)
        {
            // Guid.Parse throws a FormatException on a malformed string. The error surfaces when
            // the attribute is read through reflection.
            Id = Guid.Parse(guid);
        }

        /// <summary>
        ///     Gets the global identifier.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        ///     The <see cref="Guid" />.
        /// </returns>
        public static Guid GetGlobalIdentifier(Enum value)
        {
            // The attribute is found through the enum member's field. A value that is not defined
            // has no name, and GetField then throws. A member without the attribute yields
            // Guid.Empty.
            var kind = value.GetType();
            var name = Enum.GetName(kind, value);

            return kind.GetField(name).GetCustomAttributes(false).OfType<GlobalIdentifierAttribute>().SingleOrDefault()
                ?.Id ?? default;
        }
    }
}
