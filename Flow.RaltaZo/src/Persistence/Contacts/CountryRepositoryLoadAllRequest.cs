namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ICountryRepository.LoadAll function.
  /// </summary>
  public class CountryRepositoryLoadAllRequest
  {

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CountryRepositoryLoadAllRequest"/> class. 
    /// </summary>
    public CountryRepositoryLoadAllRequest()
    {
    }

    #endregion
  }
}
