namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ICustomerRepository.LoadPaymentInfoByCurrentUser function.
  /// </summary>
  public class CustomerRepositoryLoadPaymentInfoByCurrentUserRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomerRepositoryLoadPaymentInfoByCurrentUserRequest"/> class. 
    /// </summary>
    public CustomerRepositoryLoadPaymentInfoByCurrentUserRequest()
    {
    }

    #endregion
  }
}
