/*
 * Base for the parking zone repository: a subclass implements LoadById, and LoadByIdAsync queues
 * that call through Task.Factory.StartNew.
 */
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public abstract class ParkingZoneRepositoryBase : IParkingZoneRepository
  {
    public abstract ParkingZoneRepositoryLoadByIdResponse LoadById(ParkingZoneRepositoryLoadByIdRequest request);
    
    public Task<ParkingZoneRepositoryLoadByIdResponse> LoadByIdAsync(ParkingZoneRepositoryLoadByIdRequest request)
    {
      return Task.Factory.StartNew(() => LoadById(request));
    }

    #region IDisposable Implementation

    /// <summary>
    /// Does nothing, because there is nothing to release.
    /// </summary>
    public void Dispose() { }

    #endregion
  }
}
