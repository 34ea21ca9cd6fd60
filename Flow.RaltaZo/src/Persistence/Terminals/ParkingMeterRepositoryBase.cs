/*
 * Base for parking meter repositories with five lookups: the meters nearest a coordinate, a city's
 * default meter, all meters in a city, one meter by id, and one by name. Subclasses implement the
 * synchronous methods, and the base turns each into an Async variant by queuing it with
 * Task.Factory.StartNew. Each response type nests its own ParkingMeter class, so records from
 * different lookups are distinct types.
 */
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public abstract class ParkingMeterRepositoryBase : IParkingMeterRepository
  {
    public abstract ParkingMeterRepositoryLoadNearestByGeoLocationResponse LoadNearestByGeoLocation(ParkingMeterRepositoryLoadNearestByGeoLocationRequest request);
    public abstract ParkingMeterRepositoryLoadDefaultByCityResponse LoadDefaultByCity(ParkingMeterRepositoryLoadDefaultByCityRequest request);
    public abstract ParkingMeterRepositoryLoadByCityResponse LoadByCity(ParkingMeterRepositoryLoadByCityRequest request);
    public abstract ParkingMeterRepositoryLoadByIdResponse LoadById(ParkingMeterRepositoryLoadByIdRequest request);
    public abstract ParkingMeterRepositoryLoadByNameResponse LoadByName(ParkingMeterRepositoryLoadByNameRequest request);

    public Task<ParkingMeterRepositoryLoadNearestByGeoLocationResponse> LoadNearestByGeoLocationAsync(ParkingMeterRepositoryLoadNearestByGeoLocationRequest request)
    {
      // An exception thrown by the subclass's LoadNearestByGeoLocation is stored on the returned
      // task and rethrown when the task is awaited or its Result is read.
      return Task.Factory.StartNew(() => LoadNearestByGeoLocation(request));
    }

    public Task<ParkingMeterRepositoryLoadDefaultByCityResponse> LoadDefaultByCityAsync(ParkingMeterRepositoryLoadDefaultByCityRequest request)
    {
      return Task.Factory.StartNew(() => LoadDefaultByCity(request));
    }

    public Task<ParkingMeterRepositoryLoadByCityResponse> LoadByCityAsync(ParkingMeterRepositoryLoadByCityRequest request)
    {
      return Task.Factory.StartNew(() => LoadByCity(request));
    }

    public Task<ParkingMeterRepositoryLoadByIdResponse> LoadByIdAsync(ParkingMeterRepositoryLoadByIdRequest request)
    {
      return Task.Factory.StartNew(() => LoadById(request));
    }

    public Task<ParkingMeterRepositoryLoadByNameResponse> LoadByNameAsync(ParkingMeterRepositoryLoadByNameRequest request)
    {
      return Task.Factory.StartNew(() => LoadByName(request));
    }

    #region IDisposable Implementation

    /// <summary>
    /// Does nothing, because the base keeps no resources.
    /// </summary>
    public void Dispose() { }

    #endregion
  }
}
