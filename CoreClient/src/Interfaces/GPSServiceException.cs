using System;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Thrown by IGPSService when no position can be had: no permission or no provider.
    /// </summary>
    public class GPSServiceException : Exception
    {
        public GPSServiceException(string message)
            : base(message)
        {
        }
    }
}
