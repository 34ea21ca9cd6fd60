using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the returnvalues and response state for the ICustomerRepository.LoadByUserAccountId function.
  /// </summary>
  public class CustomerRepositoryLoadByUserAccountIdResponse
  {

    #region Private Fields

    /// <summary>
    /// The customer can be null if the repository returns none. The constructor does not check for
    /// null.
    /// </summary>
    private readonly ICustomer _customer;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomerRepositoryLoadByUserAccountIdResponse"/> class. 
    /// </summary>
    /// <param name="customer">
    /// Contains the returned Customer <see cref="ICustomer"/>
    /// </param>
    public CustomerRepositoryLoadByUserAccountIdResponse(ICustomer customer)
    {
      // The customer is stored as given, with no null check and no copy.
      _customer = customer;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the customer.
    /// </summary>
    public ICustomer Customer { get { return _customer; } }

    #endregion
  }
}
