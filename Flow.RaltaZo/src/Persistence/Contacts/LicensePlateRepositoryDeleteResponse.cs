namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the returnvalues and response state for the ILicensePlateRepository.Delete function.
  /// </summary>
  public class LicensePlateRepositoryDeleteResponse
  {

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LicensePlateRepositoryDeleteResponse"/> class. 
    /// </summary>
    public LicensePlateRepositoryDeleteResponse()
    {
    }

    #endregion
  }
}
