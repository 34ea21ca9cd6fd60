/*
 * Base for city repositories offering three lookups: the cities of a country, the default city of
 * a country, and one city by id and culture. Subclasses implement the synchronous methods, and
 * each Async method queues its synchronous counterpart through Task.Factory.StartNew, so both
 * paths give the same results.
 */
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public abstract class CityRepositoryBase : ICityRepository
  {
    public abstract CityRepositoryLoadByCountryIdResponse LoadByCountryId(CityRepositoryLoadByCountryIdRequest request);
    public abstract CityRepositoryLoadDefaultByCountryResponse LoadDefaultByCountry(CityRepositoryLoadDefaultByCountryRequest request);
    public abstract CityRepositoryLoadByIdResponse LoadById(CityRepositoryLoadByIdRequest request);

    public Task<CityRepositoryLoadByCountryIdResponse> LoadByCountryIdAsync(CityRepositoryLoadByCountryIdRequest request)
    {
      return Task.Factory.StartNew(() => LoadByCountryId(request));
    }

    public Task<CityRepositoryLoadDefaultByCountryResponse> LoadDefaultByCountryAsync(CityRepositoryLoadDefaultByCountryRequest request)
    {
      return Task.Factory.StartNew(() => LoadDefaultByCountry(request));
    }

    public Task<CityRepositoryLoadByIdResponse> LoadByIdAsync(CityRepositoryLoadByIdRequest request)
    {
      return Task.Factory.StartNew(() => LoadById(request));
    }

    #region IDisposable Implementation

    /// <summary>
    /// Does nothing, because nothing in the base needs releasing.
    /// </summary>
    public void Dispose() { }

    #endregion
  }
}
