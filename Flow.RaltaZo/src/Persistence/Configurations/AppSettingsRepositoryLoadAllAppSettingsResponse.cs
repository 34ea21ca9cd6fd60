using System.Collections.Generic;
using Flow.RaltaZo.Domain.Configurations;

namespace Flow.RaltaZo.Persistence.Configurations
{
  /// <summary>
  /// Encapsulates the returnvalues and response state for the AppSettingsRepository.LoadAllAppSettings function.
  /// </summary>
  public class AppSettingsRepositoryLoadAllAppSettingsResponse
  {

    #region Private Fields

    /// <summary>
    /// The reference is read-only, but the list it points to is not. Anyone holding the list can
    /// still add or remove items after this response is built.
    /// </summary>
    private readonly List<AppSetting> _appSettings;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Initializes a new instance of the <see cref="AppSettingsRepositoryLoadAllAppSettingsResponse"/> class. 
    /// </summary>
    /// <param name="appSettings">
    /// Contains the returned AppSettings <see cref="List{AppSetting}"/>
    /// </param>
    public AppSettingsRepositoryLoadAllAppSettingsResponse(List<AppSetting> appSettings)
    {
      // The caller's list is stored as given, not copied. Later changes to that list show through
      // AppSettings, and null is accepted without a check.
      _appSettings = appSettings;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets the appSettings.
    /// </summary>
    public List<AppSetting> AppSettings { get { return _appSettings; } }

    #endregion
  }
}
