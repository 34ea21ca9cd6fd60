using System;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Thrown by IGPSService when no position came in time.
    /// </summary>
    public class SlowGPSException : Exception
    {
        public SlowGPSException(string message)
            : base(message)
        {
        }
    }
}
