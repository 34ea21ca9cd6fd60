using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Globalizations
{
  /// <summary>
  /// Contains the structure for the Culture repository layer
  /// </summary>
  public abstract class CultureRepositoryBase : ICultureRepository
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CultureRepositoryBase"/> class. 
    /// </summary>
    protected CultureRepositoryBase()
    {
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Calls the ICultureRepository.LoadAllCultureInvariant function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICultureRepository.LoadAllCultureInvariant function.</param>
    public Task<CultureRepositoryLoadAllCultureInvariantResponse> LoadAllCultureInvariantAsync(CultureRepositoryLoadAllCultureInvariantRequest request)
    {
      // LoadAllCultureInvariant runs on a background task. Its response carries no data, so
      // awaiting it shows only whether the call completed or threw.
      return Task.Factory.StartNew<CultureRepositoryLoadAllCultureInvariantResponse>(() => LoadAllCultureInvariant(request));
    }

    /// <summary>
    /// Calls the ICultureRepository.LoadAllCultureInvariant function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICultureRepository.LoadAllCultureInvariant function.</param>
    public abstract CultureRepositoryLoadAllCultureInvariantResponse LoadAllCultureInvariant(CultureRepositoryLoadAllCultureInvariantRequest request);

    /// <summary>
    /// Calls the ICultureRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICultureRepository.LoadAll function.</param>
    public Task<CultureRepositoryLoadAllResponse> LoadAllAsync(CultureRepositoryLoadAllRequest request)
    {
      // LoadAll runs on a background task. Its exceptions surface only when the task is awaited or
      // its Result is read.
      return Task.Factory.StartNew<CultureRepositoryLoadAllResponse>(() => LoadAll(request));
    }

    /// <summary>
    /// Calls the ICultureRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICultureRepository.LoadAll function.</param>
    public abstract CultureRepositoryLoadAllResponse LoadAll(CultureRepositoryLoadAllRequest request);

    /// <summary>
    /// Disposes all resources for the <see cref="CultureRepositoryBase"/> class.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion
  }
}
