/*
 * Client side of the parking session repository service over WCF, offering eight operations both
 * as a blocking call and as a Begin/End pair. The outer proxy only forwards to Channel, which
 * ClientBase fills from the CreateChannel override, so every call lands in the nested channel
 * class. There, Begin packs the request message into a one-element argument array and starts the
 * call by operation name. End finishes it with an empty argument array and casts the returned
 * object. The blocking form joins Begin and End through a task and waits on it, and Dispose ends
 * the client, so it must follow the last call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Payments
{
    /// <summary>
    /// Client for the parking session repository service. Each call is forwarded to the channel that
    /// CreateChannel returns, and Dispose closes or aborts the client.
    /// </summary>
    public class ParkingSessionRepositoryServiceProxy : ClientBase<IParkingSessionRepositoryService>, IParkingSessionRepositoryService, IDisposable
    {
        /// <summary>
        /// The binding and address go straight to ClientBase, so no endpoint is read from
        /// configuration and nothing is opened here.
        /// </summary>
        public ParkingSessionRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ClientBase calls this to obtain the object behind Channel. Returning the nested
        /// ChannelBase routes every call through BeginInvoke and EndInvoke on this client's own
        /// inner channel, because the channel is built from this instance.
        /// </summary>
        protected override IParkingSessionRepositoryService CreateChannel()
        {
            return new ParkingSessionRepositoryServiceChannel(this);
        }

        /// <summary>
        /// Blocking forward. The nested channel's version starts the call through
        /// BeginLoadByCurrentUser and waits on EndLoadByCurrentUser, so both paths produce the same
        /// request on the wire.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(ParkingSessionRepositoryServiceLoadByCurrentUserRequest request)
        {
            return Channel.LoadByCurrentUser(request);
        }

        /// <summary>
        /// The returned IAsyncResult must later be handed to EndLoadByCurrentUser on this same
        /// proxy. That call is where the reply is read and where any fault is thrown.
        /// </summary>
        public IAsyncResult BeginLoadByCurrentUser(ParkingSessionRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByCurrentUser(request, callback, asyncState);
        }

        /// <summary>
        /// Blocks if the call has not finished yet. It is meant to be called once for each result
        /// returned by BeginLoadByCurrentUser.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result)
        {
            return Channel.EndLoadByCurrentUser(result);
        }

        /// <summary>
        /// Blocking forward of Add, which waits for the service's reply before returning.
        /// </summary>
        public ParkingSessionRepositoryServiceAddResponse Add(ParkingSessionRepositoryServiceAddRequest request)
        {
            return Channel.Add(request);
        }

        /// <summary>
        /// Starts Add without waiting. The callback, if any, runs when the reply or fault is ready,
        /// and it can call EndAdd with the result it receives.
        /// </summary>
        public IAsyncResult BeginAdd(ParkingSessionRepositoryServiceAddRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginAdd(request, callback, asyncState);
        }

        /// <summary>
        /// Yields the Add response, or throws the fault that the service returned.
        /// </summary>
        public ParkingSessionRepositoryServiceAddResponse EndAdd(IAsyncResult result)
        {
            return Channel.EndAdd(result);
        }

        /// <summary>
        /// Blocking forward. An exception is the only failure signal here, because the response
        /// message has no body.
        /// </summary>
        public ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse MoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest request)
        {
            return Channel.MoveToHistoryWithEndAndPriceAndDelete(request);
        }

        /// <summary>
        /// Starts the move to history. Completion carries no data, only success or a fault seen at
        /// the End call.
        /// </summary>
        public IAsyncResult BeginMoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginMoveToHistoryWithEndAndPriceAndDelete(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the bodiless response. Reaching the return without an exception means the
        /// service call succeeded.
        /// </summary>
        public ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse EndMoveToHistoryWithEndAndPriceAndDelete(IAsyncResult result)
        {
            return Channel.EndMoveToHistoryWithEndAndPriceAndDelete(result);
        }

        /// <summary>
        /// Blocking forward of the invoice date, invoice reference and session state lookup.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request)
        {
            return Channel.LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(request);
        }

        /// <summary>
        /// Starts the invoice lookup. The asyncState object is passed through unchanged and shows
        /// up again as the result's AsyncState.
        /// </summary>
        public IAsyncResult BeginLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the invoice lookup and returns its response message.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse EndLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(IAsyncResult result)
        {
            return Channel.EndLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(result);
        }

        /// <summary>
        /// Blocking forward of the expired sessions query.
        /// </summary>
        public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse GetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest request)
        {
            return Channel.GetExpiredParkingSessionsWithTarifPlanId(request);
        }

        /// <summary>
        /// Starts the expired sessions query without blocking the caller.
        /// </summary>
        public IAsyncResult BeginGetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginGetExpiredParkingSessionsWithTarifPlanId(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the expired sessions query and returns its response.
        /// </summary>
        public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse EndGetExpiredParkingSessionsWithTarifPlanId(IAsyncResult result)
        {
            return Channel.EndGetExpiredParkingSessionsWithTarifPlanId(result);
        }

        /// <summary>
        /// Blocking forward of the lookup by license plate and parking zone name.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse LoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest request)
        {
            return Channel.LoadByLicensePlateAndParkingZoneName(request);
        }

        /// <summary>
        /// Starts the plate and zone lookup, which is finished by
        /// EndLoadByLicensePlateAndParkingZoneName.
        /// </summary>
        public IAsyncResult BeginLoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByLicensePlateAndParkingZoneName(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the plate and zone lookup response, or throws its fault.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse EndLoadByLicensePlateAndParkingZoneName(IAsyncResult result)
        {
            return Channel.EndLoadByLicensePlateAndParkingZoneName(result);
        }

        /// <summary>
        /// Blocking forward of the plate-only lookup.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByLicensePlateResponse LoadByLicensePlate(ParkingSessionRepositoryServiceLoadByLicensePlateRequest request)
        {
            return Channel.LoadByLicensePlate(request);
        }

        /// <summary>
        /// Starts the plate-only lookup.
        /// </summary>
        public IAsyncResult BeginLoadByLicensePlate(ParkingSessionRepositoryServiceLoadByLicensePlateRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByLicensePlate(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the plate-only lookup.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadByLicensePlateResponse EndLoadByLicensePlate(IAsyncResult result)
        {
            return Channel.EndLoadByLicensePlate(result);
        }

        /// <summary>
        /// Blocking forward of the history-inclusive query by session start date and session state.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse LoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request)
        {
            return Channel.LoadWithHistoryBySessionStartDateAndParkingSessionState(request);
        }

        /// <summary>
        /// Starts the history-inclusive query.
        /// </summary>
        public IAsyncResult BeginLoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadWithHistoryBySessionStartDateAndParkingSessionState(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the history-inclusive query and returns its response.
        /// </summary>
        public ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse EndLoadWithHistoryBySessionStartDateAndParkingSessionState(IAsyncResult result)
        {
            return Channel.EndLoadWithHistoryBySessionStartDateAndParkingSessionState(result);
        }

        /// <summary>
        /// Ends the client's lifetime. After this the proxy cannot make further calls.
        /// </summary>
        public void Dispose()
        {
            // The same object viewed as ICommunicationObject, which exposes State, Abort and
            // Close.
            ICommunicationObject communicationObject = this;
            // Close on a faulted communication object throws, so the faulted case takes a separate
            // branch.
            if (communicationObject.State == CommunicationState.Faulted)
            {
                // Abort tears the channel down at once and sends nothing to the service.
                communicationObject.Abort();
            }
            else
            {
                // Close shuts down gracefully and waits for calls still in progress. Because it
                // talks to the service, it can throw on a timeout or a communication error.
                communicationObject.Close();
            }
        }

        /// <summary>
        /// Implements the contract on ChannelBase. The operation name strings must match the
        /// contract's operation names.
        /// </summary>
        private class ParkingSessionRepositoryServiceChannel : ChannelBase<IParkingSessionRepositoryService>, IParkingSessionRepositoryService
        {
            /// <summary>
            /// Ties the channel to the given client, so BeginInvoke and EndInvoke run over that
            /// client's inner channel.
            /// </summary>
            public ParkingSessionRepositoryServiceChannel(ClientBase<IParkingSessionRepositoryService> client) : base(client)
            {
            }

            public ParkingSessionRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(ParkingSessionRepositoryServiceLoadByCurrentUserRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task<ParkingSessionRepositoryServiceLoadByCurrentUserResponse>.Factory.FromAsync(
                    BeginLoadByCurrentUser,
                    result => EndLoadByCurrentUser(result),
                    request,
                    null).Result;
            }

            /// <summary>
            /// Each operation takes one whole message contract as its only parameter, so the
            /// argument array has exactly one slot.
            /// </summary>
            public IAsyncResult BeginLoadByCurrentUser(ParkingSessionRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // ChannelBase turns the operation name plus arguments into a message and sends it.
                // The returned IAsyncResult is what EndLoadByCurrentUser needs.
                return base.BeginInvoke("LoadByCurrentUser", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result)
            {
                // No out or ref parameters exist, so the array for returned values is empty and
                // the reply comes back as the return value.
                object[] _args = new object[0];
                // EndInvoke returns object, which the cast makes typed. A fault reply is raised by
                // EndInvoke before the cast is reached.
                return (ParkingSessionRepositoryServiceLoadByCurrentUserResponse)base.EndInvoke("LoadByCurrentUser", _args, result);
            }

            public ParkingSessionRepositoryServiceAddResponse Add(ParkingSessionRepositoryServiceAddRequest request)
            {
                // The task factory calls BeginAdd with the request, then completes the task
                // through EndAdd. The async state is null because nothing reads it.
                return Task<ParkingSessionRepositoryServiceAddResponse>.Factory.FromAsync(
                    BeginAdd,
                    result => EndAdd(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginAdd(ParkingSessionRepositoryServiceAddRequest request, AsyncCallback callback, object asyncState)
            {
                // The request is the sole argument, matching the single-parameter contract.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("Add", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceAddResponse EndAdd(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Casts the untyped reply to the Add response. A fault is thrown by EndInvoke
                // instead.
                return (ParkingSessionRepositoryServiceAddResponse)base.EndInvoke("Add", _args, result);
            }

            public ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse MoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest request)
            {
                // Same blocking pattern as Add. Even with an empty response body, the wait still
                // carries any fault back to the caller.
                return Task<ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse>.Factory.FromAsync(
                    BeginMoveToHistoryWithEndAndPriceAndDelete,
                    result => EndMoveToHistoryWithEndAndPriceAndDelete(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginMoveToHistoryWithEndAndPriceAndDelete(ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteRequest request, AsyncCallback callback, object asyncState)
            {
                // One slot holds the move request message.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("MoveToHistoryWithEndAndPriceAndDelete", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse EndMoveToHistoryWithEndAndPriceAndDelete(IAsyncResult result)
            {
                object[] _args = new object[0];
                // The cast only confirms the reply type, since the response has no members to
                // read.
                return (ParkingSessionRepositoryServiceMoveToHistoryWithEndAndPriceAndDeleteResponse)base.EndInvoke("MoveToHistoryWithEndAndPriceAndDelete", _args, result);
            }

            public ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse LoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request)
            {
                // Blocks the calling thread until the invoice lookup completes.
                return Task<ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse>.Factory.FromAsync(
                    BeginLoadByInvoiceDateInvoiceReferenceAndParkingSessionState,
                    result => EndLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateRequest request, AsyncCallback callback, object asyncState)
            {
                // Packs the invoice lookup request as the only argument.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadByInvoiceDateInvoiceReferenceAndParkingSessionState", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse EndLoadByInvoiceDateInvoiceReferenceAndParkingSessionState(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Returns the typed invoice lookup response.
                return (ParkingSessionRepositoryServiceLoadByInvoiceDateInvoiceReferenceAndParkingSessionStateResponse)base.EndInvoke("LoadByInvoiceDateInvoiceReferenceAndParkingSessionState", _args, result);
            }

            public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse GetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest request)
            {
                // Blocks until the expired sessions query completes.
                return Task<ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse>.Factory.FromAsync(
                    BeginGetExpiredParkingSessionsWithTarifPlanId,
                    result => EndGetExpiredParkingSessionsWithTarifPlanId(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginGetExpiredParkingSessionsWithTarifPlanId(ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdRequest request, AsyncCallback callback, object asyncState)
            {
                // Packs the expired sessions request as the only argument.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("GetExpiredParkingSessionsWithTarifPlanId", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse EndGetExpiredParkingSessionsWithTarifPlanId(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Returns the typed expired sessions response.
                return (ParkingSessionRepositoryServiceGetExpiredParkingSessionsWithTarifPlanIdResponse)base.EndInvoke("GetExpiredParkingSessionsWithTarifPlanId", _args, result);
            }

            public ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse LoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest request)
            {
                // Blocks until the plate and zone lookup completes.
                return Task<ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse>.Factory.FromAsync(
                    BeginLoadByLicensePlateAndParkingZoneName,
                    result => EndLoadByLicensePlateAndParkingZoneName(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadByLicensePlateAndParkingZoneName(ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameRequest request, AsyncCallback callback, object asyncState)
            {
                // Packs the plate and zone request as the only argument.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadByLicensePlateAndParkingZoneName", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse EndLoadByLicensePlateAndParkingZoneName(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Returns the typed plate and zone response.
                return (ParkingSessionRepositoryServiceLoadByLicensePlateAndParkingZoneNameResponse)base.EndInvoke("LoadByLicensePlateAndParkingZoneName", _args, result);
            }

            public ParkingSessionRepositoryServiceLoadByLicensePlateResponse LoadByLicensePlate(ParkingSessionRepositoryServiceLoadByLicensePlateRequest request)
            {
                // Blocks until the plate-only lookup completes.
                return Task<ParkingSessionRepositoryServiceLoadByLicensePlateResponse>.Factory.FromAsync(
                    BeginLoadByLicensePlate,
                    result => EndLoadByLicensePlate(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadByLicensePlate(ParkingSessionRepositoryServiceLoadByLicensePlateRequest request, AsyncCallback callback, object asyncState)
            {
                // Packs the plate-only request as the only argument.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadByLicensePlate", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceLoadByLicensePlateResponse EndLoadByLicensePlate(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Returns the typed plate-only response.
                return (ParkingSessionRepositoryServiceLoadByLicensePlateResponse)base.EndInvoke("LoadByLicensePlate", _args, result);
            }

            public ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse LoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request)
            {
                // Blocks until the history-inclusive query completes.
                return Task<ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse>.Factory.FromAsync(
                    BeginLoadWithHistoryBySessionStartDateAndParkingSessionState,
                    result => EndLoadWithHistoryBySessionStartDateAndParkingSessionState(result),
                    request,
                    null).Result;
            }

            public IAsyncResult BeginLoadWithHistoryBySessionStartDateAndParkingSessionState(ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateRequest request, AsyncCallback callback, object asyncState)
            {
                // Packs the history-inclusive request as the only argument.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadWithHistoryBySessionStartDateAndParkingSessionState", _args, callback, asyncState);
            }

            public ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse EndLoadWithHistoryBySessionStartDateAndParkingSessionState(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Returns the typed history-inclusive response. Like every End method here, it
                // passes an empty argument array.
                return (ParkingSessionRepositoryServiceLoadWithHistoryBySessionStartDateAndParkingSessionStateResponse)base.EndInvoke("LoadWithHistoryBySessionStartDateAndParkingSessionState", _args, result);
            }
        }
    }
}
