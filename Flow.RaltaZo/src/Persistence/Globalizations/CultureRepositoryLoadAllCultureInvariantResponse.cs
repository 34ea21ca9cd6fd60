namespace Flow.RaltaZo.Persistence.Globalizations
{
  /// <summary>
  /// Encapsulates the returnvalues and response state for the ICultureRepository.LoadAllCultureInvariant function.
  /// </summary>
  public class CultureRepositoryLoadAllCultureInvariantResponse
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CultureRepositoryLoadAllCultureInvariantResponse"/> class. 
    /// </summary>
    public CultureRepositoryLoadAllCultureInvariantResponse()
    {
      
    }

    #endregion
  }
}
