using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Configurations
{
  /// <summary>
  /// Contains the structure for the AppSettings repository layer
  /// </summary>
    public abstract class AppSettingsRepositoryBase : IAppSettingsRepository
    {
      #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppSettingsRepositoryBase"/> class. 
        /// </summary>
        protected AppSettingsRepositoryBase()
        {
        }

      #endregion

      #region Public Methods

        /// <summary>
        /// Calls the AppSettingsRepository.LoadAllAppSettings function.
        /// </summary>
        /// <param name="request">The request container for all the parameters for the AppSettingsRepository.LoadAllAppSettings function.</param>
        public Task<AppSettingsRepositoryLoadAllAppSettingsResponse> LoadAllAppSettingsAsync(AppSettingsRepositoryLoadAllAppSettingsRequest request)
        {
          // LoadAllAppSettings runs on a background task. Its exceptions are stored on the
          // returned task and surface only when the task is awaited.
          return Task.Factory.StartNew<AppSettingsRepositoryLoadAllAppSettingsResponse>(() => LoadAllAppSettings(request));
        }

        /// <summary>
        /// Calls the AppSettingsRepository.LoadAllAppSettings function.
        /// </summary>
        /// <param name="request">The request container for all the parameters for the AppSettingsRepository.LoadAllAppSettings function.</param>
        public abstract AppSettingsRepositoryLoadAllAppSettingsResponse LoadAllAppSettings(AppSettingsRepositoryLoadAllAppSettingsRequest request);

        /// <summary>
        /// Disposes all resources for the <see cref="AppSettingsRepositoryBase"/> class.
        /// </summary>
        public void Dispose()
        {
        }

      #endregion
    }
}
