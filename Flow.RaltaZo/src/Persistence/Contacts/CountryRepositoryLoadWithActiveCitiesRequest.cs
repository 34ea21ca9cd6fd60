namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ICountryRepository.LoadWithActiveCities function.
  /// </summary>
  public class CountryRepositoryLoadWithActiveCitiesRequest
  {

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CountryRepositoryLoadWithActiveCitiesRequest"/> class. 
    /// </summary>
    public CountryRepositoryLoadWithActiveCitiesRequest()
    {
    }

    #endregion
  }
}
