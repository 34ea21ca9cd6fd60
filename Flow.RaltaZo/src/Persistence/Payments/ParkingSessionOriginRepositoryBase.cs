/*
 * Base for parking session origin repositories: a subclass implements LoadAll, and LoadAllAsync
 * queues that same call as a task.
 */
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Payments
{
  /// <summary>
  /// Has no members, so LoadAll receives no filter criteria.
  /// </summary>
  public class ParkingSessionOriginRepositoryLoadAllRequest
  {
    public ParkingSessionOriginRepositoryLoadAllRequest()
    { }
  }

  public abstract class ParkingSessionOriginRepositoryBase : IParkingSessionOriginRepository
  {
    public abstract ParkingSessionOriginRepositoryLoadAllResponse LoadAll(ParkingSessionOriginRepositoryLoadAllRequest request);

    public Task<ParkingSessionOriginRepositoryLoadAllResponse> LoadAllAsync(ParkingSessionOriginRepositoryLoadAllRequest request)
    {
      return Task.Factory.StartNew(() => LoadAll(request));
    }

    #region IDisposable Implementation

    /// <summary>
    /// Does nothing, because the base holds no state to release.
    /// </summary>
    public void Dispose() { }
    
    #endregion
  }
}
