/*
 * Adapts the domain-side parking meter repository onto a service client. Each operation converts
 * the caller's request into a service request through an abstract Convert overload, attaches the
 * current principal's user token when a principal exists, calls the service, and converts the
 * reply back. The principal is looked up and released inside every call, so the token belongs to
 * whoever is current at call time, not at construction. Dispose ends the client's lifetime by
 * closing it, or by aborting it if it has faulted.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Security;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Persistence.Terminals
{
	/// <summary>
	/// Subclasses supply only the type mappings; this base fixes the call sequence and the client's
	/// lifetime.
	/// </summary>
	public abstract class ParkingMeterRepositoryProxyBase : IParkingMeterRepository, IDisposable
	{
		/// <summary>
		/// Dispose casts this to ICommunicationObject, so the instance passed in must implement
		/// that interface or Dispose throws InvalidCastException.
		/// </summary>
		private readonly IParkingMeterRepositoryService _repositoryService;

        /// <summary>
        /// Each operation has a pair of overloads: one maps the domain request to the service
        /// request, the other maps the service response back. Overload resolution picks the right
        /// one by parameter type.
        /// </summary>
        protected abstract ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest Convert(ParkingMeterRepositoryLoadNearestByGeoLocationRequest request);
        protected abstract ParkingMeterRepositoryLoadNearestByGeoLocationResponse Convert(ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse response);
        protected abstract ParkingMeterRepositoryServiceLoadDefaultByCityRequest Convert(ParkingMeterRepositoryLoadDefaultByCityRequest request);
        protected abstract ParkingMeterRepositoryLoadDefaultByCityResponse Convert(ParkingMeterRepositoryServiceLoadDefaultByCityResponse response);
        protected abstract ParkingMeterRepositoryServiceLoadByCityRequest Convert(ParkingMeterRepositoryLoadByCityRequest request);
        protected abstract ParkingMeterRepositoryLoadByCityResponse Convert(ParkingMeterRepositoryServiceLoadByCityResponse response);
        protected abstract ParkingMeterRepositoryServiceLoadByIdRequest Convert(ParkingMeterRepositoryLoadByIdRequest request);
        protected abstract ParkingMeterRepositoryLoadByIdResponse Convert(ParkingMeterRepositoryServiceLoadByIdResponse response);
        protected abstract ParkingMeterRepositoryServiceLoadByNameRequest Convert(ParkingMeterRepositoryLoadByNameRequest request);
        protected abstract ParkingMeterRepositoryLoadByNameResponse Convert(ParkingMeterRepositoryServiceLoadByNameResponse response);

		/// <summary>
		/// The argument is stored without a null check, so a null service surfaces only at the
		/// first operation or at Dispose.
		/// </summary>
		protected ParkingMeterRepositoryProxyBase(IParkingMeterRepositoryService repositoryService)
		{
			_repositoryService = repositoryService;
		}

		public ParkingMeterRepositoryLoadNearestByGeoLocationResponse LoadNearestByGeoLocation(ParkingMeterRepositoryLoadNearestByGeoLocationRequest request)
		{
		    // Conversion comes first because SetUserToken mutates the converted service request,
		    // leaving the caller's request untouched.
		    var requestWCF = Convert(request);
            // The using releases the lifestyle wrapper as soon as the token is read, before the
            // remote call. When Instance is null the request is sent with no token. Account and
            // UserToken are dereferenced without checks once a principal exists.
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            // This is a blocking call. Service exceptions propagate unchanged, and the response is
            // converted only when the call succeeds.
            var response = _repositoryService.LoadNearestByGeoLocation(requestWCF);

            return Convert(response);
		}

        /// <summary>
        /// Conversion and the token step run synchronously on the calling thread before the task
        /// exists. A failure in either is thrown directly rather than faulting the returned task.
        /// </summary>
        public Task<ParkingMeterRepositoryLoadNearestByGeoLocationResponse> LoadNearestByGeoLocationAsync(ParkingMeterRepositoryLoadNearestByGeoLocationRequest request)
		{
            var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            // FromAsync passes requestWCF as the Begin argument, with null as the state object.
            // EndLoadNearestByGeoLocation and the response Convert run in the end-method delegate,
            // so a failure there faults the task instead of being thrown to the caller.
            return Task.Factory.FromAsync(
                _repositoryService.BeginLoadNearestByGeoLocation,
                result => Convert(_repositoryService.EndLoadNearestByGeoLocation(result)),
                requestWCF,
                null);
		}

        /// <summary>
        /// This follows the same convert, token and call sequence as LoadNearestByGeoLocation,
        /// using the default-by-city request and response types.
        /// </summary>
        public ParkingMeterRepositoryLoadDefaultByCityResponse LoadDefaultByCity(ParkingMeterRepositoryLoadDefaultByCityRequest request)
		{
		    var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            var response = _repositoryService.LoadDefaultByCity(requestWCF);

            return Convert(response);
		}

        /// <summary>
        /// Like LoadNearestByGeoLocationAsync, conversion and token failures throw synchronously,
        /// while End and response conversion failures fault the task.
        /// </summary>
        public Task<ParkingMeterRepositoryLoadDefaultByCityResponse> LoadDefaultByCityAsync(ParkingMeterRepositoryLoadDefaultByCityRequest request)
		{
            var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(
                _repositoryService.BeginLoadDefaultByCity,
                result => Convert(_repositoryService.EndLoadDefaultByCity(result)),
                requestWCF,
                null);
		}

        /// <summary>
        /// This follows the same synchronous sequence, applied to the by-city operation.
        /// </summary>
        public ParkingMeterRepositoryLoadByCityResponse LoadByCity(ParkingMeterRepositoryLoadByCityRequest request)
		{
		    var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            var response = _repositoryService.LoadByCity(requestWCF);

            return Convert(response);
		}

        /// <summary>
        /// The Begin/End pair is wrapped into a task here exactly as in the other async methods.
        /// </summary>
        public Task<ParkingMeterRepositoryLoadByCityResponse> LoadByCityAsync(ParkingMeterRepositoryLoadByCityRequest request)
		{
            var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(
                _repositoryService.BeginLoadByCity,
                result => Convert(_repositoryService.EndLoadByCity(result)),
                requestWCF,
                null);
		}

        /// <summary>
        /// This follows the same sequence for the by-id operation; what identifies the meter is
        /// decided entirely by the subclass's Convert.
        /// </summary>
        public ParkingMeterRepositoryLoadByIdResponse LoadById(ParkingMeterRepositoryLoadByIdRequest request)
		{
		    var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            var response = _repositoryService.LoadById(requestWCF);

            return Convert(response);
		}

        /// <summary>
        /// The token is attached before FromAsync starts the call, so it is already on requestWCF
        /// when BeginLoadById sends it.
        /// </summary>
        public Task<ParkingMeterRepositoryLoadByIdResponse> LoadByIdAsync(ParkingMeterRepositoryLoadByIdRequest request)
		{
            var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(
                _repositoryService.BeginLoadById,
                result => Convert(_repositoryService.EndLoadById(result)),
                requestWCF,
                null);
		}

        /// <summary>
        /// This follows the same synchronous sequence for the by-name operation.
        /// </summary>
        public ParkingMeterRepositoryLoadByNameResponse LoadByName(ParkingMeterRepositoryLoadByNameRequest request)
		{
		    var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            var response = _repositoryService.LoadByName(requestWCF);

            return Convert(response);
		}

        /// <summary>
        /// This is the async by-name variant, with the same split between synchronous and
        /// task-borne failures.
        /// </summary>
        public Task<ParkingMeterRepositoryLoadByNameResponse> LoadByNameAsync(ParkingMeterRepositoryLoadByNameRequest request)
		{
            var requestWCF = Convert(request);
            using (var principal = Lifestyle<string, IPrincipal>.Current())
            {
                if (principal.Instance != null)
                {
                    requestWCF.SetUserToken(principal.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(
                _repositoryService.BeginLoadByName,
                result => Convert(_repositoryService.EndLoadByName(result)),
                requestWCF,
                null);
		}

		/// <summary>
		/// Dispose does not reset the field, so any operation called after Dispose still goes to
		/// the closed or aborted client.
		/// </summary>
		public void Dispose()
		{
			var commObject = (ICommunicationObject)_repositoryService;
			// Calling Close on a faulted communication object throws, so a faulted client is
			// aborted instead. Any other state gets a graceful Close.
			if (commObject.State == CommunicationState.Faulted)
			{
				commObject.Abort();
			}
			else
			{
				commObject.Close();
			}
		}
	}
}
