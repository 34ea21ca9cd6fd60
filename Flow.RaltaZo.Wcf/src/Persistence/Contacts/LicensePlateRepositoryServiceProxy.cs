/*
 * Implements the license plate service contract as a WCF client whose channel is a nested
 * ChannelBase subclass instead of the default one. Public methods on the client forward each call
 * to the Channel property, which ClientBase fills from CreateChannel. The nested channel sends
 * every operation as an invocation by operation name through BeginInvoke and EndInvoke. It builds
 * its synchronous methods by waiting on those asynchronous calls. Dispose aborts a faulted client
 * and closes any other.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Client for the license plate service. Each call is forwarded to the channel that
    /// CreateChannel returns, and Dispose closes or aborts the client.
    /// </summary>
    public class LicensePlateRepositoryServiceProxy : ClientBase<ILicensePlateRepositoryService>, ILicensePlateRepositoryService, IDisposable
    {
        /// <summary>
        /// Binding and address go straight to ClientBase and no endpoint configuration is read, so
        /// both must be supplied.
        /// </summary>
        public LicensePlateRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Overriding CreateChannel replaces the channel ClientBase would build, so every call
        /// below runs through LicensePlateRepositoryServiceChannel and its name-based invokes.
        /// </summary>
        protected override ILicensePlateRepositoryService CreateChannel()
        {
            return new LicensePlateRepositoryServiceChannel(this);
        }

        public LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse LoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest request)
        {
            // Channel is the instance returned by CreateChannel; this class only forwards, and the
            // nested channel decides how the call is sent.
            return Channel.LoadDefaultWithCountryByCurrentUser(request);
        }

        public IAsyncResult BeginLoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest request, AsyncCallback callback, object asyncState)
        {
            // callback and asyncState pass through unchanged, so the IAsyncResult returned here is
            // the one the matching End call on this client expects.
            return Channel.BeginLoadDefaultWithCountryByCurrentUser(request, callback, asyncState);
        }

        public LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse EndLoadDefaultWithCountryByCurrentUser(IAsyncResult result)
        {
            // Must receive the IAsyncResult from the matching Begin call on this client.
            return Channel.EndLoadDefaultWithCountryByCurrentUser(result);
        }

        public LicensePlateRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(LicensePlateRepositoryServiceLoadByCurrentUserRequest request)
        {
            return Channel.LoadByCurrentUser(request);
        }

        public IAsyncResult BeginLoadByCurrentUser(LicensePlateRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByCurrentUser(request, callback, asyncState);
        }

        public LicensePlateRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result)
        {
            return Channel.EndLoadByCurrentUser(result);
        }

        public LicensePlateRepositoryServiceAddResponse Add(LicensePlateRepositoryServiceAddRequest request)
        {
            return Channel.Add(request);
        }

        public IAsyncResult BeginAdd(LicensePlateRepositoryServiceAddRequest request, AsyncCallback callback, object asyncState)
        {
            // When called through Task.Factory.FromAsync, callback is the task's completion hook
            // and asyncState is the state given to FromAsync.
            return Channel.BeginAdd(request, callback, asyncState);
        }

        public LicensePlateRepositoryServiceAddResponse EndAdd(IAsyncResult result)
        {
            return Channel.EndAdd(result);
        }

        public LicensePlateRepositoryServiceSaveResponse Save(LicensePlateRepositoryServiceSaveRequest request)
        {
            return Channel.Save(request);
        }

        public IAsyncResult BeginSave(LicensePlateRepositoryServiceSaveRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSave(request, callback, asyncState);
        }

        public LicensePlateRepositoryServiceSaveResponse EndSave(IAsyncResult result)
        {
            return Channel.EndSave(result);
        }

        public LicensePlateRepositoryServiceDeleteResponse Delete(LicensePlateRepositoryServiceDeleteRequest request)
        {
            return Channel.Delete(request);
        }

        public IAsyncResult BeginDelete(LicensePlateRepositoryServiceDeleteRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginDelete(request, callback, asyncState);
        }

        public LicensePlateRepositoryServiceDeleteResponse EndDelete(IAsyncResult result)
        {
            // Returns the empty delete reply; a caller learns of a failure only through an
            // exception from EndInvoke.
            return Channel.EndDelete(result);
        }

        public LicensePlateRepositoryServiceLoadByIdResponse LoadById(LicensePlateRepositoryServiceLoadByIdRequest request)
        {
            return Channel.LoadById(request);
        }

        public IAsyncResult BeginLoadById(LicensePlateRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadById(request, callback, asyncState);
        }

        public LicensePlateRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
        {
            return Channel.EndLoadById(result);
        }

        /// <summary>
        /// Because the class lists IDisposable itself, a using block calls this public method
        /// rather than the ClientBase implementation.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject channel = this;
            // Close on a faulted client throws, so a faulted client is aborted instead.
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        /// <summary>
        /// ChannelBase supplies BeginInvoke and EndInvoke over the client's inner channel; each
        /// operation here is a Begin method, an End method and a blocking wrapper over the two.
        /// </summary>
        private class LicensePlateRepositoryServiceChannel : ChannelBase<ILicensePlateRepositoryService>, ILicensePlateRepositoryService
        {
            /// <summary>
            /// The client passed in is the proxy itself, handed over from CreateChannel.
            /// </summary>
            public LicensePlateRepositoryServiceChannel(ClientBase<ILicensePlateRepositoryService> client) : base(client)
            {
            }

            public LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse LoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task.Factory.FromAsync(BeginLoadDefaultWithCountryByCurrentUser, (result) => EndLoadDefaultWithCountryByCurrentUser(result), request, null).Result;
            }

            public IAsyncResult BeginLoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest request, AsyncCallback callback, object asyncState)
            {
                // The argument array holds the request as the only in-parameter; its length and
                // order must match the operation's contract signature.
                object[] _args = new object[1];
                _args[0] = request;
                // The string must equal the contract's operation name; a mismatch fails at run
                // time, not at compile time.
                return base.BeginInvoke("LoadDefaultWithCountryByCurrentUser", _args, callback, asyncState);
            }

            public LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse EndLoadDefaultWithCountryByCurrentUser(IAsyncResult result)
            {
                // Empty because the operation has no out or ref parameters to fill back.
                object[] _args = new object[0];
                // EndInvoke returns object; the cast assumes the reply was read as this response
                // type.
                return (LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse)base.EndInvoke("LoadDefaultWithCountryByCurrentUser", _args, result);
            }

            public LicensePlateRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(LicensePlateRepositoryServiceLoadByCurrentUserRequest request)
            {
                // Waiting on Result ties up the calling thread for the whole round trip, even
                // though the call underneath is asynchronous.
                return Task.Factory.FromAsync(BeginLoadByCurrentUser, (result) => EndLoadByCurrentUser(result), request, null).Result;
            }

            public IAsyncResult BeginLoadByCurrentUser(LicensePlateRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadByCurrentUser", _args, callback, asyncState);
            }

            public LicensePlateRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (LicensePlateRepositoryServiceLoadByCurrentUserResponse)base.EndInvoke("LoadByCurrentUser", _args, result);
            }

            public LicensePlateRepositoryServiceAddResponse Add(LicensePlateRepositoryServiceAddRequest request)
            {
                // Uses the same blocking pattern: the task built from BeginAdd and EndAdd is
                // waited on synchronously through Result.
                return Task.Factory.FromAsync(BeginAdd, (result) => EndAdd(result), request, null).Result;
            }

            public IAsyncResult BeginAdd(LicensePlateRepositoryServiceAddRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("Add", _args, callback, asyncState);
            }

            public LicensePlateRepositoryServiceAddResponse EndAdd(IAsyncResult result)
            {
                object[] _args = new object[0];
                // A fault returned by the service is thrown from EndInvoke here instead of
                // producing a response.
                return (LicensePlateRepositoryServiceAddResponse)base.EndInvoke("Add", _args, result);
            }

            public LicensePlateRepositoryServiceSaveResponse Save(LicensePlateRepositoryServiceSaveRequest request)
            {
                return Task.Factory.FromAsync(BeginSave, (result) => EndSave(result), request, null).Result;
            }

            public IAsyncResult BeginSave(LicensePlateRepositoryServiceSaveRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("Save", _args, callback, asyncState);
            }

            public LicensePlateRepositoryServiceSaveResponse EndSave(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Cast to the save reply type once EndInvoke has read the message.
                return (LicensePlateRepositoryServiceSaveResponse)base.EndInvoke("Save", _args, result);
            }

            public LicensePlateRepositoryServiceDeleteResponse Delete(LicensePlateRepositoryServiceDeleteRequest request)
            {
                // A delete reply has no body, so Result holds an empty response object once the
                // call completes.
                return Task.Factory.FromAsync(BeginDelete, (result) => EndDelete(result), request, null).Result;
            }

            public IAsyncResult BeginDelete(LicensePlateRepositoryServiceDeleteRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("Delete", _args, callback, asyncState);
            }

            public LicensePlateRepositoryServiceDeleteResponse EndDelete(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (LicensePlateRepositoryServiceDeleteResponse)base.EndInvoke("Delete", _args, result);
            }

            public LicensePlateRepositoryServiceLoadByIdResponse LoadById(LicensePlateRepositoryServiceLoadByIdRequest request)
            {
                return Task.Factory.FromAsync(BeginLoadById, (result) => EndLoadById(result), request, null).Result;
            }

            public IAsyncResult BeginLoadById(LicensePlateRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadById", _args, callback, asyncState);
            }

            public LicensePlateRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
            {
                object[] _args = new object[0];
                // EndInvoke uses the operation name to read the reply, so it must match the name
                // given to BeginInvoke for the same call.
                return (LicensePlateRepositoryServiceLoadByIdResponse)base.EndInvoke("LoadById", _args, result);
            }
        }
    }
}
