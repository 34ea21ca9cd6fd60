namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'CountryPlate' operations.
    /// </summary>
    public interface ICountryPlateRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        CountryPlateRepositoryLoadAllResponse LoadAll(CountryPlateRepositoryLoadAllRequest request);

        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        Task<CountryPlateRepositoryLoadAllResponse> LoadAllAsync(CountryPlateRepositoryLoadAllRequest request);
    }
}
