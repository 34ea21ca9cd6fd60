/*
 * WCF client for the city service with three operations, each offered as a blocking call and as a
 * Begin/End pair. The outer proxy forwards to Channel, which ClientBase obtains from the
 * CreateChannel override. The nested channel starts each call by operation name with the request
 * as its single argument. It then finishes the call with an empty argument array and casts the
 * reply, and the blocking form waits on a task built from the Begin and End pair. Dispose aborts a
 * faulted client and closes any other.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Terminals
{
    /// <summary>
    /// Client for the city service. Each call is forwarded to the channel that CreateChannel
    /// returns, and Dispose closes or aborts the client.
    /// </summary>
    public class CityRepositoryServiceProxy : ClientBase<ICityRepositoryService>, ICityRepositoryService, IDisposable
    {
        /// <summary>
        /// The binding type is fully qualified because System.ServiceModel.Channels is not imported
        /// here. No endpoint configuration is read.
        /// </summary>
        public CityRepositoryServiceProxy(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ClientBase calls this to build the object behind Channel. Passing this client binds the
        /// channel to its inner channel.
        /// </summary>
        protected override ICityRepositoryService CreateChannel()
        {
            return new CityRepositoryServiceChannel(this);
        }

        /// <summary>
        /// Blocks until the city list arrives.
        /// </summary>
        public CityRepositoryServiceLoadByCountryIdResponse LoadByCountryId(CityRepositoryServiceLoadByCountryIdRequest request)
        {
            return Channel.LoadByCountryId(request);
        }

        /// <summary>
        /// The result must be passed to EndLoadByCountryId on this proxy to read the reply.
        /// </summary>
        public IAsyncResult BeginLoadByCountryId(CityRepositoryServiceLoadByCountryIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByCountryId(request, callback, asyncState);
        }

        public CityRepositoryServiceLoadByCountryIdResponse EndLoadByCountryId(IAsyncResult result)
        {
            return Channel.EndLoadByCountryId(result);
        }

        /// <summary>
        /// Blocks until the default city arrives.
        /// </summary>
        public CityRepositoryServiceLoadDefaultByCountryResponse LoadDefaultByCountry(CityRepositoryServiceLoadDefaultByCountryRequest request)
        {
            return Channel.LoadDefaultByCountry(request);
        }

        public IAsyncResult BeginLoadDefaultByCountry(CityRepositoryServiceLoadDefaultByCountryRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadDefaultByCountry(request, callback, asyncState);
        }

        public CityRepositoryServiceLoadDefaultByCountryResponse EndLoadDefaultByCountry(IAsyncResult result)
        {
            return Channel.EndLoadDefaultByCountry(result);
        }

        /// <summary>
        /// Blocking forward. The request carries only the token, so the service receives no key to
        /// look up.
        /// </summary>
        public CityRepositoryServiceLoadByIdResponse LoadById(CityRepositoryServiceLoadByIdRequest request)
        {
            return Channel.LoadById(request);
        }

        public IAsyncResult BeginLoadById(CityRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadById(request, callback, asyncState);
        }

        public CityRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
        {
            return Channel.EndLoadById(result);
        }

        /// <summary>
        /// Must follow the last call, because the client cannot be reused after Close or Abort.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject channel = this;
            // Close on a faulted object throws, so Abort is used in that state. Close is graceful
            // and can itself throw on a timeout.
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        /// <summary>
        /// ChannelBase is named through ClientBase because it is a nested type of that class.
        /// </summary>
        private class CityRepositoryServiceChannel :
         ClientBase<ICityRepositoryService>.ChannelBase<ICityRepositoryService>, ICityRepositoryService
        {
            public CityRepositoryServiceChannel(ClientBase<ICityRepositoryService> client) : base(client)
            {
            }

            public CityRepositoryServiceLoadByCountryIdResponse LoadByCountryId(CityRepositoryServiceLoadByCountryIdRequest request)
            {
                // FromAsync infers the response type from the End lambda. It then calls
                // BeginLoadByCountryId with the request, and .Result blocks and wraps any fault in
                // an AggregateException.
                return Task.Factory.FromAsync(BeginLoadByCountryId, (result) => EndLoadByCountryId(result), request, null).Result;
            }

            public IAsyncResult BeginLoadByCountryId(CityRepositoryServiceLoadByCountryIdRequest request, AsyncCallback callback, object asyncState)
            {
                // The whole request message is the only argument.
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadByCountryId", _args, callback, asyncState);
            }

            public CityRepositoryServiceLoadByCountryIdResponse EndLoadByCountryId(IAsyncResult result)
            {
                // No out parameters, so the array is empty and the reply is the return value.
                object[] _args = new object[0];
                // EndInvoke returns object, and a fault is thrown there before this cast runs.
                return (CityRepositoryServiceLoadByCountryIdResponse)base.EndInvoke("LoadByCountryId", _args, result);
            }

            public CityRepositoryServiceLoadDefaultByCountryResponse LoadDefaultByCountry(CityRepositoryServiceLoadDefaultByCountryRequest request)
            {
                // Same blocking pattern as LoadByCountryId, applied to the default city call.
                return Task.Factory.FromAsync(BeginLoadDefaultByCountry, (result) => EndLoadDefaultByCountry(result), request, null).Result;
            }

            public IAsyncResult BeginLoadDefaultByCountry(CityRepositoryServiceLoadDefaultByCountryRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadDefaultByCountry", _args, callback, asyncState);
            }

            public CityRepositoryServiceLoadDefaultByCountryResponse EndLoadDefaultByCountry(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Casts the reply to the default city response.
                return (CityRepositoryServiceLoadDefaultByCountryResponse)base.EndInvoke("LoadDefaultByCountry", _args, result);
            }

            public CityRepositoryServiceLoadByIdResponse LoadById(CityRepositoryServiceLoadByIdRequest request)
            {
                // Same blocking pattern, applied to LoadById.
                return Task.Factory.FromAsync(BeginLoadById, (result) => EndLoadById(result), request, null).Result;
            }

            public IAsyncResult BeginLoadById(CityRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The operation name must match the contract's LoadById operation.
                return base.BeginInvoke("LoadById", _args, callback, asyncState);
            }

            public CityRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Casts the reply to the LoadById response, whose contents the city proxy does not
                // read.
                return (CityRepositoryServiceLoadByIdResponse)base.EndInvoke("LoadById", _args, result);
            }
        }
    }
}
