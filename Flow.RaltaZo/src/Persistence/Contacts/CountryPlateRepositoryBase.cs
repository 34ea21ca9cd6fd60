using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// This base class gives ICountryPlateRepository a background-task variant of LoadAll and leaves
  /// the loading to subclasses.
  /// </summary>
  public abstract class CountryPlateRepositoryBase : ICountryPlateRepository
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CountryPlateRepositoryBase"/> class. 
    /// </summary>
    protected CountryPlateRepositoryBase()
    {
    }

    /// <summary>
    /// Calls the ICountryPlateRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICountryPlateRepository.LoadAll function.</param>
    public Task<CountryPlateRepositoryLoadAllResponse> LoadAllAsync(CountryPlateRepositoryLoadAllRequest request)
    {
      // LoadAll runs on a background task, and its exceptions are held in that task.
      return Task.Factory.StartNew<CountryPlateRepositoryLoadAllResponse>(() => LoadAll(request));
    }

    /// <summary>
    /// Subclasses supply the synchronous load that LoadAllAsync wraps.
    /// </summary>
    public abstract CountryPlateRepositoryLoadAllResponse LoadAll(CountryPlateRepositoryLoadAllRequest request);

    public void Dispose()
    {
    }
  }
}
