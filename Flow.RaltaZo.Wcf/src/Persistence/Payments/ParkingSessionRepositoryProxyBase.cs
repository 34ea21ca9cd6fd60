/*
 * Client-side proxy that forwards each parking session repository operation to a WCF service.
 * Every operation converts the domain request into a service message, stamps the current
 * principal's user token on it, invokes the service and converts the reply back. Each operation
 * exists in two forms: a blocking one that calls the service directly, and a Task one that wraps
 * the service's Begin/End pair with TaskFactory.FromAsync. The injected service is the only shared
 * state. Every operation uses it, and Dispose closes or aborts it, so calls made after Dispose
 * reach a closed or aborted channel. Subclasses supply the abstract Convert overloads, one
 * request/response pair per operation.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Client-side parking session repository that adds the current user's token to each request and
    /// converts between domain messages and service messages; subclasses supply the conversions. The
    /// injected service must also be an ICommunicationObject, because Dispose casts it.
    /// </summary>
    public abstract class ParkingSessionRepositoryProxyBase : IParkingSessionRepository, IDisposable
    {
        /// <summary>
        /// Every operation uses this field and nothing replaces it. Dispose also casts it to
        /// ICommunicationObject, so its channel's lifetime ends with this proxy.
        /// </summary>
        private readonly IParkingSessionRepositoryService _repositoryService;

        /// <summary>
        /// The constructor accepts a null service. The failure then shows up as a
        /// NullReferenceException on the first operation or in Dispose.
        /// </summary>
        protected ParkingSessionRepositoryProxyBase(IParkingSessionRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        /// <summary>
        /// In the blocking form, conversion, token lookup, service call and reply conversion all
        /// run on the caller's thread in that order. An exception from the service or from either
        /// Convert reaches the caller directly.
        /// </summary>
        public ParkingSessionRepositoryLoadByCurrentUserResponse LoadByCurrentUser(ParkingSessionRepositoryLoadByCurrentUserRequest request)
        {
            // Conversion has to come first, because SetUserToken exists only on the service
            // message and not on the domain request.
            var actualRequest = Convert(request);
            // With no current principal, the request goes out without a token.
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                // The principal is looked up on every call rather than cached, so the token sent
                // belongs to whichever principal is current when the call starts. This same block
                // is repeated in all sixteen public methods, so any change to how the token is
                // obtained must be made in each of them.
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // The lifestyle scope has already been disposed by this point; the call uses only the
            // Guid value that was copied into the message.
            var serviceResponse = _repositoryService.LoadByCurrentUser(actualRequest);
            // The service reply goes to the subclass unchecked, so a null reply reaches Convert as
            // null.
            return Convert(serviceResponse);
        }

        /// <summary>
        /// In the Task form, request conversion and token stamping run synchronously before the
        /// task exists. An exception there is thrown by this method itself, not stored in the
        /// returned task.
        /// </summary>
        public Task<ParkingSessionRepositoryLoadByCurrentUserResponse> LoadByCurrentUserAsync(ParkingSessionRepositoryLoadByCurrentUserRequest request)
        {
            var actualRequest = Convert(request);
            // The lookup runs on the caller's thread. The principal that counts is the one current
            // there, not on the thread that later completes the call.
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // Response conversion runs inside the End delegate, so a failure there faults the
            // returned task.
            return Task<ParkingSessionRepositoryLoadByCurrentUserResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadByCurrentUser,
                result => Convert(_repositoryService.EndLoadByCurrentUser(result)),
                actualRequest,
                null
                );
        }

        public ParkingSessionRepositoryAddResponse Add(ParkingSessionRepositoryAddRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.Add(actualRequest);
            return Convert(serviceResponse);
        }

        /// <summary>
        /// Unlike the blocking Add, a failure in the service call or the reply conversion shows up
        /// only when the returned task is awaited or its Result is read.
        /// </summary>
        public Task<ParkingSessionRepositoryAddResponse> AddAsync(ParkingSessionRepositoryAddRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // FromAsync passes actualRequest as the single argument of BeginAdd and null as the
            // async state. The End delegate reads the reply through the same service instance that
            // began the call.
            return Task<ParkingSessionRepositoryAddResponse>.Factory.FromAsync(
                _repositoryService.BeginAdd,
                result => Convert(_repositoryService.EndAdd(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// Nothing here inspects the request. Which session is moved, and with what end time and
        /// price, depends entirely on the subclass's Convert and on the service.
        /// </summary>
        public ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse MoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.MoveToHistoryWithEndAndPriceAndDelete(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse> MoveToHistoryWithEndAndPriceAndDeleteAsync(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // FromAsync invokes the Begin method itself, so the request has already been started
            // by the time the task is returned.
            return Task<ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse>.Factory.FromAsync(
                _repositoryService.BeginMoveToHistoryWithEndAndPriceAndDelete,
                result => Convert(_repositoryService.EndMoveToHistoryWithEndAndPriceAndDelete(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// The service request for this query declares only the UserToken body member, so the
        /// converted message carries nothing but the token.
        /// </summary>
        public ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(actualRequest);
            // The matching service response declares no body members, so this Convert builds its
            // result from an empty message.
            return Convert(serviceResponse);
        }

        /// <summary>
        /// Awaiting the returned task yields the converted result. The End call and Convert both
        /// run on the thread that completes the asynchronous call.
        /// </summary>
        public Task<ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse> LoadByInvoiceDateInvoiceReferenceAndParkingSessionStateAsync(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            return Task<ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadByInvoiceDateInvoiceReferenceAndParkingSessionState,
                result => Convert(_repositoryService.EndLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// The service request for this query carries only CurrentTime besides the token, so the
        /// expiry cutoff is whatever Convert puts into CurrentTime.
        /// </summary>
        public ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse GetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.GetExpiredParkingSessionsWithTarifPlanId(actualRequest);
            return Convert(serviceResponse);
        }

        /// <summary>
        /// Same shape as the other Task forms; the list returned by
        /// EndGetExpiredParkingSessionsWithTarifPlanId reaches Convert inside the task.
        /// </summary>
        public Task<ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse> GetExpiredParkingSessionsWithTarifPlanIdAsync(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            return Task<ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse>.Factory.FromAsync(
                _repositoryService.BeginGetExpiredParkingSessionsWithTarifPlanId,
                result => Convert(_repositoryService.EndGetExpiredParkingSessionsWithTarifPlanId(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// The reply for this lookup declares no body members, so on success this Convert receives
        /// an empty service response.
        /// </summary>
        public ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse LoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadByLicensePlateAndParkingZoneName(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse> LoadByLicensePlateAndParkingZoneNameAsync(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            return Task<ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadByLicensePlateAndParkingZoneName,
                result => Convert(_repositoryService.EndLoadByLicensePlateAndParkingZoneName(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// Unlike the plate-and-zone lookup, this reply has a ParkingSession body member for
        /// Convert to map.
        /// </summary>
        public ParkingSessionRepositoryLoadByLicensePlateResponse LoadByLicensePlate(ParkingSessionRepositoryLoadByLicensePlateRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadByLicensePlate(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<ParkingSessionRepositoryLoadByLicensePlateResponse> LoadByLicensePlateAsync(ParkingSessionRepositoryLoadByLicensePlateRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            return Task<ParkingSessionRepositoryLoadByLicensePlateResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadByLicensePlate,
                result => Convert(_repositoryService.EndLoadByLicensePlate(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// The reply for this query carries a list whose element type is nested inside this
        /// method's own return type.
        /// </summary>
        public ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse LoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.LoadWithHistoryBySessionStartDateAndParkingSessionState(actualRequest);
            return Convert(serviceResponse);
        }

        public Task<ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse> LoadWithHistoryBySessionStartDateAndParkingSessionStateAsync(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            return Task<ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse>.Factory.FromAsync(
                _repositoryService.BeginLoadWithHistoryBySessionStartDateAndParkingSessionState,
                result => Convert(_repositoryService.EndLoadWithHistoryBySessionStartDateAndParkingSessionState(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// The base calls this before attaching the token. An implementation need not set
        /// UserToken, and any token it sets is overwritten whenever a principal is current.
        /// </summary>
        protected abstract ParkingSessionRepositoryServiceLoadByCurrentUserRequest Convert(ParkingSessionRepositoryLoadByCurrentUserRequest request);

        /// <summary>
        /// One overload serves both the blocking and the Task form, so it runs on different threads
        /// and must not depend on which thread calls it.
        /// </summary>
        protected abstract ParkingSessionRepositoryLoadByCurrentUserResponse Convert(ParkingSessionRepositoryServiceLoadByCurrentUserResponse response);

        protected abstract ParkingSessionRepositoryServiceAddRequest Convert(ParkingSessionRepositoryAddRequest request);

        protected abstract ParkingSessionRepositoryAddResponse Convert(ParkingSessionRepositoryServiceAddResponse response);

        protected abstract ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest Convert(ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteRequest request);

        protected abstract ParkingSessionRepositoryMoveToHistoryWithEndAndPriceAndDeleteResponse Convert(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse response);

        protected abstract ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest Convert(ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request);

        protected abstract ParkingSessionRepositoryLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse Convert(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse response);

        /// <summary>
        /// Builds the service message whose only data besides the token is CurrentTime.
        /// </summary>
        protected abstract ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest Convert(ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdRequest request);

        protected abstract ParkingSessionRepositoryGetExpiredParkingSessionsWithTarifPlanIdResponse Convert(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse response);

        protected abstract ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest Convert(ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameRequest request);

        protected abstract ParkingSessionRepositoryLoadByLicensePlateAndParkingZoneNameResponse Convert(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse response);

        protected abstract ParkingSessionRepositoryServiceLoadByLicensePlateRequest Convert(ParkingSessionRepositoryLoadByLicensePlateRequest request);

        protected abstract ParkingSessionRepositoryLoadByLicensePlateResponse Convert(ParkingSessionRepositoryServiceLoadByLicensePlateResponse response);

        protected abstract ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest Convert(ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request);

        protected abstract ParkingSessionRepositoryLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse Convert(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse response);

        /// <summary>
        /// Both forms of every operation share this one channel, so disposing ends it for all of
        /// them.
        /// </summary>
        public void Dispose()
        {
            var comObj = (ICommunicationObject)_repositoryService;
            // A faulted WCF channel cannot be closed gracefully, because Close on it throws; Abort
            // tears it down instead.
            if (comObj.State == CommunicationState.Faulted)
            {
                comObj.Abort();
            }
            else
            {
                // Close performs the orderly shutdown. Any exception it raises, such as a timeout,
                // propagates out of Dispose.
                comObj.Close();
            }
        }
    }
}
