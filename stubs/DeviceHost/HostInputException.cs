// Stands in for the Android device: a tap the screen cannot take (a typed line naming nothing there).
using System;

namespace RaltaZoDevice
{
    /// <summary>
    /// A typed line the host cannot follow; the screen stays as it was.
    /// </summary>
    internal sealed class HostInputException : Exception
    {
        public HostInputException(string message)
            : base(message)
        {
        }
    }
}
