/*
 * Exposes the country service through the domain repository for two operations, LoadAll and
 * LoadWithActiveCities, each with a blocking and a Task-returning form. Every call takes the same
 * path. A subclass's Convert overload, chosen by the argument's type, maps the domain request to a
 * service request. The current principal's user token is attached when one exists, the service
 * call is made, and the matching Convert maps the reply back. The injected client is owned by this
 * object and is closed or aborted in Dispose.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using System.Threading.Tasks;

    using Braterio.Framework.Construction;

    using Flow.RaltaZo.Domain.Security;

    /// <summary>
    /// Base for the country proxies. Subclasses map domain requests and responses to service
    /// messages; this class adds the user token and manages the channel.
    /// </summary>
    public abstract class CountryRepositoryProxyBase : ICountryRepository, System.IDisposable
    {
        /// <summary>
        /// Dispose casts this to ICommunicationObject, so the injected client must implement that
        /// interface or disposal throws InvalidCastException.
        /// </summary>
        private readonly ICountryRepositoryService _repositoryService;

        protected CountryRepositoryProxyBase(ICountryRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        /// <summary>
        /// The four Convert overloads are resolved at compile time by parameter type, so each
        /// request and response type needs its own mapping in the subclass.
        /// </summary>
        protected abstract CountryRepositoryServiceLoadAllRequest Convert(CountryRepositoryLoadAllRequest request);

        protected abstract CountryRepositoryLoadAllResponse Convert(CountryRepositoryServiceLoadAllResponse response);

        protected abstract CountryRepositoryServiceLoadWithActiveCitiesRequest Convert(CountryRepositoryLoadWithActiveCitiesRequest request);

        protected abstract CountryRepositoryLoadWithActiveCitiesResponse Convert(CountryRepositoryServiceLoadWithActiveCitiesResponse response);

        public CountryRepositoryLoadAllResponse LoadAll(CountryRepositoryLoadAllRequest request)
        {
            var serviceRequest = Convert(request);

            // The principal is read for the current context, and the scope ends right after the
            // token is copied. The token therefore has to be on the request before the service
            // call starts.
            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // Both conversions and the call run on the calling thread. A service fault propagates
            // as an exception, and no response conversion happens.
            return Convert(_repositoryService.LoadAll(serviceRequest));
        }

        public Task<CountryRepositoryLoadAllResponse> LoadAllAsync(CountryRepositoryLoadAllRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // Converting the request and setting the token run before the call starts, so a
            // request mapping error throws directly from this method. Errors in the end lambda
            // fault the returned task instead.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadAll, result => Convert(_repositoryService.EndLoadAll(result)), serviceRequest, null);
        }

        public CountryRepositoryLoadWithActiveCitiesResponse LoadWithActiveCities(CountryRepositoryLoadWithActiveCitiesRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadWithActiveCities(serviceRequest));
        }

        public Task<CountryRepositoryLoadWithActiveCitiesResponse> LoadWithActiveCitiesAsync(CountryRepositoryLoadWithActiveCitiesRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // As with LoadAllAsync, the reply is converted inside the end callback, so the task
            // completes only after the mapping has run.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadWithActiveCities, result => Convert(_repositoryService.EndLoadWithActiveCities(result)), serviceRequest, null);
        }

        public void Dispose()
        {
            var communicationObject = (ICommunicationObject)_repositoryService;

            // A faulted client can only be aborted, because closing it would throw. In either
            // branch the client cannot be used again afterwards.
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
