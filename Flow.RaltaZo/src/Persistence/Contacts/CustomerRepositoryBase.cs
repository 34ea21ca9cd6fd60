using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Contains the structure of the Customer repository layer.
  /// </summary>
  public abstract class CustomerRepositoryBase : ICustomerRepository
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomerRepositoryBase"/> class. 
    /// </summary>
    protected CustomerRepositoryBase()
    {
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Calls the ICustomerRepository.LoadByUserAccountId function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadByUserAccountId function.</param>
    public Task<CustomerRepositoryLoadByUserAccountIdResponse> LoadByUserAccountIdAsync(CustomerRepositoryLoadByUserAccountIdRequest request)
    {
      // LoadByUserAccountId runs on a background task. Its exceptions are stored on the returned
      // task rather than thrown here.
      return Task.Factory.StartNew<CustomerRepositoryLoadByUserAccountIdResponse>(() => LoadByUserAccountId(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.LoadByUserAccountId function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadByUserAccountId function.</param>
    public abstract CustomerRepositoryLoadByUserAccountIdResponse LoadByUserAccountId(CustomerRepositoryLoadByUserAccountIdRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.LoadByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadByCurrentUser function.</param>
    public Task<CustomerRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(CustomerRepositoryLoadByCurrentUserRequest request)
    {
      // LoadByCurrentUser runs on a background task. Which user counts as current is decided by
      // the subclass, on whatever thread the task runs on.
      return Task.Factory.StartNew<CustomerRepositoryLoadByCurrentUserResponse>(() => LoadByCurrentUser(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.LoadByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadByCurrentUser function.</param>
    public abstract CustomerRepositoryLoadByCurrentUserResponse LoadByCurrentUser(CustomerRepositoryLoadByCurrentUserRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.Save function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.Save function.</param>
    public Task<CustomerRepositorySaveResponse> SaveAsync(CustomerRepositorySaveRequest request)
    {
      // Save runs on a background task. No cancellation token is passed, so a save that has
      // started cannot be stopped from here.
      return Task.Factory.StartNew<CustomerRepositorySaveResponse>(() => Save(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.Save function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.Save function.</param>
    public abstract CustomerRepositorySaveResponse Save(CustomerRepositorySaveRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.LoadPaymentInfoByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadPaymentInfoByCurrentUser function.</param>
    public Task<CustomerRepositoryLoadPaymentInfoByCurrentUserResponse> LoadPaymentInfoByCurrentUserAsync(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request)
    {
      // LoadPaymentInfoByCurrentUser runs on a background task. Its exceptions surface only when
      // the task is observed.
      return Task.Factory.StartNew<CustomerRepositoryLoadPaymentInfoByCurrentUserResponse>(() => LoadPaymentInfoByCurrentUser(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.LoadPaymentInfoByCurrentUser function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadPaymentInfoByCurrentUser function.</param>
    public abstract CustomerRepositoryLoadPaymentInfoByCurrentUserResponse LoadPaymentInfoByCurrentUser(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request);


    /// <summary>
    /// Calls the ICustomerRepository.SaveDefaultCulture function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveDefaultCulture function.</param>
    public Task<CustomerRepositorySaveDefaultCultureResponse> SaveDefaultCultureAsync(CustomerRepositorySaveDefaultCultureRequest request)
    {
      // SaveDefaultCulture runs on a background task. Separate save tasks are not ordered against
      // each other, so a caller needing a fixed order must await each one before starting the
      // next.
      return Task.Factory.StartNew<CustomerRepositorySaveDefaultCultureResponse>(() => SaveDefaultCulture(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.SaveDefaultCulture function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveDefaultCulture function.</param>
    public abstract CustomerRepositorySaveDefaultCultureResponse SaveDefaultCulture(CustomerRepositorySaveDefaultCultureRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.SaveDetails function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveDetails function.</param>
    public Task<CustomerRepositorySaveDetailsResponse> SaveDetailsAsync(CustomerRepositorySaveDetailsRequest request)
    {
      // SaveDetails runs on a background task. Nothing here orders it against other save tasks
      // that are running at the same time.
      return Task.Factory.StartNew<CustomerRepositorySaveDetailsResponse>(() => SaveDetails(request));      
    }

    /// <summary>
    /// Calls the ICustomerRepository.SaveDetails function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveDetails function.</param>
    public abstract CustomerRepositorySaveDetailsResponse SaveDetails(CustomerRepositorySaveDetailsRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.SaveAddress function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveAddress function.</param>
    public Task<CustomerRepositorySaveAddressResponse> SaveAddressAsync(CustomerRepositorySaveAddressRequest request)
    {
      // SaveAddress runs on a background task. Its exceptions are held in the returned task.
      return Task.Factory.StartNew<CustomerRepositorySaveAddressResponse>(() => SaveAddress(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.SaveAddress function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveAddress function.</param>
    public abstract CustomerRepositorySaveAddressResponse SaveAddress(CustomerRepositorySaveAddressRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.SavePaymentInfo function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SavePaymentInfo function.</param>
    public Task<CustomerRepositorySavePaymentInfoResponse> SavePaymentInfoAsync(CustomerRepositorySavePaymentInfoRequest request)
    {
      // SavePaymentInfo runs on a background task. The request is captured by the lambda and read
      // on another thread.
      return Task.Factory.StartNew<CustomerRepositorySavePaymentInfoResponse>(() => SavePaymentInfo(request));      
    }

    /// <summary>
    /// Calls the ICustomerRepository.SavePaymentInfo function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SavePaymentInfo function.</param>
    public abstract CustomerRepositorySavePaymentInfoResponse SavePaymentInfo(CustomerRepositorySavePaymentInfoRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.LoadById function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadById function.</param>
    public Task<CustomerRepositoryLoadByIdResponse> LoadByIdAsync(CustomerRepositoryLoadByIdRequest request)
    {
      // LoadById runs on a background task. A null request is passed through to the subclass
      // unchecked.
      return Task.Factory.StartNew<CustomerRepositoryLoadByIdResponse>(() => LoadById(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.LoadById function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadById function.</param>
    public abstract CustomerRepositoryLoadByIdResponse LoadById(CustomerRepositoryLoadByIdRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.SaveCustomerState function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveCustomerState function.</param>
    public Task<CustomerRepositorySaveCustomerStateResponse> SaveCustomerStateAsync(CustomerRepositorySaveCustomerStateRequest request)
    {
      // SaveCustomerState runs on a background task. Its order relative to other saves depends on
      // the caller awaiting each task.
      return Task.Factory.StartNew<CustomerRepositorySaveCustomerStateResponse>(() => SaveCustomerState(request));
    }

    /// <summary>
    /// Calls the ICustomerRepository.SaveCustomerState function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.SaveCustomerState function.</param>
    public abstract CustomerRepositorySaveCustomerStateResponse SaveCustomerState(CustomerRepositorySaveCustomerStateRequest request);

    /// <summary>
    /// Calls the ICustomerRepository.LoadByMobileNumber function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadByMobileNumber function.</param>
    public Task<CustomerRepositoryLoadByMobileNumberResponse> LoadByMobileNumberAsync(CustomerRepositoryLoadByMobileNumberRequest request)
    {
      // LoadByMobileNumber runs on a background task. Its exceptions are stored on the task rather
      // than thrown synchronously.
      return Task.Factory.StartNew<CustomerRepositoryLoadByMobileNumberResponse>(() => LoadByMobileNumber(request));      
    }

    /// <summary>
    /// Calls the ICustomerRepository.LoadByMobileNumber function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the ICustomerRepository.LoadByMobileNumber function.</param>
    public abstract CustomerRepositoryLoadByMobileNumberResponse LoadByMobileNumber(CustomerRepositoryLoadByMobileNumberRequest request);

    /// <summary>
    /// Disposes all resources for the <see cref="CustomerRepositoryBase"/> class.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion
  }
}
