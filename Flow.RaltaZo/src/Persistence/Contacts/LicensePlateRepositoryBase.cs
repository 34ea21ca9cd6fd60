using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Contains the structure for the LicensePlate repository layer
  /// </summary>
  public abstract class LicensePlateRepositoryBase : ILicensePlateRepository
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LicensePlateRepositoryBase"/> class. 
    /// </summary>
    protected LicensePlateRepositoryBase()
    {
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Calls the ILicensePlateRepository.LoadDefaultWithCountryByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.LoadDefaultWithCountryByCurrentUser function.</param>
    public Task<LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse> LoadDefaultWithCountryByCurrentUserAsync(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request)
    {
      // LoadDefaultWithCountryByCurrentUser runs on a background task. Which user counts as
      // current is decided by the subclass.
      return Task.Factory.StartNew<LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse>(() => LoadDefaultWithCountryByCurrentUser(request));
    }

    /// <summary>
    /// Calls the ILicensePlateRepository.LoadDefaultWithCountryByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.LoadDefaultWithCountryByCurrentUser function.</param>
    public abstract LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse LoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request);

    /// <summary>
    /// Calls the ILicensePlateRepository.LoadByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.LoadByCurrentUser function.</param>
    public Task<LicensePlateRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(LicensePlateRepositoryLoadByCurrentUserRequest request)
    {
      // LoadByCurrentUser runs on a background task. Its exceptions are captured by the task.
      return Task.Factory.StartNew<LicensePlateRepositoryLoadByCurrentUserResponse>(() => LoadByCurrentUser(request));
    }

    /// <summary>
    /// Calls the ILicensePlateRepository.LoadByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.LoadByCurrentUser function.</param>
    public abstract LicensePlateRepositoryLoadByCurrentUserResponse LoadByCurrentUser(LicensePlateRepositoryLoadByCurrentUserRequest request);

    /// <summary>
    /// Calls the ILicensePlateRepository.Add function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.Add function.</param>
    public Task<LicensePlateRepositoryAddResponse> AddAsync(LicensePlateRepositoryAddRequest request)
    {
      // Add runs on a background task. Separate Add, Save and Delete tasks are not ordered against
      // each other unless the caller awaits each one in turn.
      return Task.Factory.StartNew<LicensePlateRepositoryAddResponse>(() => Add(request));
    }

    /// <summary>
    /// Calls the ILicensePlateRepository.Add function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.Add function.</param>
    public abstract LicensePlateRepositoryAddResponse Add(LicensePlateRepositoryAddRequest request);

    /// <summary>
    /// Calls the ILicensePlateRepository.Save function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.Save function.</param>
    public Task<LicensePlateRepositorySaveResponse> SaveAsync(LicensePlateRepositorySaveRequest request)
    {
      // Save runs on a background task. The request is captured by the lambda and read on another
      // thread.
      return Task.Factory.StartNew<LicensePlateRepositorySaveResponse>(() => Save(request));
    }

    /// <summary>
    /// Calls the ILicensePlateRepository.Save function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.Save function.</param>
    public abstract LicensePlateRepositorySaveResponse Save(LicensePlateRepositorySaveRequest request);

    /// <summary>
    /// Calls the ILicensePlateRepository.Delete function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.Delete function.</param>
    public Task<LicensePlateRepositoryDeleteResponse> DeleteAsync(LicensePlateRepositoryDeleteRequest request)
    {
      // Delete runs on a background task. If it runs alongside a Save on the same plate, the
      // result depends on which task finishes last.
      return Task.Factory.StartNew<LicensePlateRepositoryDeleteResponse>(() => Delete(request));
    }

    /// <summary>
    /// Calls the ILicensePlateRepository.Delete function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.Delete function.</param>
    public abstract LicensePlateRepositoryDeleteResponse Delete(LicensePlateRepositoryDeleteRequest request);

    /// <summary>
    /// Calls the ILicensePlateRepository.LoadById function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.LoadById function.</param>
    public Task<LicensePlateRepositoryLoadByIdResponse> LoadByIdAsync(LicensePlateRepositoryLoadByIdRequest request)
    {
      // LoadById runs on a background task. Its exceptions surface only when the task is observed.
      return Task.Factory.StartNew<LicensePlateRepositoryLoadByIdResponse>(() => LoadById(request));

    }

    /// <summary>
    /// Calls the ILicensePlateRepository.LoadById function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ILicensePlateRepository.LoadById function.</param>
    public abstract LicensePlateRepositoryLoadByIdResponse LoadById(LicensePlateRepositoryLoadByIdRequest request);

    /// <summary>
    /// Disposes all resources for the <see cref="LicensePlateRepositoryBase"/> class.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion
  }
}
