namespace Flow.RaltaZo.Persistence.Configurations
{
  /// <summary>
  /// Encapsulates the parameter container for the AppSettingsRepository.LoadAllAppSettings function.
  /// </summary>
  public class AppSettingsRepositoryLoadAllAppSettingsRequest
  {
    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="AppSettingsRepositoryLoadAllAppSettingsRequest"/> class. 
    /// </summary>
    public AppSettingsRepositoryLoadAllAppSettingsRequest()
    {
    }

    #endregion
  }
}
