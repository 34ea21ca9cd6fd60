using System;

namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ICustomerRepository.LoadByUserAccountId function.
  /// </summary>
  public class CustomerRepositoryLoadByUserAccountIdRequest
  {

    #region Private Fields

    /// <summary>
    /// The id is nullable, so a request can be built with no account id. Whether null is allowed is
    /// left to the repository.
    /// </summary>
    private readonly Guid? _userAccountId;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CustomerRepositoryLoadByUserAccountIdRequest"/> class. 
    /// </summary>
    /// <param name="userAccountId">
    /// The LoadByUserAccountId parameter function.
    /// </param>
    public CustomerRepositoryLoadByUserAccountIdRequest(Guid? userAccountId)
    {
      // The id is stored without a check, so null reaches LoadByUserAccountId unchanged.
      _userAccountId = userAccountId;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the userAccountId.
    /// </summary>
    public Guid? UserAccountId { get { return _userAccountId; } }

    #endregion
  }
}
