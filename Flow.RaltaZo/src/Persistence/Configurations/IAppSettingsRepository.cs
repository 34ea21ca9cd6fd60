namespace Flow.RaltaZo.Persistence.Configurations
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'AppSettings' operations.
    /// </summary>
    public interface IAppSettingsRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadAllAppSettings operation.
        /// </summary>
        AppSettingsRepositoryLoadAllAppSettingsResponse LoadAllAppSettings(AppSettingsRepositoryLoadAllAppSettingsRequest request);

        /// <summary>
        /// Specifies the LoadAllAppSettings operation.
        /// </summary>
        Task<AppSettingsRepositoryLoadAllAppSettingsResponse> LoadAllAppSettingsAsync(AppSettingsRepositoryLoadAllAppSettingsRequest request);
    }
}
