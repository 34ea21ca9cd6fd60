namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ICustomerRepository.LoadByCurrentUser function.
  /// </summary>
  public class CustomerRepositoryLoadByCurrentUserRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomerRepositoryLoadByCurrentUserRequest"/> class. 
    /// </summary>
    public CustomerRepositoryLoadByCurrentUserRequest()
    {
    }

    #endregion
  }
}
