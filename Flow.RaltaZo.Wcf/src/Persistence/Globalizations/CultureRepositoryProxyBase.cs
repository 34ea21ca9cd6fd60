/*
 * Client-side culture repository with two queries, the culture-invariant list and the full list,
 * each offered in blocking and task-based form. All four public methods follow the same order: an
 * abstract Convert builds the service request, the current principal's user token is written onto
 * it, the injected service is called, and a second Convert maps the reply back. The four Convert
 * overloads differ only in parameter type, so a subclass must supply all of them. Dispose ends the
 * service channel that all four methods share.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Persistence.Contacts;

namespace Flow.RaltaZo.Persistence.Globalizations
{
    /// <summary>
    /// Client-side culture repository that adds the current user's token to each request and
    /// converts between domain messages and service messages; subclasses supply the conversions. The
    /// injected service must also be an ICommunicationObject, because Dispose casts it.
    /// </summary>
    public abstract class CultureRepositoryProxyBase : ICultureRepository, IDisposable
    {
        /// <summary>
        /// The same service object serves all four operations and is closed or aborted by Dispose,
        /// so its lifetime is tied to this proxy.
        /// </summary>
        private readonly ICultureRepositoryService _repositoryService;

        protected CultureRepositoryProxyBase(ICultureRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        /// <summary>
        /// Blocking call: the conversion, the service call and the reply conversion all run on the
        /// caller's thread, so any exception propagates directly.
        /// </summary>
        public CultureRepositoryLoadAllCultureInvariantResponse LoadAllCultureInvariant(CultureRepositoryLoadAllCultureInvariantRequest request)
        {
            var actualRequest = Convert(request);
            // With no current principal, the request goes out without a token.
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                // Runs after Convert, so any token the subclass placed on the request is replaced
                // when a principal exists. A null request from Convert fails here.
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadAllCultureInvariant(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<CultureRepositoryLoadAllCultureInvariantResponse> LoadAllCultureInvariantAsync(CultureRepositoryLoadAllCultureInvariantRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // Response conversion runs inside the End delegate, so a failure there faults the
            // returned task.
            return Task<CultureRepositoryLoadAllCultureInvariantResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadAllCultureInvariant,
                result => Convert(_repositoryService.EndLoadAllCultureInvariant(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// Same pattern as LoadAllCultureInvariant, but it uses the full-list messages and service
        /// operation.
        /// </summary>
        public CultureRepositoryLoadAllResponse LoadAll(CultureRepositoryLoadAllRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadAll(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<CultureRepositoryLoadAllResponse> LoadAllAsync(CultureRepositoryLoadAllRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // FromAsync invokes BeginLoadAll with actualRequest right away. The end delegate later
            // calls EndLoadAll and then Convert, so a failure in either faults the task.
            return Task<CultureRepositoryLoadAllResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadAll,
                result => Convert(_repositoryService.EndLoadAll(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// Subclasses return the service request here. It should not be null, because the token is
        /// set on it straight after.
        /// </summary>
        protected abstract CultureRepositoryServiceLoadAllCultureInvariantRequest Convert(CultureRepositoryLoadAllCultureInvariantRequest request);

        protected abstract CultureRepositoryLoadAllCultureInvariantResponse Convert(CultureRepositoryServiceLoadAllCultureInvariantResponse response);

        protected abstract CultureRepositoryServiceLoadAllRequest Convert(CultureRepositoryLoadAllRequest request);

        protected abstract CultureRepositoryLoadAllResponse Convert(CultureRepositoryServiceLoadAllResponse response);

        public void Dispose()
        {
            var comObj = (ICommunicationObject)_repositoryService;
            // Close throws on a faulted communication object, so a faulted one is aborted and
            // every other state is closed gracefully.
            if (comObj.State == CommunicationState.Faulted)
            {
                comObj.Abort();
            }
            else
            {
                comObj.Close();
            }
        }
    }
}
