namespace Flow.RaltaZo.Persistence.Globalizations
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'Culture' operations.
    /// </summary>
    public interface ICultureRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadAllCultureInvariant operation.
        /// </summary>
        CultureRepositoryLoadAllCultureInvariantResponse LoadAllCultureInvariant(CultureRepositoryLoadAllCultureInvariantRequest request);

        /// <summary>
        /// Specifies the LoadAllCultureInvariant operation.
        /// </summary>
        Task<CultureRepositoryLoadAllCultureInvariantResponse> LoadAllCultureInvariantAsync(CultureRepositoryLoadAllCultureInvariantRequest request);

        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        CultureRepositoryLoadAllResponse LoadAll(CultureRepositoryLoadAllRequest request);

        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        Task<CultureRepositoryLoadAllResponse> LoadAllAsync(CultureRepositoryLoadAllRequest request);
    }
}
