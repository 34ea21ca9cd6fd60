using System.Threading.Tasks;
using CoreClient.Models;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Check IsEnabled before asking for a position.
    /// </summary>
    public interface IGPSService
    {
        bool IsEnabled { get; }

        /// <summary>
        /// Hämtar tidigast cachade position som inte är äldre än minAgeInSec, annars asynkont
        /// </summary>
        /// <returns>cached position or asynchronous new position</returns>
        Task<Coordinate> GetPositionAsync();

        /// <summary>
        /// Stänger av eventuellt igångsatt GPS position service
        /// </summary>
        void StopGPS();
    }
}
