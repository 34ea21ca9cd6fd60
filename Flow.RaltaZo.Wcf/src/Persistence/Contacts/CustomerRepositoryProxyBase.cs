/*
 * Adapts the domain-side customer repository interface to the WCF customer service passed in at
 * construction. Every public operation, blocking or Task-based, follows three steps: convert the
 * domain request to a service request, copy the current principal's user token onto it when there
 * is one, then send it and convert the service response back. The blocking methods call the
 * service's synchronous method. The Async methods wrap its Begin/End pair with
 * Task.Factory.FromAsync and convert the response inside the end callback. Subclasses must supply
 * the abstract conversions and may replace the virtual ones, and Dispose closes or aborts the
 * service.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.ServiceModel;
    using System.Threading.Tasks;

    using Braterio.Framework.Construction;

    using Flow.RaltaZo.Domain.Security;

    /// <summary>
    /// Base for the customer proxies. CustomerRepositoryProxy maps the operations it overrides; the
    /// ones it leaves alone are mapped here. This class also adds the user token and manages the
    /// channel.
    /// </summary>
    public abstract class CustomerRepositoryProxyBase : ICustomerRepository, System.IDisposable
    {
        /// <summary>
        /// Every operation and Dispose share this one service instance; it is never replaced after
        /// construction.
        /// </summary>
        private readonly ICustomerRepositoryService _repositoryService;

        /// <summary>
        /// The service is stored as given. A null service causes a NullReferenceException at the
        /// first operation or at Dispose, and a service that does not implement
        /// ICommunicationObject makes Dispose throw an InvalidCastException.
        /// </summary>
        protected CustomerRepositoryProxyBase(ICustomerRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        /// <summary>
        /// These six pairs have no default mapping, so each concrete subclass decides how the
        /// domain request and the service response translate for LoadByUserAccountId,
        /// LoadByCurrentUser, Save, LoadPaymentInfoByCurrentUser, SaveDefaultCulture and
        /// SavePaymentInfo.
        /// </summary>
        protected abstract CustomerRepositoryServiceLoadByUserAccountIdRequest Convert(CustomerRepositoryLoadByUserAccountIdRequest request);

        protected abstract CustomerRepositoryLoadByUserAccountIdResponse Convert(CustomerRepositoryServiceLoadByUserAccountIdResponse response);

        protected abstract CustomerRepositoryServiceLoadByCurrentUserRequest Convert(CustomerRepositoryLoadByCurrentUserRequest request);

        protected abstract CustomerRepositoryLoadByCurrentUserResponse Convert(CustomerRepositoryServiceLoadByCurrentUserResponse response);

        protected abstract CustomerRepositoryServiceSaveRequest Convert(CustomerRepositorySaveRequest request);

        protected abstract CustomerRepositorySaveResponse Convert(CustomerRepositoryServiceSaveResponse response);

        protected abstract CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest Convert(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request);

        protected abstract CustomerRepositoryLoadPaymentInfoByCurrentUserResponse Convert(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse response);

        protected abstract CustomerRepositoryServiceSaveDefaultCultureRequest Convert(CustomerRepositorySaveDefaultCultureRequest request);

        protected abstract CustomerRepositorySaveDefaultCultureResponse Convert(CustomerRepositoryServiceSaveDefaultCultureResponse response);

        protected abstract CustomerRepositoryServiceSavePaymentInfoRequest Convert(CustomerRepositorySavePaymentInfoRequest request);

        protected abstract CustomerRepositorySavePaymentInfoResponse Convert(CustomerRepositoryServiceSavePaymentInfoResponse response);

        /// <summary>
        /// Copies the four values by position, so their order must match the parameters of the
        /// service request's constructor.
        /// </summary>
        protected virtual CustomerRepositoryServiceSaveDetailsRequest Convert(CustomerRepositorySaveDetailsRequest request)
        {
            return new CustomerRepositoryServiceSaveDetailsRequest(request.TitleId, request.FirstName, request.LastName, request.ConcurrencyId);
        }

        /// <summary>
        /// Carries the service's concurrency id and validation result across unchanged.
        /// </summary>
        protected virtual CustomerRepositorySaveDetailsResponse Convert(CustomerRepositoryServiceSaveDetailsResponse response)
        {
            return new CustomerRepositorySaveDetailsResponse(response.ConcurrencyId, response.ValidationResult);
        }

        /// <summary>
        /// The service request has no members for the address fields, so only a fresh request is
        /// built.
        /// </summary>
        protected virtual CustomerRepositoryServiceSaveAddressRequest Convert(CustomerRepositorySaveAddressRequest request)
        {
            return new CustomerRepositoryServiceSaveAddressRequest();
        }

        /// <summary>
        /// Has the same shape as the SaveDetails response mapping: the concurrency id and
        /// validation result pass through unchanged.
        /// </summary>
        protected virtual CustomerRepositorySaveAddressResponse Convert(CustomerRepositoryServiceSaveAddressResponse response)
        {
            return new CustomerRepositorySaveAddressResponse(response.ConcurrencyId, response.ValidationResult);
        }

        /// <summary>
        /// The service request has no member for the customer id, so only a fresh request is built.
        /// </summary>
        protected virtual CustomerRepositoryServiceLoadByIdRequest Convert(CustomerRepositoryLoadByIdRequest request)
        {
            return new CustomerRepositoryServiceLoadByIdRequest();
        }

        /// <summary>
        /// Passes the Customer object through as it is, so a null customer from the service stays
        /// null.
        /// </summary>
        protected virtual CustomerRepositoryLoadByIdResponse Convert(CustomerRepositoryServiceLoadByIdResponse response)
        {
            return new CustomerRepositoryLoadByIdResponse(response.Customer);
        }

        /// <summary>
        /// The service request has no members for the state and concurrency ids, so only a fresh
        /// request is built.
        /// </summary>
        protected virtual CustomerRepositoryServiceSaveCustomerStateRequest Convert(CustomerRepositorySaveCustomerStateRequest request)
        {
            return new CustomerRepositoryServiceSaveCustomerStateRequest();
        }

        /// <summary>
        /// As with the other save responses, only the concurrency id and validation result are
        /// carried over.
        /// </summary>
        protected virtual CustomerRepositorySaveCustomerStateResponse Convert(CustomerRepositoryServiceSaveCustomerStateResponse response)
        {
            return new CustomerRepositorySaveCustomerStateResponse(response.ConcurrencyId, response.ValidationResult);
        }

        /// <summary>
        /// The service request has no member for the mobile number, so only a fresh request is
        /// built.
        /// </summary>
        protected virtual CustomerRepositoryServiceLoadByMobileNumberRequest Convert(CustomerRepositoryLoadByMobileNumberRequest request)
        {
            return new CustomerRepositoryServiceLoadByMobileNumberRequest();
        }

        /// <summary>
        /// Hands over the customer from the service response, which is null when the service sent
        /// none.
        /// </summary>
        protected virtual CustomerRepositoryLoadByMobileNumberResponse Convert(CustomerRepositoryServiceLoadByMobileNumberResponse response)
        {
            return new CustomerRepositoryLoadByMobileNumberResponse(response.Customer);
        }

        /// <summary>
        /// The conversion runs first, so a conversion failure throws before any principal lookup or
        /// service call. The token is attached only when a current principal exists; otherwise the
        /// request goes out without one.
        /// </summary>
        public CustomerRepositoryLoadByUserAccountIdResponse LoadByUserAccountId(CustomerRepositoryLoadByUserAccountIdRequest request)
        {
            var serviceRequest = Convert(request);

            // The lifestyle scope is disposed right after the token is read and before the service
            // call, so the call itself does not run inside that scope.
            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    // This assumes that a non-null principal has an Account with a UserToken; only
                    // Instance is checked for null.
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // The blocking service call runs on the caller's thread, and its reply goes straight
            // to the matching response Convert.
            return Convert(_repositoryService.LoadByUserAccountId(serviceRequest));
        }

        /// <summary>
        /// The conversion and the token lookup run synchronously, so their exceptions are thrown
        /// from this method rather than stored in the returned task.
        /// </summary>
        public Task<CustomerRepositoryLoadByUserAccountIdResponse> LoadByUserAccountIdAsync(CustomerRepositoryLoadByUserAccountIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // FromAsync calls BeginLoadByUserAccountId at once with serviceRequest as its one
            // argument. The lambda runs when the call completes, so an exception from
            // EndLoadByUserAccountId or from Convert faults the task.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadByUserAccountId, result => Convert(_repositoryService.EndLoadByUserAccountId(result)), serviceRequest, null);
        }

        /// <summary>
        /// Follows the same convert, token, send and convert sequence as LoadByUserAccountId; only
        /// the request type and its subclass-supplied conversion differ.
        /// </summary>
        public CustomerRepositoryLoadByCurrentUserResponse LoadByCurrentUser(CustomerRepositoryLoadByCurrentUserRequest request)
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

        /// <summary>
        /// This is the Task form of LoadByCurrentUser. The task's state object is null, so its
        /// AsyncState carries nothing.
        /// </summary>
        public Task<CustomerRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(CustomerRepositoryLoadByCurrentUserRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginLoadByCurrentUser, result => Convert(_repositoryService.EndLoadByCurrentUser(result)), serviceRequest, null);
        }

        /// <summary>
        /// Save's request conversion is abstract, so what gets saved depends entirely on the
        /// subclass mapping.
        /// </summary>
        public CustomerRepositorySaveResponse Save(CustomerRepositorySaveRequest request)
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

        /// <summary>
        /// The token is read once, before BeginSave is called; a principal change while the save is
        /// in flight does not reach this request.
        /// </summary>
        public Task<CustomerRepositorySaveResponse> SaveAsync(CustomerRepositorySaveRequest request)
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

        /// <summary>
        /// LoadPaymentInfoByCurrentUser relies on the same optional token attachment as the other
        /// operations, with both of its conversions supplied by the subclass.
        /// </summary>
        public CustomerRepositoryLoadPaymentInfoByCurrentUserResponse LoadPaymentInfoByCurrentUser(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadPaymentInfoByCurrentUser(serviceRequest));
        }

        /// <summary>
        /// The Begin/End pair comes from the service, and the End call inside the lambda converts
        /// the reply only after the service completes.
        /// </summary>
        public Task<CustomerRepositoryLoadPaymentInfoByCurrentUserResponse> LoadPaymentInfoByCurrentUserAsync(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginLoadPaymentInfoByCurrentUser, result => Convert(_repositoryService.EndLoadPaymentInfoByCurrentUser(result)), serviceRequest, null);
        }

        /// <summary>
        /// SaveDefaultCulture follows the same pattern, and both its request and response
        /// conversions come from the subclass.
        /// </summary>
        public CustomerRepositorySaveDefaultCultureResponse SaveDefaultCulture(CustomerRepositorySaveDefaultCultureRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.SaveDefaultCulture(serviceRequest));
        }

        /// <summary>
        /// Awaiting this task rethrows any service fault raised by EndSaveDefaultCulture.
        /// </summary>
        public Task<CustomerRepositorySaveDefaultCultureResponse> SaveDefaultCultureAsync(CustomerRepositorySaveDefaultCultureRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginSaveDefaultCulture, result => Convert(_repositoryService.EndSaveDefaultCulture(result)), serviceRequest, null);
        }

        /// <summary>
        /// SaveDetails uses the virtual mappings above unless a subclass overrides them, so
        /// TitleId, FirstName, LastName and ConcurrencyId reach the service by default.
        /// </summary>
        public CustomerRepositorySaveDetailsResponse SaveDetails(CustomerRepositorySaveDetailsRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.SaveDetails(serviceRequest));
        }

        /// <summary>
        /// With the default conversions, the returned task carries the service's concurrency id and
        /// validation result.
        /// </summary>
        public Task<CustomerRepositorySaveDetailsResponse> SaveDetailsAsync(CustomerRepositorySaveDetailsRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginSaveDetails, result => Convert(_repositoryService.EndSaveDetails(result)), serviceRequest, null);
        }

        /// <summary>
        /// With the default mapping, the request sent here is the fresh one built by the
        /// SaveAddress conversion, with only the user token added.
        /// </summary>
        public CustomerRepositorySaveAddressResponse SaveAddress(CustomerRepositorySaveAddressRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.SaveAddress(serviceRequest));
        }

        /// <summary>
        /// The request is built and the token attached before this method returns the task.
        /// </summary>
        public Task<CustomerRepositorySaveAddressResponse> SaveAddressAsync(CustomerRepositorySaveAddressRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginSaveAddress, result => Convert(_repositoryService.EndSaveAddress(result)), serviceRequest, null);
        }

        /// <summary>
        /// SavePaymentInfo is built on the abstract pair, so it has no default behaviour in this
        /// class.
        /// </summary>
        public CustomerRepositorySavePaymentInfoResponse SavePaymentInfo(CustomerRepositorySavePaymentInfoRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.SavePaymentInfo(serviceRequest));
        }

        /// <summary>
        /// The request conversion runs on the caller's thread, while the response conversion runs
        /// wherever the End callback completes.
        /// </summary>
        public Task<CustomerRepositorySavePaymentInfoResponse> SavePaymentInfoAsync(CustomerRepositorySavePaymentInfoRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginSavePaymentInfo, result => Convert(_repositoryService.EndSavePaymentInfo(result)), serviceRequest, null);
        }

        /// <summary>
        /// With the default conversion, the service request holds only the user token; a subclass
        /// override decides what else reaches the service.
        /// </summary>
        public CustomerRepositoryLoadByIdResponse LoadById(CustomerRepositoryLoadByIdRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadById(serviceRequest));
        }

        /// <summary>
        /// The task's result wraps whatever customer the service sent, including null.
        /// </summary>
        public Task<CustomerRepositoryLoadByIdResponse> LoadByIdAsync(CustomerRepositoryLoadByIdRequest request)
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

        /// <summary>
        /// This is the same default situation as LoadById: the fresh SaveCustomerState request
        /// carries just the token unless a subclass maps more.
        /// </summary>
        public CustomerRepositorySaveCustomerStateResponse SaveCustomerState(CustomerRepositorySaveCustomerStateRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.SaveCustomerState(serviceRequest));
        }

        /// <summary>
        /// Performs the same steps before sending as the blocking SaveCustomerState.
        /// </summary>
        public Task<CustomerRepositorySaveCustomerStateResponse> SaveCustomerStateAsync(CustomerRepositorySaveCustomerStateRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_repositoryService.BeginSaveCustomerState, result => Convert(_repositoryService.EndSaveCustomerState(result)), serviceRequest, null);
        }

        /// <summary>
        /// LoadByMobileNumber likewise sends only the token by default, and the returned response
        /// wraps the service's customer, which may be null.
        /// </summary>
        public CustomerRepositoryLoadByMobileNumberResponse LoadByMobileNumber(CustomerRepositoryLoadByMobileNumberRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            return Convert(_repositoryService.LoadByMobileNumber(serviceRequest));
        }

        public Task<CustomerRepositoryLoadByMobileNumberResponse> LoadByMobileNumberAsync(CustomerRepositoryLoadByMobileNumberRequest request)
        {
            var serviceRequest = Convert(request);

            using (ILifestyled<string, IPrincipal> lifestyle = Lifestyle<string, IPrincipal>.Current())
            {
                if (lifestyle.Instance != null)
                {
                    serviceRequest.SetUserToken(lifestyle.Instance.Account.UserToken.Value);
                }
            }

            // Like the other Task-based operations, this returns a task whose Begin call has
            // already been made, not one waiting to be started.
            return Task.Factory.FromAsync(_repositoryService.BeginLoadByMobileNumber, result => Convert(_repositoryService.EndLoadByMobileNumber(result)), serviceRequest, null);
        }

        /// <summary>
        /// Ends the shared service's life, so operations after Dispose go to a closed or aborted
        /// object. A faulted service is aborted because Close on a faulted communication object
        /// throws.
        /// </summary>
        public void Dispose()
        {
            // Throws InvalidCastException unless the injected service also implements
            // ICommunicationObject, as the ClientBase-derived service proxy does.
            var communicationObject = (ICommunicationObject)_repositoryService;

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
