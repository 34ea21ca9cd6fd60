namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'Country' operations.
    /// </summary>
    public interface ICountryRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        CountryRepositoryLoadAllResponse LoadAll(CountryRepositoryLoadAllRequest request);

        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        Task<CountryRepositoryLoadAllResponse> LoadAllAsync(CountryRepositoryLoadAllRequest request);

        /// <summary>
        /// Specifies the LoadWithActiveCities operation.
        /// </summary>
        CountryRepositoryLoadWithActiveCitiesResponse LoadWithActiveCities(CountryRepositoryLoadWithActiveCitiesRequest request);

        /// <summary>
        /// Specifies the LoadWithActiveCities operation.
        /// </summary>
        Task<CountryRepositoryLoadWithActiveCitiesResponse> LoadWithActiveCitiesAsync(CountryRepositoryLoadWithActiveCitiesRequest request);
    }
}
