using System;
using System.Threading.Tasks;
using System.ServiceModel;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Security;

namespace Flow.RaltaZo.Logic.Payments
{
	/// <summary>
	/// ParkingSessionLogicProxyBase.
	/// </summary>
	public abstract class ParkingSessionLogicProxyBase : IParkingSessionLogic, IDisposable
	{
		/// <summary>
		/// This one service instance is shared by every call and is closed by Dispose, so the proxy
		/// cannot be used after Dispose.
		/// </summary>
		private readonly IParkingSessionLogicService _logicService;

		/// <summary>
		/// Each operation has a pair of mappings that a subclass must supply: one maps the logic
		/// request to the service request, the other maps the service response back. Every public
		/// method calls both around a single service call.
		/// </summary>
		protected abstract ParkingSessionLogicServiceStartRequest Convert(ParkingSessionLogicStartRequest request);
		protected abstract ParkingSessionLogicStartResponse Convert(ParkingSessionLogicServiceStartResponse response);

		protected abstract ParkingSessionLogicServiceStopRequest Convert(ParkingSessionLogicStopRequest request);
		protected abstract ParkingSessionLogicStopResponse Convert(ParkingSessionLogicServiceStopResponse response);

		protected abstract ParkingSessionLogicServiceCheckCurrentRequest Convert(ParkingSessionLogicCheckCurrentRequest request);
		protected abstract ParkingSessionLogicCheckCurrentResponse Convert(ParkingSessionLogicServiceCheckCurrentResponse response);

		protected abstract ParkingSessionLogicServiceEndExpiredSessionsRequest Convert(ParkingSessionLogicEndExpiredSessionsRequest request);
		protected abstract ParkingSessionLogicEndExpiredSessionsResponse Convert(ParkingSessionLogicServiceEndExpiredSessionsResponse response);

		protected abstract ParkingSessionLogicServicePayClosedParkingSessionsRequest Convert(ParkingSessionLogicPayClosedParkingSessionsRequest request);
		protected abstract ParkingSessionLogicPayClosedParkingSessionsResponse Convert(ParkingSessionLogicServicePayClosedParkingSessionsResponse response);

		protected abstract ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest Convert(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request);
		protected abstract ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse Convert(ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse response);

		protected abstract ParkingSessionLogicServiceStopByCustomerRequest Convert(ParkingSessionLogicStopByCustomerRequest request);
		protected abstract ParkingSessionLogicStopByCustomerResponse Convert(ParkingSessionLogicServiceStopByCustomerResponse response);


		/// <summary>
		/// Initializes a new instance of the <see cref="ParkingSessionLogicProxyBase"/> class.
		/// </summary>
		/// <param name="logicService">Logic service.</param>
		protected ParkingSessionLogicProxyBase(IParkingSessionLogicService logicService)
		{
			// No null check is made here. A null service surfaces later, as a
			// NullReferenceException on the first call or on Dispose.
			_logicService = logicService;
		}
	
		#region IParkingSessionLogic implementation
		/// <summary>
		/// Start the specified request.
		/// </summary>
		/// <param name="request">Request.</param>
		public ParkingSessionLogicStartResponse Start(ParkingSessionLogicStartRequest request)
		{
			// Convert runs first so the token lands on the service-side request object. If Convert
			// throws, no remote call is made.
			var serviceRequest = Convert(request);
			// The current principal is read and the scope is disposed before the remote call, so
			// the token is captured synchronously on the calling thread. Moving the remote call
			// inside this block would keep the scope open for the length of the call.
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				// With no signed-in principal, the request is sent without a user token and the
				// server decides how to respond. When a principal exists, Account and UserToken
				// are dereferenced without null checks.
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			// The blocking call ties up the calling thread until the service replies or the
			// binding's timeout expires.
			return Convert(_logicService.Start(serviceRequest));
		}

		/// <summary>
		/// Starts the async.
		/// </summary>
		/// <returns>The async.</returns>
		/// <param name="request">Request.</param>
		public Task<ParkingSessionLogicStartResponse> StartAsync(ParkingSessionLogicStartRequest request)
		{
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			// The token is written into serviceRequest before FromAsync runs, because the
			// lifestyle scope above is already disposed by the time the operation begins.
			// FromAsync passes serviceRequest as the single argument to BeginStart, and the state
			// object is null. The response is converted inside the end callback, so a failure in
			// EndStart or in Convert faults the returned task and is not thrown to the caller.
			return Task
				.Factory
				.FromAsync(
					_logicService.BeginStart,
					result => Convert(_logicService.EndStart(result)),
					serviceRequest,
					null);
		}

		/// <summary>
		/// Stop the specified request.
		/// </summary>
		/// <param name="request">Request.</param>
		public ParkingSessionLogicStopResponse Stop(ParkingSessionLogicStopRequest request)
		{
			// Stop follows the same order as Start: convert, attach the token, then call.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Convert(_logicService.Stop(serviceRequest));
		}

		/// <summary>
		/// Stops the async.
		/// </summary>
		/// <returns>The async.</returns>
		/// <param name="request">Request.</param>
		public Task<ParkingSessionLogicStopResponse> StopAsync(ParkingSessionLogicStopRequest request)
		{
			// This follows the same token-then-FromAsync order as StartAsync. Exceptions from
			// EndStop or Convert fault the task.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Task
				.Factory
				.FromAsync(
					_logicService.BeginStop,
					result => Convert(_logicService.EndStop(result)),
					serviceRequest,
					null);
		}

		/// <summary>
		/// Checks the current.
		/// </summary>
		/// <returns>The current.</returns>
		/// <param name="request">Request.</param>
		public ParkingSessionLogicCheckCurrentResponse CheckCurrent(ParkingSessionLogicCheckCurrentRequest request)
		{
			// The token is attached under the same rule as Start, and it is left unset when there
			// is no principal.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Convert(_logicService.CheckCurrent(serviceRequest));
		}

		/// <summary>
		/// Checks the current async.
		/// </summary>
		/// <returns>The current async.</returns>
		/// <param name="request">Request.</param>
		public Task<ParkingSessionLogicCheckCurrentResponse> CheckCurrentAsync(ParkingSessionLogicCheckCurrentRequest request)
		{
			// The principal is captured before the asynchronous call begins, under the same rule
			// as StartAsync.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Task
				.Factory
				.FromAsync(
					_logicService.BeginCheckCurrent,
					result => Convert(_logicService.EndCheckCurrent(result)),
					serviceRequest,
					null);
		}

		/// <summary>
		/// Ends the expired sessions.
		/// </summary>
		/// <returns>The expired sessions.</returns>
		/// <param name="request">Request.</param>
		public ParkingSessionLogicEndExpiredSessionsResponse EndExpiredSessions(ParkingSessionLogicEndExpiredSessionsRequest request)
		{
			// The token is attached before the request is sent, as in Start.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Convert(_logicService.EndExpiredSessions(serviceRequest));
		}

		/// <summary>
		/// Ends the expired sessions async.
		/// </summary>
		/// <returns>The expired sessions async.</returns>
		/// <param name="request">Request.</param>
		public Task<ParkingSessionLogicEndExpiredSessionsResponse> EndExpiredSessionsAsync(ParkingSessionLogicEndExpiredSessionsRequest request)
		{
			// This follows the same token-then-FromAsync order as StartAsync.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Task
				.Factory
				.FromAsync(
					_logicService.BeginEndExpiredSessions,
					result => Convert(_logicService.EndEndExpiredSessions(result)),
					serviceRequest,
					null);
		}

		/// <summary>
		/// Pays the closed parking sessions.
		/// </summary>
		/// <returns>The closed parking sessions.</returns>
		/// <param name="request">Request.</param>
		public ParkingSessionLogicPayClosedParkingSessionsResponse PayClosedParkingSessions(ParkingSessionLogicPayClosedParkingSessionsRequest request)
		{
			// The token is attached before payment is requested, as in Start.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Convert(_logicService.PayClosedParkingSessions(serviceRequest));
		}

		/// <summary>
		/// Pays the closed parking sessions async.
		/// </summary>
		/// <returns>The closed parking sessions async.</returns>
		/// <param name="request">Request.</param>
		public Task<ParkingSessionLogicPayClosedParkingSessionsResponse> PayClosedParkingSessionsAsync(ParkingSessionLogicPayClosedParkingSessionsRequest request)
		{
			// This follows the same token-then-FromAsync order as StartAsync.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Task
				.Factory
				.FromAsync(
					_logicService.BeginPayClosedParkingSessions,
					result => Convert(_logicService.EndPayClosedParkingSessions(result)),
					serviceRequest,
					null);
		}

		/// <summary>
		/// Starts the by parking meter name and plate number.
		/// </summary>
		/// <returns>The by parking meter name and plate number.</returns>
		/// <param name="request">Request.</param>
		public ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse StartByParkingMeterNameAndPlateNumber(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request)
		{
			// The token is attached before the request is sent, as in Start.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Convert(_logicService.StartByParkingMeterNameAndPlateNumber(serviceRequest));
		}

		/// <summary>
		/// Starts the by parking meter name and plate number async.
		/// </summary>
		/// <returns>The by parking meter name and plate number async.</returns>
		/// <param name="request">Request.</param>
		public Task<ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse> StartByParkingMeterNameAndPlateNumberAsync(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request)
		{
			// This follows the same token-then-FromAsync order as StartAsync.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Task
				.Factory
				.FromAsync(
					_logicService.BeginStartByParkingMeterNameAndPlateNumber,
					result => Convert(_logicService.EndStartByParkingMeterNameAndPlateNumber(result)),
					serviceRequest,
					null);
		}

		/// <summary>
		/// Stops the by customer.
		/// </summary>
		/// <returns>The by customer.</returns>
		/// <param name="request">Request.</param>
		public ParkingSessionLogicStopByCustomerResponse StopByCustomer(ParkingSessionLogicStopByCustomerRequest request)
		{
			// The token is attached before the request is sent, as in Start.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Convert(_logicService.StopByCustomer(serviceRequest));
		}

		/// <summary>
		/// Stops the by customer async.
		/// </summary>
		/// <returns>The by customer async.</returns>
		/// <param name="request">Request.</param>
		public Task<ParkingSessionLogicStopByCustomerResponse> StopByCustomerAsync(ParkingSessionLogicStopByCustomerRequest request)
		{
			// This follows the same token-then-FromAsync order as StartAsync.
			var serviceRequest = Convert(request);
			using (var lifestyled = Lifestyle<string, IPrincipal>.Current())
			{
				if (lifestyled.Instance != null)
					serviceRequest.SetUserToken(lifestyled.Instance.Account.UserToken.Value);
			}
			return Task
				.Factory
				.FromAsync(
					_logicService.BeginStopByCustomer,
					result => Convert(_logicService.EndStopByCustomer(result)),
					serviceRequest,
					null);
		}
		#endregion

		/// <summary>
		/// Releases all resource used by the <see cref="ParkingSessionLogicProxyBase"/> object.
		/// </summary>
		/// <remarks>Call <see cref="Dispose"/> when you are finished using the
		/// <see cref="ParkingSessionLogicProxyBase"/>. The <see cref="Dispose"/> method leaves the
		/// <see cref="ParkingSessionLogicProxyBase"/> in an unusable state. After calling <see cref="Dispose"/>, you
		/// must release all references to the <see cref="ParkingSessionLogicProxyBase"/> so the garbage
		/// collector can reclaim the memory that the <see cref="ParkingSessionLogicProxyBase"/> was occupying.</remarks>
		public void Dispose()
		{
			// The service is assumed to also be a WCF client channel. If an implementation does
			// not implement ICommunicationObject, this cast throws InvalidCastException and
			// nothing is closed.
			var clientChannel = (ICommunicationObject)_logicService;
			// A faulted WCF channel throws CommunicationObjectFaultedException from Close, so it
			// must be aborted instead. Abort then returns early, because Close must not follow it.
			if (clientChannel.State == CommunicationState.Faulted)
			{
				clientChannel.Abort();
				return;
			}

			// Close waits for pending work to finish and can itself throw on a communication error
			// or timeout. Here that exception propagates out of Dispose.
			clientChannel.Close();
		}
	}
}
