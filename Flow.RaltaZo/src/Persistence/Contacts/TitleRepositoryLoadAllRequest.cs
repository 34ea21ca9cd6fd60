namespace Flow.RaltaZo.Persistence.Contacts
{
  /// <summary>
  /// Encapsulates the parameter container for the ITitleRepository.LoadAll function.
  /// </summary>
  public class TitleRepositoryLoadAllRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="TitleRepositoryLoadAllRequest"/> class. 
    /// </summary>
    public TitleRepositoryLoadAllRequest()
    {
    }

    #endregion
  }
}
