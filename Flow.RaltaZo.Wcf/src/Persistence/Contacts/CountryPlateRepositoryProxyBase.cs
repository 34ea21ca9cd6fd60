/*
 * Wraps a country plate service client behind the domain repository. Each call converts the domain
 * request with a subclass's Convert and attaches the current principal's user token when there is
 * one. It then sends the request, blocking or through the Begin/End pair, and converts the reply
 * back. Dispose closes or aborts that same client, so the proxy owns it and should not be used
 * after disposal.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using System.Threading.Tasks;

    using Braterio.Framework.Construction;

    using Flow.RaltaZo.Domain.Security;

    /// <summary>
    /// Base for the country plate proxies. Subclasses map domain requests and responses to service
    /// messages; this class adds the user token and manages the channel.
    /// </summary>
    public abstract class CountryPlateRepositoryProxyBase : ICountryPlateRepository, System.IDisposable
    {
        /// <summary>
        /// Dispose casts this to ICommunicationObject, so the injected client must implement that
        /// interface, as a ClientBase-derived client does, or disposal throws InvalidCastException.
        /// </summary>
        private readonly ICountryPlateRepositoryService _repositoryService;

        protected CountryPlateRepositoryProxyBase(ICountryPlateRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        protected abstract CountryPlateRepositoryServiceLoadAllRequest Convert(CountryPlateRepositoryLoadAllRequest request);

        protected abstract CountryPlateRepositoryLoadAllResponse Convert(CountryPlateRepositoryServiceLoadAllResponse response);

        public CountryPlateRepositoryLoadAllResponse LoadAll(CountryPlateRepositoryLoadAllRequest request)
        {
            var serviceRequest = Convert(request);

            // The lifestyle scope is disposed as soon as the token is copied onto the request.
            // With no current principal, the request goes out without a token.
            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadAll(serviceRequest));
        }

        public Task<CountryPlateRepositoryLoadAllResponse> LoadAllAsync(CountryPlateRepositoryLoadAllRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // The token is set on the caller's thread before BeginLoadAll runs. The completion
            // lambda calls EndLoadAll and then Convert, so a service fault or a mapping error
            // faults the returned task.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadAll, result => Convert(_repositoryService.EndLoadAll(result)), serviceRequest, null);
        }

        public void Dispose()
        {
            var communicationObject = (ICommunicationObject)_repositoryService;

            // Close on a faulted communication object throws, so a faulted client is aborted
            // instead.
            if (communicationObject.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                communicationObject.Close();
            }
        }
    }
}
