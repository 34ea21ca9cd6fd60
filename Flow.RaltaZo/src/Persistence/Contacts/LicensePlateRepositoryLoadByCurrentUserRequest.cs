namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ILicensePlateRepository.LoadByCurrentUser function.
  /// </summary>
  public class LicensePlateRepositoryLoadByCurrentUserRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LicensePlateRepositoryLoadByCurrentUserRequest"/> class. 
    /// </summary>
    public LicensePlateRepositoryLoadByCurrentUserRequest()
    {
    }

    #endregion
  }
}
