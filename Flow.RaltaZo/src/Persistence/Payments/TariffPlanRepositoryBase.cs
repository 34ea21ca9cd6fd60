using System;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// The base class for the tariff plan repository
    /// </summary>
    public abstract class TariffPlanRepositoryBase : ITariffPlanRepository, IDisposable
    {
        /// <summary>
        /// Load the tariff plan which belongs to the parking zone id given and the date moment
        /// </summary>
        /// <param name="request">The parking zone id and the date moment</param>
        /// <returns>The tariff plan</returns>
        public abstract TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse LoadByParkingZoneIdAndTime(TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request);

        /// <summary>
        /// Loads the plan for determining the price with however many hours
        /// </summary>
        /// <param name="request">The tariff plan id</param>
        /// <returns>The assembly out of the file</returns>
        public abstract TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse LoadAssemblyByTariffPlanId(TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request);

        /// <summary>
        /// Load asynchronously the tariff plan which belongs to the parking zone id given and the date moment
        /// </summary>
        /// <param name="request">The parkingzoneid and date</param>
        /// <returns>The tariff plan</returns>
        public Task<TariffPlanRepositoryLoadByParkingZoneIdAndTimeResponse> LoadByParkingZoneIdAndTimeAsync(TariffPlanRepositoryLoadByParkingZoneIdAndTimeRequest request)
        {
            // Each call starts the synchronous load on a thread-pool task through the default
            // scheduler. Exceptions thrown by the load surface only when the task is awaited or
            // its Result is read.
            return Task.Factory.StartNew(() => LoadByParkingZoneIdAndTime(request));
        }

        /// <summary>
        /// Loads asynchronously the plan for determining the price with however many hours
        /// </summary>
        /// <param name="request">The tariff plan id</param>
        /// <returns>The assembly out of the file</returns>
        public Task<TariffPlanRepositoryLoadAssemblyByTariffPlanIdResponse> LoadAssemblyByTariffPlanIdAsync(TariffPlanRepositoryLoadAssemblyByTariffPlanIdRequest request)
        {
            // This runs in the same way as the method above: the synchronous load runs on a
            // background task, and its failure is captured in the returned task.
            return Task.Factory.StartNew(() => LoadAssemblyByTariffPlanId(request));
        }

        /// <summary>
        /// Dispose has an empty body. It satisfies IDisposable only and releases nothing, so it is
        /// safe to call more than once.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
