namespace Lanretor.Riff
{
    /// <summary>
    ///     Representation of supported resource file types.
    /// </summary>
    public enum RiffResource
    {
        /// <summary>
        ///     WAV Audio file
        /// </summary>
        Wave
    }

    /// <summary>
    /// RIFF uses 32-bit header sizes. RF64 pairs with the ds64 chunk, which carries 64-bit sizes.
    /// </summary>
    public enum RiffFormat
    {
        RIFF,

        RF64
    }
}
