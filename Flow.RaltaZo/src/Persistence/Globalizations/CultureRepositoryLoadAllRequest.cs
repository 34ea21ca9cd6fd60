namespace Flow.RaltaZo.Persistence.Globalizations
{
  /// <summary>
  /// Encapsulates the parameter container for the ICultureRepository.LoadAll function.
  /// </summary>
  public class CultureRepositoryLoadAllRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CultureRepositoryLoadAllRequest"/> class. 
    /// </summary>
    public CultureRepositoryLoadAllRequest()
    {
    }

    #endregion
  }
}
