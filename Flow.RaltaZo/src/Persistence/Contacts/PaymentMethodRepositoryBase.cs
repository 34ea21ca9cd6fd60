using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Contains the structure for the PaymentMethod repository layer
  /// </summary>
  public abstract class PaymentMethodRepositoryBase : IPaymentMethodRepository
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PaymentMethodRepositoryBase"/> class. 
    /// </summary>
    protected PaymentMethodRepositoryBase()
    {
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Calls the IPaymentMethodRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the IPaymentMethodRepository.LoadAll function.</param>
    public Task<PaymentMethodRepositoryLoadAllResponse> LoadAllAsync(PaymentMethodRepositoryLoadAllRequest request)
    {
      // LoadAll runs on a background task. Its exceptions surface only when the task is awaited or
      // its Result is read.
      return Task.Factory.StartNew<PaymentMethodRepositoryLoadAllResponse>(() => LoadAll(request));
    }

    /// <summary>
    /// Calls the IPaymentMethodRepository.LoadAll function.
    /// </summary>
    /// <param name="request">The request container for all the parameters for the IPaymentMethodRepository.LoadAll function.</param>
    public abstract PaymentMethodRepositoryLoadAllResponse LoadAll(PaymentMethodRepositoryLoadAllRequest request);

    /// <summary>
    /// Disposes all resources for the <see cref="PaymentMethodRepositoryBase"/> class.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion
  }
}
