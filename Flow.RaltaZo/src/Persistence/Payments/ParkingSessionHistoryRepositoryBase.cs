/*
 * Base for parking session history repositories. Subclasses implement the synchronous
 * GetByCurrentUser and GetByPeriod, and the base adds Async variants that queue those same calls
 * as tasks, so both paths share one implementation.
 */
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Payments
{
  /// <summary>
  /// Has no members, so a GetByPeriod result carries no data.
  /// </summary>
  public class ParkingSessionHistoryRepositoryGetByPeriodResponse
  {
    public ParkingSessionHistoryRepositoryGetByPeriodResponse()
    { }
  }

  public abstract class ParkingSessionHistoryRepositoryBase : IParkingSessionHistoryRepository
  {
    public abstract ParkingSessionHistoryRepositoryGetByCurrentUserResponse GetByCurrentUser(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request);
    public abstract ParkingSessionHistoryRepositoryGetByPeriodResponse GetByPeriod(ParkingSessionHistoryRepositoryGetByPeriodRequest request);

    public Task<ParkingSessionHistoryRepositoryGetByCurrentUserResponse> GetByCurrentUserAsync( ParkingSessionHistoryRepositoryGetByCurrentUserRequest request)
    {
      // StartNew uses the current task scheduler, and an exception from GetByCurrentUser faults
      // the returned task instead of being thrown here.
      return Task.Factory.StartNew(() => GetByCurrentUser(request));
    }

    public Task<ParkingSessionHistoryRepositoryGetByPeriodResponse> GetByPeriodAsync(ParkingSessionHistoryRepositoryGetByPeriodRequest request) {
      return Task.Factory.StartNew(() => GetByPeriod(request));
    }

    #region IDisposable Implementation

    public void Dispose() { }

    #endregion
  }
}
