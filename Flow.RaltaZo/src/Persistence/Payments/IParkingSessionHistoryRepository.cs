namespace Flow.RaltaZo.Persistence.Payments
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'ParkingSessionHistory' operations.
    /// </summary>
    public interface IParkingSessionHistoryRepository : IDisposable
    {
        /// <summary>
        /// Specifies the GetByCurrentUser operation.
        /// </summary>
        ParkingSessionHistoryRepositoryGetByCurrentUserResponse GetByCurrentUser(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request);

        /// <summary>
        /// Specifies the GetByCurrentUser operation.
        /// </summary>
        Task<ParkingSessionHistoryRepositoryGetByCurrentUserResponse> GetByCurrentUserAsync(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request);

        /// <summary>
        /// Specifies the GetByPeriod operation.
        /// </summary>
        ParkingSessionHistoryRepositoryGetByPeriodResponse GetByPeriod(ParkingSessionHistoryRepositoryGetByPeriodRequest request);

        /// <summary>
        /// Specifies the GetByPeriod operation.
        /// </summary>
        Task<ParkingSessionHistoryRepositoryGetByPeriodResponse> GetByPeriodAsync(ParkingSessionHistoryRepositoryGetByPeriodRequest request);
    }
}
