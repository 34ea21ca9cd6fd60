using Flow.RaltaZo.Persistence.Contacts;

namespace Flow.RaltaZo.Persistence.Globalizations
{
    /// <summary>
    /// Binds the base class to the WCF service contract and supplies the conversions between domain
    /// messages and service message contracts.
    /// </summary>
    public class CultureRepositoryProxy : CultureRepositoryProxyBase
    {
        public CultureRepositoryProxy(ICultureRepositoryService repositoryService)
            : base(repositoryService)
        {
        }

        protected override CultureRepositoryServiceLoadAllCultureInvariantRequest Convert(CultureRepositoryLoadAllCultureInvariantRequest request)
        {
            return new CultureRepositoryServiceLoadAllCultureInvariantRequest();
        }

        protected override CultureRepositoryLoadAllCultureInvariantResponse Convert(CultureRepositoryServiceLoadAllCultureInvariantResponse response)
        {
            return new CultureRepositoryLoadAllCultureInvariantResponse();
        }

        protected override CultureRepositoryServiceLoadAllRequest Convert(CultureRepositoryLoadAllRequest request)
        {
            return new CultureRepositoryServiceLoadAllRequest();
        }

        /// <summary>
        /// Passes the received list on as it is, including null when the service sent none.
        /// </summary>
        protected override CultureRepositoryLoadAllResponse Convert(CultureRepositoryServiceLoadAllResponse response)
        {
            return new CultureRepositoryLoadAllResponse(response.Cultures);
        }
    }
}
