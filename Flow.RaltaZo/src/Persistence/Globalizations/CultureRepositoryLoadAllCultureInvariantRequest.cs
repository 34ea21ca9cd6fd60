namespace Flow.RaltaZo.Persistence.Globalizations
{
  /// <summary>
  /// Encapsulates the parameter container for the ICultureRepository.LoadAllCultureInvariant function.
  /// </summary>
  public class CultureRepositoryLoadAllCultureInvariantRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CultureRepositoryLoadAllCultureInvariantRequest"/> class. 
    /// </summary>
    public CultureRepositoryLoadAllCultureInvariantRequest()
    {
    }

    #endregion
  }
}
