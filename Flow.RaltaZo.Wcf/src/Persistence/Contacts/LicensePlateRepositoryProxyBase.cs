/*
 * Adapts the domain-level license plate repository onto the WCF service contract. Each public
 * operation runs the same steps: one Convert overload turns the domain request into a service
 * request, and the current principal's user token is set on it when a principal exists. The
 * service is then called, and a second Convert overload turns the reply back. Synchronous methods
 * call the service operation directly; Async variants pair its Begin and End methods through
 * Task.Factory.FromAsync and convert the reply inside the end callback. The injected service is
 * held for the object's life and closed in Dispose, so it must also be a WCF communication object.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using System.Threading.Tasks;

    using Braterio.Framework.Construction;

    using Flow.RaltaZo.Domain.Security;

    /// <summary>
    /// Base for the license plate proxies. LicensePlateRepositoryProxy maps the operations it
    /// overrides; LoadById, which it leaves alone, is mapped here. This class also adds the user
    /// token and manages the channel.
    /// </summary>
    public abstract class LicensePlateRepositoryProxyBase : ILicensePlateRepository, System.IDisposable
    {
        /// <summary>
        /// Shared by every operation and by Dispose; the cast in Dispose requires it to implement
        /// ICommunicationObject, as a ClientBase-derived proxy does.
        /// </summary>
        private readonly ILicensePlateRepositoryService _repositoryService;

        protected LicensePlateRepositoryProxyBase(ILicensePlateRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        /// <summary>
        /// Overload resolution on the argument type picks which Convert runs, so each operation
        /// needs one request mapping and one response mapping, and a subclass must supply every
        /// abstract one.
        /// </summary>
        protected abstract LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest Convert(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request);

        protected abstract LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse Convert(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse response);

        protected abstract LicensePlateRepositoryServiceLoadByCurrentUserRequest Convert(LicensePlateRepositoryLoadByCurrentUserRequest request);

        protected abstract LicensePlateRepositoryLoadByCurrentUserResponse Convert(LicensePlateRepositoryServiceLoadByCurrentUserResponse response);

        protected abstract LicensePlateRepositoryServiceAddRequest Convert(LicensePlateRepositoryAddRequest request);

        protected abstract LicensePlateRepositoryAddResponse Convert(LicensePlateRepositoryServiceAddResponse response);

        protected abstract LicensePlateRepositoryServiceSaveRequest Convert(LicensePlateRepositorySaveRequest request);

        protected abstract LicensePlateRepositorySaveResponse Convert(LicensePlateRepositoryServiceSaveResponse response);

        protected abstract LicensePlateRepositoryServiceDeleteRequest Convert(LicensePlateRepositoryDeleteRequest request);

        protected abstract LicensePlateRepositoryDeleteResponse Convert(LicensePlateRepositoryServiceDeleteResponse response);

        /// <summary>
        /// The service request has no member for the plate id, so only a fresh request is built.
        /// </summary>
        protected virtual LicensePlateRepositoryServiceLoadByIdRequest Convert(LicensePlateRepositoryLoadByIdRequest request)
        {
            // Virtual, unlike the other request mappings, so a subclass may replace it.
            return new LicensePlateRepositoryServiceLoadByIdRequest();
        }

        protected virtual LicensePlateRepositoryLoadByIdResponse Convert(LicensePlateRepositoryServiceLoadByIdResponse response)
        {
            // Unwraps the single body member; a reply that carried no plate yields a response
            // holding null.
            return new LicensePlateRepositoryLoadByIdResponse(response.LicensePlate);
        }

        public LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse LoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request)
        {
            // Mapping comes first, so a Convert that throws stops the call before any principal
            // lookup or network traffic.
            var serviceRequest = Convert(request);

            // The handle from Current() is disposed as soon as the token has been read, before the
            // service call starts.
            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                // With no principal, the request goes out without a user token and the call is
                // still made.
                if (lifestyle.Instance != null)
                {
                    // Reads the token through Account.UserToken.Value, so a present principal
                    // needs a non-null account and user token.
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // Blocks on the service call; the reply is then passed to the response overload of
            // Convert.
            return Convert(_repositoryService.LoadDefaultWithCountryByCurrentUser(serviceRequest));
        }

        public Task<LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse> LoadDefaultWithCountryByCurrentUserAsync(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // FromAsync passes serviceRequest as the Begin argument, and the lambda runs End and
            // Convert when the call completes, so a service fault or a mapping error surfaces as a
            // faulted task. The token was already set on the calling thread, outside that
            // callback.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadDefaultWithCountryByCurrentUser, result => Convert(_repositoryService.EndLoadDefaultWithCountryByCurrentUser(result)), serviceRequest, null);
        }

        public LicensePlateRepositoryLoadByCurrentUserResponse LoadByCurrentUser(LicensePlateRepositoryLoadByCurrentUserRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadByCurrentUser(serviceRequest));
        }

        public Task<LicensePlateRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(LicensePlateRepositoryLoadByCurrentUserRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // Returns the task without waiting on it; nothing in this method blocks on the round
            // trip.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadByCurrentUser, result => Convert(_repositoryService.EndLoadByCurrentUser(result)), serviceRequest, null);
        }

        public LicensePlateRepositoryAddResponse Add(LicensePlateRepositoryAddRequest request)
        {
            // The token block is written out in each of the twelve public operations, so any
            // change to how the token is attached must be repeated in every one.
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.Add(serviceRequest));
        }

        public Task<LicensePlateRepositoryAddResponse> AddAsync(LicensePlateRepositoryAddRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // BeginAdd and EndAdd are method groups of the injected service, so the asynchronous
            // path relies on that service exposing the Begin/End pair.
            return Task.Factory.FromAsync(_repositoryService.BeginAdd, result => Convert(_repositoryService.EndAdd(result)), serviceRequest, null);
        }

        public LicensePlateRepositorySaveResponse Save(LicensePlateRepositorySaveRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.Save(serviceRequest));
        }

        public Task<LicensePlateRepositorySaveResponse> SaveAsync(LicensePlateRepositorySaveRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginSave, result => Convert(_repositoryService.EndSave(result)), serviceRequest, null);
        }

        public LicensePlateRepositoryDeleteResponse Delete(LicensePlateRepositoryDeleteRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // The service delete reply has no body members, so the response mapping cannot draw on
            // any data from it.
            return Convert(_repositoryService.Delete(serviceRequest));
        }

        public Task<LicensePlateRepositoryDeleteResponse> DeleteAsync(LicensePlateRepositoryDeleteRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginDelete, result => Convert(_repositoryService.EndDelete(result)), serviceRequest, null);
        }

        public LicensePlateRepositoryLoadByIdResponse LoadById(LicensePlateRepositoryLoadByIdRequest request)
        {
            // Goes through the virtual mapping above, so a subclass that does not override it
            // sends a freshly constructed request.
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // The reply is unwrapped by the virtual response mapping, which reads only its
            // LicensePlate.
            return Convert(_repositoryService.LoadById(serviceRequest));
        }

        public Task<LicensePlateRepositoryLoadByIdResponse> LoadByIdAsync(LicensePlateRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginLoadById, result => Convert(_repositoryService.EndLoadById(result)), serviceRequest, null);
        }

        public void Dispose()
        {
            // Throws InvalidCastException if the injected service is not a communication object.
            var communicationObject = (ICommunicationObject)_repositoryService;

            // Close on a faulted communication object throws, so a faulted channel is aborted;
            // otherwise Close shuts it down gracefully.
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
