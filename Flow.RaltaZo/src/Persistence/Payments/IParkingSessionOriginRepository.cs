namespace Flow.RaltaZo.Persistence.Payments
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'ParkingSessionOrigin' operations.
    /// </summary>
    public interface IParkingSessionOriginRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        ParkingSessionOriginRepositoryLoadAllResponse LoadAll(ParkingSessionOriginRepositoryLoadAllRequest request);

        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        Task<ParkingSessionOriginRepositoryLoadAllResponse> LoadAllAsync(ParkingSessionOriginRepositoryLoadAllRequest request);
    }
}
