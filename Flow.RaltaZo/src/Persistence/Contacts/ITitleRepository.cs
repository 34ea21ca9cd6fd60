namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Threading.Tasks;
    
    /// <summary>
    /// A specification supporting 'Title' operations.
    /// </summary>
    public interface ITitleRepository : IDisposable
    {
        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        TitleRepositoryLoadAllResponse LoadAll(TitleRepositoryLoadAllRequest request);

        /// <summary>
        /// Specifies the LoadAll operation.
        /// </summary>
        Task<TitleRepositoryLoadAllResponse> LoadAllAsync(TitleRepositoryLoadAllRequest request);
    }
}
