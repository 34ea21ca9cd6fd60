namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Maps between the domain title requests and responses and the service message contracts.
    /// </summary>
    public class TitleRepositoryProxy : TitleRepositoryProxyBase
    {
        #region Constructors

        public TitleRepositoryProxy(ITitleRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The domain request has nothing to copy, so an empty service request is built. The base
        /// class adds the user token afterwards.
        /// </summary>
        protected override TitleRepositoryServiceLoadAllRequest Convert(TitleRepositoryLoadAllRequest request)
        {
            return new TitleRepositoryServiceLoadAllRequest();
        }

        protected override TitleRepositoryLoadAllResponse Convert(TitleRepositoryServiceLoadAllResponse response)
        {
            // Passes the titles through as is, including null when the service sent none.
            return new TitleRepositoryLoadAllResponse(response.Titles);
        }

        #endregion
    }
}
