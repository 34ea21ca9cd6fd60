/*
 * Gives callers a WCF client for the customer operations, each exposed as a blocking method and as
 * a Begin/End pair. The public methods forward to Channel, which ClientBase obtains from the
 * CreateChannel override, so every call reaches the nested channel class. That class turns each
 * call into a ChannelBase invocation by operation name, passing the request as the single argument
 * and casting the reply. It builds its blocking methods on its own Begin/End pairs. Dispose aborts
 * a faulted client and closes any other, and because the class is both an
 * ICustomerRepositoryService and a ClientBase, CustomerRepositoryProxyBase can take it as its
 * service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Persistence.Contacts
{
    /// <summary>
    /// Client for the customer service. Each call is forwarded to the channel that CreateChannel
    /// returns, and Dispose closes or aborts the client.
    /// </summary>
    public class CustomerRepositoryServiceProxy : ClientBase<ICustomerRepositoryService>, ICustomerRepositoryService, IDisposable
    {
        /// <summary>
        /// The binding and address go straight to ClientBase, so security, timeouts and encoding
        /// all come from the binding supplied.
        /// </summary>
        public CustomerRepositoryServiceProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        protected override ICustomerRepositoryService CreateChannel()
        {
            // Gives ChannelBase this client to build on, so Channel below points at a
            // CustomerRepositoryServiceChannel.
            return new CustomerRepositoryServiceChannel(this);
        }

        /// <summary>
        /// This call blocks, but the channel behind it still goes through the Begin/End path and
        /// waits, so the caller's thread is held for the whole round trip.
        /// </summary>
        public CustomerRepositoryServiceLoadByUserAccountIdResponse LoadByUserAccountId(CustomerRepositoryServiceLoadByUserAccountIdRequest request)
        {
            return Channel.LoadByUserAccountId(request);
        }

        /// <summary>
        /// The returned IAsyncResult must be handed to EndLoadByUserAccountId, which yields the
        /// response or rethrows the fault.
        /// </summary>
        public IAsyncResult BeginLoadByUserAccountId(CustomerRepositoryServiceLoadByUserAccountIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByUserAccountId(request, callback, asyncState);
        }

        public CustomerRepositoryServiceLoadByUserAccountIdResponse EndLoadByUserAccountId(IAsyncResult result)
        {
            return Channel.EndLoadByUserAccountId(result);
        }

        /// <summary>
        /// The request is sent as given; which user is meant depends on what the caller put in it,
        /// such as a user token.
        /// </summary>
        public CustomerRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(CustomerRepositoryServiceLoadByCurrentUserRequest request)
        {
            return Channel.LoadByCurrentUser(request);
        }

        public IAsyncResult BeginLoadByCurrentUser(CustomerRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByCurrentUser(request, callback, asyncState);
        }

        public CustomerRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result)
        {
            return Channel.EndLoadByCurrentUser(result);
        }

        /// <summary>
        /// Save forwards the request unchanged; any conversion or token handling happens in the
        /// caller, such as CustomerRepositoryProxyBase.
        /// </summary>
        public CustomerRepositoryServiceSaveResponse Save(CustomerRepositoryServiceSaveRequest request)
        {
            return Channel.Save(request);
        }

        /// <summary>
        /// The callback and asyncState pass through untouched to the channel and on to ChannelBase.
        /// </summary>
        public IAsyncResult BeginSave(CustomerRepositoryServiceSaveRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSave(request, callback, asyncState);
        }

        public CustomerRepositoryServiceSaveResponse EndSave(IAsyncResult result)
        {
            return Channel.EndSave(result);
        }

        /// <summary>
        /// This blocking payment-info load is passed through to the channel unchanged.
        /// </summary>
        public CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse LoadPaymentInfoByCurrentUser(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest request)
        {
            return Channel.LoadPaymentInfoByCurrentUser(request);
        }

        public IAsyncResult BeginLoadPaymentInfoByCurrentUser(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadPaymentInfoByCurrentUser(request, callback, asyncState);
        }

        public CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse EndLoadPaymentInfoByCurrentUser(IAsyncResult result)
        {
            return Channel.EndLoadPaymentInfoByCurrentUser(result);
        }

        /// <summary>
        /// SaveDefaultCulture forwards without changes, and the response comes back from the
        /// channel as it is.
        /// </summary>
        public CustomerRepositoryServiceSaveDefaultCultureResponse SaveDefaultCulture(CustomerRepositoryServiceSaveDefaultCultureRequest request)
        {
            return Channel.SaveDefaultCulture(request);
        }

        public IAsyncResult BeginSaveDefaultCulture(CustomerRepositoryServiceSaveDefaultCultureRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSaveDefaultCulture(request, callback, asyncState);
        }

        public CustomerRepositoryServiceSaveDefaultCultureResponse EndSaveDefaultCulture(IAsyncResult result)
        {
            return Channel.EndSaveDefaultCulture(result);
        }

        public CustomerRepositoryServiceSaveDetailsResponse SaveDetails(CustomerRepositoryServiceSaveDetailsRequest request)
        {
            return Channel.SaveDetails(request);
        }

        /// <summary>
        /// Starts SaveDetails without waiting; pair it with EndSaveDetails on the same client.
        /// </summary>
        public IAsyncResult BeginSaveDetails(CustomerRepositoryServiceSaveDetailsRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSaveDetails(request, callback, asyncState);
        }

        public CustomerRepositoryServiceSaveDetailsResponse EndSaveDetails(IAsyncResult result)
        {
            return Channel.EndSaveDetails(result);
        }

        public CustomerRepositoryServiceSaveAddressResponse SaveAddress(CustomerRepositoryServiceSaveAddressRequest request)
        {
            return Channel.SaveAddress(request);
        }

        /// <summary>
        /// Starts SaveAddress; the callback fires when the reply or a fault arrives.
        /// </summary>
        public IAsyncResult BeginSaveAddress(CustomerRepositoryServiceSaveAddressRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSaveAddress(request, callback, asyncState);
        }

        public CustomerRepositoryServiceSaveAddressResponse EndSaveAddress(IAsyncResult result)
        {
            return Channel.EndSaveAddress(result);
        }

        /// <summary>
        /// Blocking pass-through for SavePaymentInfo.
        /// </summary>
        public CustomerRepositoryServiceSavePaymentInfoResponse SavePaymentInfo(CustomerRepositoryServiceSavePaymentInfoRequest request)
        {
            return Channel.SavePaymentInfo(request);
        }

        public IAsyncResult BeginSavePaymentInfo(CustomerRepositoryServiceSavePaymentInfoRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSavePaymentInfo(request, callback, asyncState);
        }

        public CustomerRepositoryServiceSavePaymentInfoResponse EndSavePaymentInfo(IAsyncResult result)
        {
            return Channel.EndSavePaymentInfo(result);
        }

        /// <summary>
        /// Forwards the request as given; this client adds nothing to it.
        /// </summary>
        public CustomerRepositoryServiceLoadByIdResponse LoadById(CustomerRepositoryServiceLoadByIdRequest request)
        {
            return Channel.LoadById(request);
        }

        /// <summary>
        /// Begin for LoadById; asyncState is returned to the caller on the IAsyncResult.
        /// </summary>
        public IAsyncResult BeginLoadById(CustomerRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadById(request, callback, asyncState);
        }

        public CustomerRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
        {
            return Channel.EndLoadById(result);
        }

        public CustomerRepositoryServiceSaveCustomerStateResponse SaveCustomerState(CustomerRepositoryServiceSaveCustomerStateRequest request)
        {
            return Channel.SaveCustomerState(request);
        }

        /// <summary>
        /// Starts SaveCustomerState; EndSaveCustomerState then returns the response.
        /// </summary>
        public IAsyncResult BeginSaveCustomerState(CustomerRepositoryServiceSaveCustomerStateRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginSaveCustomerState(request, callback, asyncState);
        }

        public CustomerRepositoryServiceSaveCustomerStateResponse EndSaveCustomerState(IAsyncResult result)
        {
            return Channel.EndSaveCustomerState(result);
        }

        /// <summary>
        /// Like the other pass-throughs, this uses the one channel created for this client.
        /// </summary>
        public CustomerRepositoryServiceLoadByMobileNumberResponse LoadByMobileNumber(CustomerRepositoryServiceLoadByMobileNumberRequest request)
        {
            return Channel.LoadByMobileNumber(request);
        }

        /// <summary>
        /// Begin for LoadByMobileNumber; the caller owns the callback and the state.
        /// </summary>
        public IAsyncResult BeginLoadByMobileNumber(CustomerRepositoryServiceLoadByMobileNumberRequest request, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginLoadByMobileNumber(request, callback, asyncState);
        }

        public CustomerRepositoryServiceLoadByMobileNumberResponse EndLoadByMobileNumber(IAsyncResult result)
        {
            return Channel.EndLoadByMobileNumber(result);
        }

        /// <summary>
        /// Abort skips the graceful close, which would throw on a faulted client; otherwise Close
        /// shuts the client down. Listing IDisposable again maps a using block to this method.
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
        /// Adapts each interface method to ChannelBase's untyped BeginInvoke and EndInvoke, keyed
        /// by the operation name string.
        /// </summary>
        private class CustomerRepositoryServiceChannel : ChannelBase<ICustomerRepositoryService>, ICustomerRepositoryService
        {
            public CustomerRepositoryServiceChannel(ClientBase<ICustomerRepositoryService> client) : base(client)
            {
            }

            /// <summary>
            /// The request is the FromAsync argument passed to BeginLoadByUserAccountId; the state
            /// slot is null because the task does not need it.
            /// </summary>
            public CustomerRepositoryServiceLoadByUserAccountIdResponse LoadByUserAccountId(CustomerRepositoryServiceLoadByUserAccountIdRequest request)
            {
                // Blocks until the reply arrives; a fault surfaces wrapped in an AggregateException.
                return Task.Factory.FromAsync(BeginLoadByUserAccountId, (result) => EndLoadByUserAccountId(result), request, null).Result;
            }

            public IAsyncResult BeginLoadByUserAccountId(CustomerRepositoryServiceLoadByUserAccountIdRequest request, AsyncCallback callback, object asyncState)
            {
                // A single-slot array: the request is the operation's only argument, and the slot
                // order must match the operation's parameters.
                object[] _args = new object[1];
                _args[0] = request;
                // The string must equal the contract's operation name so that ChannelBase picks
                // the right operation description.
                return base.BeginInvoke("LoadByUserAccountId", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceLoadByUserAccountIdResponse EndLoadByUserAccountId(IAsyncResult result)
            {
                // The array is empty because there are no out or ref parameters to receive; the
                // reply comes back only as the return value.
                object[] _args = new object[0];
                // The cast assumes the reply's type matches this operation's response contract.
                return (CustomerRepositoryServiceLoadByUserAccountIdResponse)base.EndInvoke("LoadByUserAccountId", _args, result);
            }

            public CustomerRepositoryServiceLoadByCurrentUserResponse LoadByCurrentUser(CustomerRepositoryServiceLoadByCurrentUserRequest request)
            {
                // Built on this class's own BeginLoadByCurrentUser and EndLoadByCurrentUser, not
                // on the outer client.
                return Task.Factory.FromAsync(BeginLoadByCurrentUser, (result) => EndLoadByCurrentUser(result), request, null).Result;
            }

            public IAsyncResult BeginLoadByCurrentUser(CustomerRepositoryServiceLoadByCurrentUserRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The name LoadByCurrentUser routes the request, so renaming the contract method
                // needs the same change here.
                return base.BeginInvoke("LoadByCurrentUser", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceLoadByCurrentUserResponse EndLoadByCurrentUser(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CustomerRepositoryServiceLoadByCurrentUserResponse)base.EndInvoke("LoadByCurrentUser", _args, result);
            }

            public CustomerRepositoryServiceSaveResponse Save(CustomerRepositoryServiceSaveRequest request)
            {
                // Save blocks the same way, and EndSave in the lambda unpacks the reply.
                return Task.Factory.FromAsync(BeginSave, (result) => EndSave(result), request, null).Result;
            }

            public IAsyncResult BeginSave(CustomerRepositoryServiceSaveRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // Each Begin method differs only in this operation name and the request type.
                return base.BeginInvoke("Save", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceSaveResponse EndSave(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CustomerRepositoryServiceSaveResponse)base.EndInvoke("Save", _args, result);
            }

            public CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse LoadPaymentInfoByCurrentUser(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest request)
            {
                // The payment-info load blocks through the same FromAsync and Result pattern.
                return Task.Factory.FromAsync(BeginLoadPaymentInfoByCurrentUser, (result) => EndLoadPaymentInfoByCurrentUser(result), request, null).Result;
            }

            public IAsyncResult BeginLoadPaymentInfoByCurrentUser(CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadPaymentInfoByCurrentUser", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse EndLoadPaymentInfoByCurrentUser(IAsyncResult result)
            {
                object[] _args = new object[0];
                // EndInvoke is handed the same IAsyncResult that BeginInvoke returned for this
                // operation.
                return (CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse)base.EndInvoke("LoadPaymentInfoByCurrentUser", _args, result);
            }

            public CustomerRepositoryServiceSaveDefaultCultureResponse SaveDefaultCulture(CustomerRepositoryServiceSaveDefaultCultureRequest request)
            {
                // Uses the same blocking wrapper, and the Begin and End pair below must stay named
                // for the same operation.
                return Task.Factory.FromAsync(BeginSaveDefaultCulture, (result) => EndSaveDefaultCulture(result), request, null).Result;
            }

            public IAsyncResult BeginSaveDefaultCulture(CustomerRepositoryServiceSaveDefaultCultureRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The Begin and End calls for one operation pass the same name string, which is
                // SaveDefaultCulture here.
                return base.BeginInvoke("SaveDefaultCulture", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceSaveDefaultCultureResponse EndSaveDefaultCulture(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CustomerRepositoryServiceSaveDefaultCultureResponse)base.EndInvoke("SaveDefaultCulture", _args, result);
            }

            public CustomerRepositoryServiceSaveDetailsResponse SaveDetails(CustomerRepositoryServiceSaveDetailsRequest request)
            {
                // SaveDetails blocks here until EndSaveDetails returns.
                return Task.Factory.FromAsync(BeginSaveDetails, (result) => EndSaveDetails(result), request, null).Result;
            }

            public IAsyncResult BeginSaveDetails(CustomerRepositoryServiceSaveDetailsRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("SaveDetails", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceSaveDetailsResponse EndSaveDetails(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CustomerRepositoryServiceSaveDetailsResponse)base.EndInvoke("SaveDetails", _args, result);
            }

            public CustomerRepositoryServiceSaveAddressResponse SaveAddress(CustomerRepositoryServiceSaveAddressRequest request)
            {
                // Blocking SaveAddress, built on its own Begin/End pair.
                return Task.Factory.FromAsync(BeginSaveAddress, (result) => EndSaveAddress(result), request, null).Result;
            }

            public IAsyncResult BeginSaveAddress(CustomerRepositoryServiceSaveAddressRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // The SaveAddress request goes out as the single argument, exactly as the caller
                // built it.
                return base.BeginInvoke("SaveAddress", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceSaveAddressResponse EndSaveAddress(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CustomerRepositoryServiceSaveAddressResponse)base.EndInvoke("SaveAddress", _args, result);
            }

            public CustomerRepositoryServiceSavePaymentInfoResponse SavePaymentInfo(CustomerRepositoryServiceSavePaymentInfoRequest request)
            {
                // FromAsync starts BeginSavePaymentInfo, and Result waits for EndSavePaymentInfo.
                return Task.Factory.FromAsync(BeginSavePaymentInfo, (result) => EndSavePaymentInfo(result), request, null).Result;
            }

            public IAsyncResult BeginSavePaymentInfo(CustomerRepositoryServiceSavePaymentInfoRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("SavePaymentInfo", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceSavePaymentInfoResponse EndSavePaymentInfo(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CustomerRepositoryServiceSavePaymentInfoResponse)base.EndInvoke("SavePaymentInfo", _args, result);
            }

            public CustomerRepositoryServiceLoadByIdResponse LoadById(CustomerRepositoryServiceLoadByIdRequest request)
            {
                // LoadById blocks until EndLoadById returns the cast response.
                return Task.Factory.FromAsync(BeginLoadById, (result) => EndLoadById(result), request, null).Result;
            }

            public IAsyncResult BeginLoadById(CustomerRepositoryServiceLoadByIdRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadById", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceLoadByIdResponse EndLoadById(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Casts to the LoadById response type; EndInvoke supplies the deserialized reply
                // object.
                return (CustomerRepositoryServiceLoadByIdResponse)base.EndInvoke("LoadById", _args, result);
            }

            public CustomerRepositoryServiceSaveCustomerStateResponse SaveCustomerState(CustomerRepositoryServiceSaveCustomerStateRequest request)
            {
                // SaveCustomerState waits on the task's Result for its reply.
                return Task.Factory.FromAsync(BeginSaveCustomerState, (result) => EndSaveCustomerState(result), request, null).Result;
            }

            public IAsyncResult BeginSaveCustomerState(CustomerRepositoryServiceSaveCustomerStateRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                // Dispatches SaveCustomerState by name, with the request as the sole argument.
                return base.BeginInvoke("SaveCustomerState", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceSaveCustomerStateResponse EndSaveCustomerState(IAsyncResult result)
            {
                object[] _args = new object[0];
                return (CustomerRepositoryServiceSaveCustomerStateResponse)base.EndInvoke("SaveCustomerState", _args, result);
            }

            public CustomerRepositoryServiceLoadByMobileNumberResponse LoadByMobileNumber(CustomerRepositoryServiceLoadByMobileNumberRequest request)
            {
                // Like every blocking wrapper here, this relies on its own Begin/End pair below.
                return Task.Factory.FromAsync(BeginLoadByMobileNumber, (result) => EndLoadByMobileNumber(result), request, null).Result;
            }

            public IAsyncResult BeginLoadByMobileNumber(CustomerRepositoryServiceLoadByMobileNumberRequest request, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("LoadByMobileNumber", _args, callback, asyncState);
            }

            public CustomerRepositoryServiceLoadByMobileNumberResponse EndLoadByMobileNumber(IAsyncResult result)
            {
                object[] _args = new object[0];
                // Ends the LoadByMobileNumber call; a service fault is rethrown here rather than
                // in Begin.
                return (CustomerRepositoryServiceLoadByMobileNumberResponse)base.EndInvoke("LoadByMobileNumber", _args, result);
            }
        }
    }
}
