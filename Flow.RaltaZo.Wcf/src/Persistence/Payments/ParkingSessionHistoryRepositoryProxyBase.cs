/*
 * Each of the four operations runs the same steps: convert the domain request, read the current
 * principal inside a using block, set its user token when a principal exists, call the injected
 * service, and convert the reply back. Synchronous methods call the service directly. Asynchronous
 * ones wrap the service's Begin/End pair with Task.Factory.FromAsync. The Convert overloads share
 * one name and are chosen by argument type, so each call site picks its conversion from the
 * message type it holds. The injected service is the only state, and it is shared by all
 * operations and by Dispose.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Client-side parking session history repository that adds the current user's token to each request and
    /// converts between domain messages and service messages; subclasses supply the conversions. The
    /// injected service must also be an ICommunicationObject, because Dispose casts it.
    /// </summary>
    public abstract class ParkingSessionHistoryRepositoryProxyBase : IParkingSessionHistoryRepository, IDisposable
    {
        /// <summary>
        /// Set once in the constructor, so Dispose closes the same object that every earlier call
        /// used.
        /// </summary>
        private readonly IParkingSessionHistoryRepositoryService _repositoryService;

        /// <summary>
        /// No null check is done: a null service first shows up as a NullReferenceException at the
        /// first call or at Dispose.
        /// </summary>
        protected ParkingSessionHistoryRepositoryProxyBase(IParkingSessionHistoryRepositoryService repositoryService)
        {
            _repositoryService = repositoryService;
        }

        public ParkingSessionHistoryRepositoryGetByCurrentUserResponse GetByCurrentUser(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request)
        {
            // Conversion comes first because the token is written onto the service request, which
            // exists only after Convert returns it.
            var actualRequest = Convert(request);
            // With no current principal, the request goes out without a token.
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                // Only the token is taken from the principal. The holder is disposed at the end of
                // the using block, before the service call, so it is not held while waiting for
                // the reply.
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // Any exception from the service reaches the caller unchanged, and the reply is
            // converted only after a successful return.
            var serviceResponse = _repositoryService.GetByCurrentUser(actualRequest);
            return Convert(serviceResponse);
        }

        /// <summary>
        /// The token is read on the calling thread before the task is created, so the caller's
        /// principal is used, not whatever is current on the thread where the reply completes.
        /// </summary>
        public Task<ParkingSessionHistoryRepositoryGetByCurrentUserResponse> GetByCurrentUserAsync(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            // Response conversion runs inside the End delegate, so a failure there faults the
            // returned task.
            return Task<ParkingSessionHistoryRepositoryGetByCurrentUserResponse>.Factory.FromAsync(
                _repositoryService.BeginGetByCurrentUser,
                result => Convert(_repositoryService.EndGetByCurrentUser(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// Same sequence as GetByCurrentUser, using the by-period service operation and its Convert
        /// overloads.
        /// </summary>
        public ParkingSessionHistoryRepositoryGetByPeriodResponse GetByPeriod(ParkingSessionHistoryRepositoryGetByPeriodRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            var serviceResponse = _repositoryService.GetByPeriod(actualRequest);
            return Convert(serviceResponse);
        }

        /// <summary>
        /// Same asynchronous pattern as GetByCurrentUserAsync, with the token read before FromAsync
        /// starts the call.
        /// </summary>
        public Task<ParkingSessionHistoryRepositoryGetByPeriodResponse> GetByPeriodAsync(ParkingSessionHistoryRepositoryGetByPeriodRequest request)
        {
            var actualRequest = Convert(request);
            using (var lifestyled = Lifestyle<string, Domain.Security.IPrincipal>.Current())
            {
                if (lifestyled.Instance != null) { actualRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value); }
            }
            return Task<ParkingSessionHistoryRepositoryGetByPeriodResponse>.Factory.FromAsync(
                _repositoryService.BeginGetByPeriod,
                result => Convert(_repositoryService.EndGetByPeriod(result)),
                actualRequest,
                null
                );
        }

        /// <summary>
        /// Request direction: builds the service message that receives the user token. The response
        /// overloads below run the other way.
        /// </summary>
        protected abstract ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest Convert(ParkingSessionHistoryRepositoryGetByCurrentUserRequest request);

        protected abstract ParkingSessionHistoryRepositoryGetByCurrentUserResponse Convert(ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse response);

        protected abstract ParkingSessionHistoryRepositoryServiceGetByPeriodRequest Convert(ParkingSessionHistoryRepositoryGetByPeriodRequest request);

        protected abstract ParkingSessionHistoryRepositoryGetByPeriodResponse Convert(ParkingSessionHistoryRepositoryServiceGetByPeriodResponse response);

        /// <summary>
        /// Close on a faulted object throws, so Abort is used for that state. The cast throws
        /// InvalidCastException if the injected service is not a communication object.
        /// </summary>
        public void Dispose()
        {
            var comObj = (ICommunicationObject)_repositoryService;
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
