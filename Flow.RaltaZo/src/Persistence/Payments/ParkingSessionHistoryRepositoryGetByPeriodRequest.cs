using Flow.RaltaZo.Domain.Payments;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Request model for the repository call <see cref="IParkingSessionHistoryRepository.GetByPeriod"/>.
    /// </summary>
    public class ParkingSessionHistoryRepositoryGetByPeriodRequest
    {
    }
}
