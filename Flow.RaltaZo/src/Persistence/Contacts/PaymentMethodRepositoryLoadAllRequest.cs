namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the IPaymentMethodRepository.LoadAll function.
  /// </summary>
  public class PaymentMethodRepositoryLoadAllRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PaymentMethodRepositoryLoadAllRequest"/> class. 
    /// </summary>
    public PaymentMethodRepositoryLoadAllRequest()
    {
    }

    #endregion
  }
}
