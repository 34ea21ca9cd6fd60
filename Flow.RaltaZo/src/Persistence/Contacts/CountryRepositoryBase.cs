using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Contains the structure for the Country repository layer
  /// </summary>
  public abstract class CountryRepositoryBase : ICountryRepository
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CountryRepositoryBase"/> class. 
    /// </summary>
    protected CountryRepositoryBase()
    {
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Calls the ICountryRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICountryRepository.LoadAll function.</param>
    public Task<CountryRepositoryLoadAllResponse> LoadAllAsync(CountryRepositoryLoadAllRequest request)
    {
      // LoadAll runs on a background task. No cancellation token is passed to it.
      return Task.Factory.StartNew<CountryRepositoryLoadAllResponse>(() => LoadAll(request));
    }

    /// <summary>
    /// Calls the ICountryRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICountryRepository.LoadAll function.</param>
    public abstract CountryRepositoryLoadAllResponse LoadAll(CountryRepositoryLoadAllRequest request);

    /// <summary>
    /// Calls the ICountryRepository.LoadWithActiveCities function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICountryRepository.LoadWithActiveCities function.</param>
    public Task<CountryRepositoryLoadWithActiveCitiesResponse> LoadWithActiveCitiesAsync(CountryRepositoryLoadWithActiveCitiesRequest request)
    {
      // LoadWithActiveCities runs on a background task. Its exceptions are held in the returned
      // task and rethrown when it is awaited.
      return Task.Factory.StartNew<CountryRepositoryLoadWithActiveCitiesResponse>(() => LoadWithActiveCities (request));
    }

    /// <summary>
    /// Calls the ICountryRepository.LoadWithActiveCities function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICountryRepository.LoadWithActiveCities function.</param>
    public abstract CountryRepositoryLoadWithActiveCitiesResponse LoadWithActiveCities(CountryRepositoryLoadWithActiveCitiesRequest request);

    /// <summary>
    /// Disposes all resources for the <see cref="CountryRepositoryBase"/> class.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion
  }
}
