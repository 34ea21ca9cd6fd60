namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ILicensePlateRepository.LoadDefaultWithCountryByCurrentUser function.
  /// </summary>
  public class LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest"/> class. 
    /// </summary>
    public LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest()
    {
    }

    #endregion
  }
}
