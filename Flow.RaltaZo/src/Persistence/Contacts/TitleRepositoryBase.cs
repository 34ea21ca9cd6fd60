using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Contains the structure for the Title repository layer
  /// </summary>
  public abstract class TitleRepositoryBase : ITitleRepository
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="TitleRepositoryBase"/> class. 
    /// </summary>
    protected TitleRepositoryBase()
    {
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Calls the ITitleRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ITitleRepository.LoadAll function.</param>
    public Task<TitleRepositoryLoadAllResponse> LoadAllAsync(TitleRepositoryLoadAllRequest request)
    {
      // LoadAll runs on a background task. Its exceptions are stored on the returned task.
      return Task.Factory.StartNew<TitleRepositoryLoadAllResponse>(() => LoadAll(request));
    }

    /// <summary>
    /// Calls the ITitleRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ITitleRepository.LoadAll function.</param>
    public abstract TitleRepositoryLoadAllResponse LoadAll(TitleRepositoryLoadAllRequest request);

    /// <summary>
    /// Disposes all resources for the <see cref="TitleRepositoryBase"/> class.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion
  }
}
