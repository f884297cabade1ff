using System.Collections.Generic;
using System;

namespace Lanretor.Riff.Extensions.System
{
    /// <summary>
    ///     Extension methods for a <see cref="T:System.IDisposable" />.
    /// </summary>
    public static class DisposableExtensions
    {
        /// <summary>
        ///     Disposes all disposable items in the <see cref="IEnumerable{T}" /> given.
        /// </summary>
        /// <param name="disposables">The disposables.</param>
        public static void DisposeAll<T>(this IEnumerable<T> disposables) where T : IDisposable
        {
            // Disposes in enumeration order. A null item or a Dispose that throws stops the loop,
            // leaving later items undisposed.
            foreach (var disposable in disposables)
            {
                disposable.Dispose();
            }
        }
    }
}
