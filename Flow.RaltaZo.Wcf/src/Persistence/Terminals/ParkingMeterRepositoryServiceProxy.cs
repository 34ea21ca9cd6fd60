/*
 * Calls a remote parking meter service through WCF, where five operations (nearest by geo
 * location, default by city, by city, by id, by name) each come as a blocking call and a Begin/End
 * pair. Every public method on the proxy forwards to the channel it gets from ClientBase. The
 * channel is the nested ParkingMeterRepositoryServiceChannel, which CreateChannel builds. That
 * channel starts each operation with ChannelBase.BeginInvoke under the operation's name and reads
 * the typed response back through EndInvoke. Its blocking methods wrap the same Begin/End pair in
 * a Task and wait on it.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Terminals
{
    /// <summary>
    /// Client for the parking meter service. Each call is forwarded to the channel that CreateChannel
    /// returns, and Dispose closes or aborts the client.
    /// </summary>
    public class ParkingMeterRepositoryServiceProxy : ClientBase<IParkingMeterRepositoryService>, IParkingMeterRepositoryService, IDisposable
    {
        /// <summary>
        /// The binding and the endpoint address go unchanged to ClientBase. No connection is opened
        /// here; the channel is made later through CreateChannel.
        /// </summary>
        public ParkingMeterRepositoryServiceProxy(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ClientBase calls this override to get its channel, so each call on Channel reaches the
        /// hand-written nested class and not a generated one.
        /// </summary>
        protected override IParkingMeterRepositoryService CreateChannel()
        {
            return new ParkingMeterRepositoryServiceChannel(this);
        }

        /// <summary>
        /// Blocks the caller until the reply arrives, because the channel method it reaches waits
        /// on a Task's Result.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse LoadNearestByGeoLocation(ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest request)
        {
            return Channel.LoadNearestByGeoLocation(request);
        }

        /// <summary>
        /// The callback and asyncState pass through untouched. The returned IAsyncResult must later
        /// go to EndLoadNearestByGeoLocation to get the response or the fault.
        /// </summary>
        public IAsyncResult BeginLoadNearestByGeoLocation(ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadNearestByGeoLocation(request, callback, asyncState);
        }

        /// <summary>
        /// The result must be the one that BeginLoadNearestByGeoLocation returned, since the
        /// channel ends it under the same operation name.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse EndLoadNearestByGeoLocation(IAsyncResult result)
        {
            return Channel.EndLoadNearestByGeoLocation(result);
        }

        /// <summary>
        /// Blocking, like LoadNearestByGeoLocation: the caller's thread waits on the channel's
        /// Task.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadDefaultByCityResponse LoadDefaultByCity(ParkingMeterRepositoryServiceLoadDefaultByCityRequest request)
        {
            return Channel.LoadDefaultByCity(request);
        }

        /// <summary>
        /// Starts the call without waiting for it. Completion is reported through callback, and
        /// EndLoadDefaultByCity returns the response.
        /// </summary>
        public IAsyncResult BeginLoadDefaultByCity(ParkingMeterRepositoryServiceLoadDefaultByCityRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadDefaultByCity(request, callback, asyncState);
        }

        public ParkingMeterRepositoryServiceLoadDefaultByCityResponse EndLoadDefaultByCity(IAsyncResult result)
        {
            return Channel.EndLoadDefaultByCity(result);
        }

        /// <summary>
        /// Blocking form of the by-city lookup. The asynchronous form is the
        /// BeginLoadByCity/EndLoadByCity pair below.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadByCityResponse LoadByCity(ParkingMeterRepositoryServiceLoadByCityRequest request)
        {
            return Channel.LoadByCity(request);
        }

        public IAsyncResult BeginLoadByCity(ParkingMeterRepositoryServiceLoadByCityRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByCity(request, callback, asyncState);
        }

        public ParkingMeterRepositoryServiceLoadByCityResponse EndLoadByCity(IAsyncResult result)
        {
            return Channel.EndLoadByCity(result);
        }

        /// <summary>
        /// Blocks the caller until the by-id reply arrives.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadByIdResponse LoadById(ParkingMeterRepositoryServiceLoadByIdRequest request)
        {
            return Channel.LoadById(request);
        }

        public IAsyncResult BeginLoadById(ParkingMeterRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadById(request, callback, asyncState);
        }

        public ParkingMeterRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
        {
            return Channel.EndLoadById(result);
        }

        /// <summary>
        /// Blocks the caller until the by-name reply arrives. Failures reach the caller through the
        /// Task the channel waits on.
        /// </summary>
        public ParkingMeterRepositoryServiceLoadByNameResponse LoadByName(ParkingMeterRepositoryServiceLoadByNameRequest request)
        {
            return Channel.LoadByName(request);
        }

        public IAsyncResult BeginLoadByName(ParkingMeterRepositoryServiceLoadByNameRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByName(request, callback, asyncState);
        }

        public ParkingMeterRepositoryServiceLoadByNameResponse EndLoadByName(IAsyncResult result)
        {
            return Channel.EndLoadByName(result);
        }

        /// <summary>
        /// Ends the client when used in a using block. A faulted communication object cannot be
        /// closed gracefully, since Close would throw, so it is aborted. In any other state Close
        /// is tried, and it can still throw on a timeout or a communication error.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject channel = this;
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        /// <summary>
        /// Runs every operation through ChannelBase by name. Each Begin method packs the request
        /// into an argument array, and each End method casts EndInvoke's result to the operation's
        /// response type.
        /// </summary>
        private class ParkingMeterRepositoryServiceChannel :
         ClientBase<IParkingMeterRepositoryService>.ChannelBase<IParkingMeterRepositoryService>, IParkingMeterRepositoryService
        {
            public ParkingMeterRepositoryServiceChannel(ClientBase<IParkingMeterRepositoryService> client) : base(client)
            {
            }

            public ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse LoadNearestByGeoLocation(ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest request)
            {
                // FromAsync pairs the Begin method with an End lambda, takes the request as its
                // argument and uses null as state. Reading Result blocks until the reply comes,
                // and a failed call surfaces as an AggregateException around the original error.
                return Task.Factory.FromAsync(BeginLoadNearestByGeoLocation, (result) => EndLoadNearestByGeoLocation(result), request, null).Result;
            }

            public IAsyncResult BeginLoadNearestByGeoLocation(ParkingMeterRepositoryServiceLoadNearestByGeoLocationRequest request, AsyncCallback callback, object asyncState)
            {
                // A one-slot array, because the operation takes a single request parameter. The
                // string passed to BeginInvoke must match the contract's operation name, or the
                // call cannot be mapped.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadNearestByGeoLocation", _args, callback, asyncState);
            }

            public ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse EndLoadNearestByGeoLocation(IAsyncResult result)
            {
                // An empty array, because the operation returns its data only in the response
                // object and has no out or ref values to fill.
                object[] _args = new object[0];
                return (ParkingMeterRepositoryServiceLoadNearestByGeoLocationResponse)base.EndInvoke("LoadNearestByGeoLocation", _args, result);
            }

            public ParkingMeterRepositoryServiceLoadDefaultByCityResponse LoadDefaultByCity(ParkingMeterRepositoryServiceLoadDefaultByCityRequest request)
            {
                // Same blocking pattern as LoadNearestByGeoLocation, here over the default-by-city
                // Begin/End pair.
                return Task.Factory.FromAsync(BeginLoadDefaultByCity, (result) => EndLoadDefaultByCity(result), request, null).Result;
            }

            public IAsyncResult BeginLoadDefaultByCity(ParkingMeterRepositoryServiceLoadDefaultByCityRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The name "LoadDefaultByCity" selects the operation. Renaming the method without
                // changing this string would leave the call aimed at the old name.
                return base.BeginInvoke("LoadDefaultByCity", _args, callback, asyncState);
            }

            public ParkingMeterRepositoryServiceLoadDefaultByCityResponse EndLoadDefaultByCity(IAsyncResult result)
            {
                object[] _args = new object[0];
                // The cast fails with InvalidCastException if EndInvoke returns something other
                // than this response type.
                return (ParkingMeterRepositoryServiceLoadDefaultByCityResponse)base.EndInvoke("LoadDefaultByCity", _args, result);
            }

            public ParkingMeterRepositoryServiceLoadByCityResponse LoadByCity(ParkingMeterRepositoryServiceLoadByCityRequest request)
            {
                // Blocks on the by-city Begin/End pair the same way.
                return Task.Factory.FromAsync(BeginLoadByCity, (result) => EndLoadByCity(result), request, null).Result;
            }

            public IAsyncResult BeginLoadByCity(ParkingMeterRepositoryServiceLoadByCityRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The single request object is the whole message payload for "LoadByCity".
                return base.BeginInvoke("LoadByCity", _args, callback, asyncState);
            }

            public ParkingMeterRepositoryServiceLoadByCityResponse EndLoadByCity(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Must pass the same operation name as BeginLoadByCity so EndInvoke matches the
                // pending call.
                return (ParkingMeterRepositoryServiceLoadByCityResponse)base.EndInvoke("LoadByCity", _args, result);
            }

            public ParkingMeterRepositoryServiceLoadByIdResponse LoadById(ParkingMeterRepositoryServiceLoadByIdRequest request)
            {
                // Blocks on the by-id Begin/End pair.
                return Task.Factory.FromAsync(BeginLoadById, (result) => EndLoadById(result), request, null).Result;
            }

            public IAsyncResult BeginLoadById(ParkingMeterRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // Wraps the request in a one-element array for the "LoadById" operation.
                return base.BeginInvoke("LoadById", _args, callback, asyncState);
            }

            public ParkingMeterRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Returns the typed response for "LoadById"; any fault raised by the service comes
                // out of this EndInvoke call.
                return (ParkingMeterRepositoryServiceLoadByIdResponse)base.EndInvoke("LoadById", _args, result);
            }

            public ParkingMeterRepositoryServiceLoadByNameResponse LoadByName(ParkingMeterRepositoryServiceLoadByNameRequest request)
            {
                // Blocks on the by-name Begin/End pair. It is the last of the five operations
                // built on this pattern.
                return Task.Factory.FromAsync(BeginLoadByName, (result) => EndLoadByName(result), request, null).Result;
            }

            public IAsyncResult BeginLoadByName(ParkingMeterRepositoryServiceLoadByNameRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // Wraps the request in a one-element array for the "LoadByName" operation.
                return base.BeginInvoke("LoadByName", _args, callback, asyncState);
            }

            public ParkingMeterRepositoryServiceLoadByNameResponse EndLoadByName(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Ends "LoadByName" with no out values and casts the reply to its response type.
                return (ParkingMeterRepositoryServiceLoadByNameResponse)base.EndInvoke("LoadByName", _args, result);
            }
        }
    }
}
