/*
 * Calls the operations of the authentication service over WCF, each as a blocking call or as a
 * Begin/End pair. Each public member of the outer proxy forwards to base.Channel. ClientBase fills
 * that channel through CreateChannel with the nested channel class. The channel sends each
 * operation by name through ChannelBase.BeginInvoke and EndInvoke, and builds its blocking call by
 * wrapping its own Begin/End pair in Task.Factory.FromAsync and waiting on Result. So all three
 * forms of an operation reach the same invocation. Dispose ends the proxy by closing it, or by
 * aborting it when the channel has faulted.
 */
namespace Flow.RaltaZo.Logic.Security
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;

    /// <summary>
    /// Client proxy for IAuthenticationLogicService, with a synchronous call and a Begin/End pair
    /// for each operation. The caller supplies the binding and address, so nothing is read from
    /// configuration.
    /// </summary>
    public class AuthenticationLogicServiceProxy : ClientBase<IAuthenticationLogicService>, IAuthenticationLogicService, IDisposable
    {
        /// <summary>
        /// Nothing is opened here; the binding and address only go to ClientBase, and the channel
        /// itself is made later through CreateChannel when Channel is first used.
        /// </summary>
        public AuthenticationLogicServiceProxy(Binding binding, EndpointAddress remoteAddress) 
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ChannelBase is a protected nested type of ClientBase, so this class can only be written
        /// inside a ClientBase subclass. It does the actual sending for the proxy; the outer class
        /// never invokes operations itself.
        /// </summary>
        private class AuthenticationLogicServiceChannel : ChannelBase<IAuthenticationLogicService>, IAuthenticationLogicService
        {
            /// <summary>
            /// The channel takes its channel factory and endpoint from the given client, so it
            /// shares the proxy's binding and address.
            /// </summary>
            public AuthenticationLogicServiceChannel(ClientBase<IAuthenticationLogicService> client) 
                : base(client)
            {
            }

            #region IAuthenticationLogicService Members
            /// <summary>
            /// The blocking form of Logon; it makes no call of its own and goes through BeginLogon
            /// and EndLogon below.
            /// </summary>
            public AuthenticationLogicServiceLogonResponse Logon(AuthenticationLogicServiceLogonRequest request)
            {
                // FromAsync starts BeginLogon with the request and a null state and calls EndLogon
                // on completion; Result then blocks this thread until the reply arrives, and a
                // failure surfaces wrapped in an AggregateException rather than as the original
                // exception.
                return Task<AuthenticationLogicServiceLogonResponse>.Factory.FromAsync<AuthenticationLogicServiceLogonRequest>(this.BeginLogon, this.EndLogon, request, null).Result;
            }

            /// <summary>
            /// The caller's callback and state pass through unchanged and come back in the
            /// IAsyncResult that EndLogon expects.
            /// </summary>
            public IAsyncResult BeginLogon(AuthenticationLogicServiceLogonRequest request, AsyncCallback callback, object asyncState)
            {
                // The string names the contract operation to send, so it must match the
                // operation's name, and the array holds the arguments in parameter order; here the
                // request is the only one.
                return base.BeginInvoke("Logon", new object[] { 
                    request}, callback, asyncState);
            }

            /// <summary>
            /// Takes the IAsyncResult from BeginLogon; a result from another operation's Begin call
            /// does not belong here.
            /// </summary>
            public AuthenticationLogicServiceLogonResponse EndLogon(IAsyncResult result)
            {
                // The empty array is there because the operation has no out or ref parameters to
                // fill; EndInvoke returns the reply as object, and the cast fails with
                // InvalidCastException if the reply is of another type.
                return ((AuthenticationLogicServiceLogonResponse)(base.EndInvoke("Logon", new object[0], result)));
            }

            public AuthenticationLogicServiceRegisterResponse Register(AuthenticationLogicServiceRegisterRequest request)
            {
                // Same blocking pattern as Logon: BeginRegister and EndRegister run under
                // FromAsync, and Result waits for the reply.
                return Task<AuthenticationLogicServiceRegisterResponse>.Factory.FromAsync<AuthenticationLogicServiceRegisterRequest>(this.BeginRegister, this.EndRegister, request, null).Result;
            }

            public IAsyncResult BeginRegister(AuthenticationLogicServiceRegisterRequest request, AsyncCallback callback, object asyncState)
            {
                // Sent under the operation name "Register"; renaming the contract operation needs
                // the same change in this string and in EndRegister.
                return base.BeginInvoke("Register", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceRegisterResponse EndRegister(IAsyncResult result)
            {
                // The name given here must match the one in BeginRegister so the reply is read for
                // the right operation.
                return ((AuthenticationLogicServiceRegisterResponse)(base.EndInvoke("Register", new object[0], result)));
            }

            public AuthenticationLogicServiceLogoffResponse Logoff(AuthenticationLogicServiceLogoffRequest request)
            {
                // Blocks on Result until the Logoff reply comes back, so a slow service holds up
                // the calling thread.
                return Task<AuthenticationLogicServiceLogoffResponse>.Factory.FromAsync<AuthenticationLogicServiceLogoffRequest>(this.BeginLogoff, this.EndLogoff, request, null).Result;
            }

            public IAsyncResult BeginLogoff(AuthenticationLogicServiceLogoffRequest request, AsyncCallback callback, object asyncState)
            {
                // The request is the single argument; asyncState is not read here, only handed on.
                return base.BeginInvoke("Logoff", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceLogoffResponse EndLogoff(IAsyncResult result)
            {
                // No out arguments, hence the empty array; the reply is cast to the Logoff
                // response type.
                return ((AuthenticationLogicServiceLogoffResponse)(base.EndInvoke("Logoff", new object[0], result)));
            }

            public AuthenticationLogicServiceChangePasswordResponse ChangePassword(AuthenticationLogicServiceChangePasswordRequest request)
            {
                // Blocking ChangePassword built on its own Begin/End pair; a fault arrives wrapped
                // in an AggregateException.
                return Task<AuthenticationLogicServiceChangePasswordResponse>.Factory.FromAsync<AuthenticationLogicServiceChangePasswordRequest>(this.BeginChangePassword, this.EndChangePassword, request, null).Result;
            }

            public IAsyncResult BeginChangePassword(AuthenticationLogicServiceChangePasswordRequest request, AsyncCallback callback, object asyncState)
            {
                // "ChangePassword" is the operation sent; this is a separate operation from
                // ChangePasswordAfterReset further down.
                return base.BeginInvoke("ChangePassword", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceChangePasswordResponse EndChangePassword(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceChangePasswordResponse)(base.EndInvoke("ChangePassword", new object[0], result)));
            }

            public AuthenticationLogicServiceAuthenticateResponse Authenticate(AuthenticationLogicServiceAuthenticateRequest request)
            {
                // The blocking Authenticate call waits on Result for BeginAuthenticate and
                // EndAuthenticate.
                return Task<AuthenticationLogicServiceAuthenticateResponse>.Factory.FromAsync<AuthenticationLogicServiceAuthenticateRequest>(this.BeginAuthenticate, this.EndAuthenticate, request, null).Result;
            }

            public IAsyncResult BeginAuthenticate(AuthenticationLogicServiceAuthenticateRequest request, AsyncCallback callback, object asyncState)
            {
                // As with every Begin method here, the method name string and a one-element
                // argument array select what is sent.
                return base.BeginInvoke("Authenticate", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceAuthenticateResponse EndAuthenticate(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceAuthenticateResponse)(base.EndInvoke("Authenticate", new object[0], result)));
            }

            public AuthenticationLogicServiceCheckClaimResponse CheckClaim(AuthenticationLogicServiceCheckClaimRequest request)
            {
                // Same FromAsync wrapping for CheckClaim; the null passed last is the state
                // object, which this path does not use.
                return Task<AuthenticationLogicServiceCheckClaimResponse>.Factory.FromAsync<AuthenticationLogicServiceCheckClaimRequest>(this.BeginCheckClaim, this.EndCheckClaim, request, null).Result;
            }

            public IAsyncResult BeginCheckClaim(AuthenticationLogicServiceCheckClaimRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("CheckClaim", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceCheckClaimResponse EndCheckClaim(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceCheckClaimResponse)(base.EndInvoke("CheckClaim", new object[0], result)));
            }

            public AuthenticationLogicServiceConfirmRegistrationResponse ConfirmRegistration(AuthenticationLogicServiceConfirmRegistrationRequest request)
            {
                // Blocking ConfirmRegistration; the reply goes through EndConfirmRegistration
                // before Result returns it.
                return Task<AuthenticationLogicServiceConfirmRegistrationResponse>.Factory.FromAsync<AuthenticationLogicServiceConfirmRegistrationRequest>(this.BeginConfirmRegistration, this.EndConfirmRegistration, request, null).Result;
            }

            public IAsyncResult BeginConfirmRegistration(AuthenticationLogicServiceConfirmRegistrationRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("ConfirmRegistration", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceConfirmRegistrationResponse EndConfirmRegistration(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceConfirmRegistrationResponse)(base.EndInvoke("ConfirmRegistration", new object[0], result)));
            }

            public AuthenticationLogicServiceRegisterMobileResponse RegisterMobile(AuthenticationLogicServiceRegisterMobileRequest request)
            {
                // RegisterMobile follows the same path; an exception thrown by EndRegisterMobile
                // reaches the caller through Result.
                return Task<AuthenticationLogicServiceRegisterMobileResponse>.Factory.FromAsync<AuthenticationLogicServiceRegisterMobileRequest>(this.BeginRegisterMobile, this.EndRegisterMobile, request, null).Result;
            }

            public IAsyncResult BeginRegisterMobile(AuthenticationLogicServiceRegisterMobileRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("RegisterMobile", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceRegisterMobileResponse EndRegisterMobile(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceRegisterMobileResponse)(base.EndInvoke("RegisterMobile", new object[0], result)));
            }

            public AuthenticationLogicServiceResentMobileVerificationCodeResponse ResentMobileVerificationCode(AuthenticationLogicServiceResentMobileVerificationCodeRequest request)
            {
                // The operation name keeps the spelling "ResentMobileVerificationCode" in the
                // method, the types and the string, and the string must match the contract
                // operation's name.
                return Task<AuthenticationLogicServiceResentMobileVerificationCodeResponse>.Factory.FromAsync<AuthenticationLogicServiceResentMobileVerificationCodeRequest>(this.BeginResentMobileVerificationCode, this.EndResentMobileVerificationCode, request, null).Result;
            }

            public IAsyncResult BeginResentMobileVerificationCode(AuthenticationLogicServiceResentMobileVerificationCodeRequest request, AsyncCallback callback, object asyncState)
            {
                // A misspelled name here would not be caught when compiling; the operation lookup
                // by name would fail only when the call is made.
                return base.BeginInvoke("ResentMobileVerificationCode", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceResentMobileVerificationCodeResponse EndResentMobileVerificationCode(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceResentMobileVerificationCodeResponse)(base.EndInvoke("ResentMobileVerificationCode", new object[0], result)));
            }

            public AuthenticationLogicServiceCompleteSignupResponse CompleteSignup(AuthenticationLogicServiceCompleteSignupRequest request)
            {
                // CompleteSignup uses the same blocking wrapper as the other operations.
                return Task<AuthenticationLogicServiceCompleteSignupResponse>.Factory.FromAsync<AuthenticationLogicServiceCompleteSignupRequest>(this.BeginCompleteSignup, this.EndCompleteSignup, request, null).Result;
            }

            public IAsyncResult BeginCompleteSignup(AuthenticationLogicServiceCompleteSignupRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("CompleteSignup", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceCompleteSignupResponse EndCompleteSignup(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceCompleteSignupResponse)(base.EndInvoke("CompleteSignup", new object[0], result)));
            }

            public AuthenticationLogicServiceForgotPasswordResponse ForgotPassword(AuthenticationLogicServiceForgotPasswordRequest request)
            {
                // Blocking ForgotPassword; Result waits for EndForgotPassword to produce the
                // reply.
                return Task<AuthenticationLogicServiceForgotPasswordResponse>.Factory.FromAsync<AuthenticationLogicServiceForgotPasswordRequest>(this.BeginForgotPassword, this.EndForgotPassword, request, null).Result;
            }

            public IAsyncResult BeginForgotPassword(AuthenticationLogicServiceForgotPasswordRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("ForgotPassword", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceForgotPasswordResponse EndForgotPassword(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceForgotPasswordResponse)(base.EndInvoke("ForgotPassword", new object[0], result)));
            }

            public AuthenticationLogicServiceChangePasswordAfterResetResponse ChangePasswordAfterReset(AuthenticationLogicServiceChangePasswordAfterResetRequest request)
            {
                // ChangePasswordAfterReset has its own operation name and response type, distinct
                // from ChangePassword above.
                return Task<AuthenticationLogicServiceChangePasswordAfterResetResponse>.Factory.FromAsync<AuthenticationLogicServiceChangePasswordAfterResetRequest>(this.BeginChangePasswordAfterReset, this.EndChangePasswordAfterReset, request, null).Result;
            }

            public IAsyncResult BeginChangePasswordAfterReset(AuthenticationLogicServiceChangePasswordAfterResetRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("ChangePasswordAfterReset", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceChangePasswordAfterResetResponse EndChangePasswordAfterReset(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceChangePasswordAfterResetResponse)(base.EndInvoke("ChangePasswordAfterReset", new object[0], result)));
            }

            public AuthenticationLogicServiceConfirmMobileResponse ConfirmMobile(AuthenticationLogicServiceConfirmMobileRequest request)
            {
                // Blocking ConfirmMobile over BeginConfirmMobile and EndConfirmMobile.
                return Task<AuthenticationLogicServiceConfirmMobileResponse>.Factory.FromAsync<AuthenticationLogicServiceConfirmMobileRequest>(this.BeginConfirmMobile, this.EndConfirmMobile, request, null).Result;
            }

            public IAsyncResult BeginConfirmMobile(AuthenticationLogicServiceConfirmMobileRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("ConfirmMobile", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceConfirmMobileResponse EndConfirmMobile(IAsyncResult result)
            {
                return ((AuthenticationLogicServiceConfirmMobileResponse)(base.EndInvoke("ConfirmMobile", new object[0], result)));
            }

            public AuthenticationLogicServiceUpdateUserAccountResponse UpdateUserAccount(AuthenticationLogicServiceUpdateUserAccountRequest request)
            {
                // UpdateUserAccount, the last operation of the channel, uses the same FromAsync
                // and Result pattern.
                return Task<AuthenticationLogicServiceUpdateUserAccountResponse>.Factory.FromAsync<AuthenticationLogicServiceUpdateUserAccountRequest>(this.BeginUpdateUserAccount, this.EndUpdateUserAccount, request, null).Result;
            }

            public IAsyncResult BeginUpdateUserAccount(AuthenticationLogicServiceUpdateUserAccountRequest request, AsyncCallback callback, object asyncState)
            {
                return base.BeginInvoke("UpdateUserAccount", new object[] { 
                    request}, callback, asyncState);
            }

            public AuthenticationLogicServiceUpdateUserAccountResponse EndUpdateUserAccount(IAsyncResult result)
            {
                // The cast matches the UpdateUserAccount response type; the empty array again
                // means no out or ref parameters.
                return ((AuthenticationLogicServiceUpdateUserAccountResponse)(base.EndInvoke("UpdateUserAccount", new object[0], result)));
            }
            #endregion
        }

        /// <summary>
        /// ClientBase calls this to get the object behind Channel; returning the nested class here
        /// puts every call of the proxy through that class's BeginInvoke and EndInvoke.
        /// </summary>
        protected override IAuthenticationLogicService CreateChannel()
        {
            // The proxy passes itself, so the channel uses the proxy's own factory and endpoint.
            return new AuthenticationLogicServiceChannel(this);
        }

        /// <summary>
        /// Every public member from here on only forwards to Channel; the first one used causes the
        /// channel to be made.
        /// </summary>
        public AuthenticationLogicServiceLogonResponse Logon(AuthenticationLogicServiceLogonRequest request)
        {
            // Blocks until the reply arrives, because the channel's Logon waits on Result.
            return base.Channel.Logon(request);
        }

        public IAsyncResult BeginLogon(AuthenticationLogicServiceLogonRequest request, AsyncCallback callback, object asyncState)
        {
            // Returns the channel's IAsyncResult as it is; the caller must hand it to EndLogon on
            // this proxy.
            return base.Channel.BeginLogon(request, callback, asyncState);
        }

        public AuthenticationLogicServiceLogonResponse EndLogon(IAsyncResult result)
        {
            // Blocks if the call has not completed yet, and rethrows a failure of the call.
            return base.Channel.EndLogon(result);
        }

        public AuthenticationLogicServiceRegisterResponse Register(AuthenticationLogicServiceRegisterRequest request)
        {
            // Forwards to the channel, whose blocking Register waits on its own Begin/End pair.
            return base.Channel.Register(request);
        }

        public IAsyncResult BeginRegister(AuthenticationLogicServiceRegisterRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRegister(request, callback, asyncState);
        }

        public AuthenticationLogicServiceRegisterResponse EndRegister(IAsyncResult result)
        {
            return base.Channel.EndRegister(result);
        }

        public AuthenticationLogicServiceLogoffResponse Logoff(AuthenticationLogicServiceLogoffRequest request)
        {
            return base.Channel.Logoff(request);
        }

        public IAsyncResult BeginLogoff(AuthenticationLogicServiceLogoffRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginLogoff(request, callback, asyncState);
        }

        public AuthenticationLogicServiceLogoffResponse EndLogoff(IAsyncResult result)
        {
            return base.Channel.EndLogoff(result);
        }

        public AuthenticationLogicServiceChangePasswordResponse ChangePassword(AuthenticationLogicServiceChangePasswordRequest request)
        {
            // ChangePassword forwards the same way; any exception from the channel passes through
            // unchanged.
            return base.Channel.ChangePassword(request);
        }

        public IAsyncResult BeginChangePassword(AuthenticationLogicServiceChangePasswordRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginChangePassword(request, callback, asyncState);
        }

        public AuthenticationLogicServiceChangePasswordResponse EndChangePassword(IAsyncResult result)
        {
            return base.Channel.EndChangePassword(result);
        }

        public AuthenticationLogicServiceAuthenticateResponse Authenticate(AuthenticationLogicServiceAuthenticateRequest request)
        {
            // Authenticate is forwarded without checks; a null request is sent as it is.
            return base.Channel.Authenticate(request);
        }

        public IAsyncResult BeginAuthenticate(AuthenticationLogicServiceAuthenticateRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAuthenticate(request, callback, asyncState);
        }

        public AuthenticationLogicServiceAuthenticateResponse EndAuthenticate(IAsyncResult result)
        {
            return base.Channel.EndAuthenticate(result);
        }

        public AuthenticationLogicServiceCheckClaimResponse CheckClaim(AuthenticationLogicServiceCheckClaimRequest request)
        {
            return base.Channel.CheckClaim(request);
        }

        public IAsyncResult BeginCheckClaim(AuthenticationLogicServiceCheckClaimRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCheckClaim(request, callback, asyncState);
        }

        public AuthenticationLogicServiceCheckClaimResponse EndCheckClaim(IAsyncResult result)
        {
            return base.Channel.EndCheckClaim(result);
        }

        public AuthenticationLogicServiceConfirmRegistrationResponse ConfirmRegistration(AuthenticationLogicServiceConfirmRegistrationRequest request)
        {
            return base.Channel.ConfirmRegistration(request);
        }

        public IAsyncResult BeginConfirmRegistration(AuthenticationLogicServiceConfirmRegistrationRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginConfirmRegistration(request, callback, asyncState);
        }

        public AuthenticationLogicServiceConfirmRegistrationResponse EndConfirmRegistration(IAsyncResult result)
        {
            return base.Channel.EndConfirmRegistration(result);
        }

        public AuthenticationLogicServiceRegisterMobileResponse RegisterMobile(AuthenticationLogicServiceRegisterMobileRequest request)
        {
            return base.Channel.RegisterMobile(request);
        }

        public IAsyncResult BeginRegisterMobile(AuthenticationLogicServiceRegisterMobileRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRegisterMobile(request, callback, asyncState);
        }

        public AuthenticationLogicServiceRegisterMobileResponse EndRegisterMobile(IAsyncResult result)
        {
            return base.Channel.EndRegisterMobile(result);
        }

        public AuthenticationLogicServiceResentMobileVerificationCodeResponse ResentMobileVerificationCode(AuthenticationLogicServiceResentMobileVerificationCodeRequest request)
        {
            // Forwards under the same spelling the channel and the contract use.
            return base.Channel.ResentMobileVerificationCode(request);
        }

        public IAsyncResult BeginResentMobileVerificationCode(AuthenticationLogicServiceResentMobileVerificationCodeRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginResentMobileVerificationCode(request, callback, asyncState);
        }

        public AuthenticationLogicServiceResentMobileVerificationCodeResponse EndResentMobileVerificationCode(IAsyncResult result)
        {
            return base.Channel.EndResentMobileVerificationCode(result);
        }

        public AuthenticationLogicServiceCompleteSignupResponse CompleteSignup(AuthenticationLogicServiceCompleteSignupRequest request)
        {
            return base.Channel.CompleteSignup(request);
        }

        public IAsyncResult BeginCompleteSignup(AuthenticationLogicServiceCompleteSignupRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCompleteSignup(request, callback, asyncState);
        }

        public AuthenticationLogicServiceCompleteSignupResponse EndCompleteSignup(IAsyncResult result)
        {
            return base.Channel.EndCompleteSignup(result);
        }

        public AuthenticationLogicServiceForgotPasswordResponse ForgotPassword(AuthenticationLogicServiceForgotPasswordRequest request)
        {
            return base.Channel.ForgotPassword(request);
        }

        public IAsyncResult BeginForgotPassword(AuthenticationLogicServiceForgotPasswordRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginForgotPassword(request, callback, asyncState);
        }

        public AuthenticationLogicServiceForgotPasswordResponse EndForgotPassword(IAsyncResult result)
        {
            return base.Channel.EndForgotPassword(result);
        }

        public AuthenticationLogicServiceChangePasswordAfterResetResponse ChangePasswordAfterReset(AuthenticationLogicServiceChangePasswordAfterResetRequest request)
        {
            // Forwards ChangePasswordAfterReset; the reset and plain password changes stay
            // separate operations down to the operation names.
            return base.Channel.ChangePasswordAfterReset(request);
        }

        public IAsyncResult BeginChangePasswordAfterReset(AuthenticationLogicServiceChangePasswordAfterResetRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginChangePasswordAfterReset(request, callback, asyncState);
        }

        public AuthenticationLogicServiceChangePasswordAfterResetResponse EndChangePasswordAfterReset(IAsyncResult result)
        {
            return base.Channel.EndChangePasswordAfterReset(result);
        }

        public AuthenticationLogicServiceConfirmMobileResponse ConfirmMobile(AuthenticationLogicServiceConfirmMobileRequest request)
        {
            return base.Channel.ConfirmMobile(request);
        }

        public IAsyncResult BeginConfirmMobile(AuthenticationLogicServiceConfirmMobileRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginConfirmMobile(request, callback, asyncState);
        }

        public AuthenticationLogicServiceConfirmMobileResponse EndConfirmMobile(IAsyncResult result)
        {
            return base.Channel.EndConfirmMobile(result);
        }

        public AuthenticationLogicServiceUpdateUserAccountResponse UpdateUserAccount(AuthenticationLogicServiceUpdateUserAccountRequest request)
        {
            // UpdateUserAccount is the last forwarding member; adding an operation needs a member
            // here, a matching channel method set and a contract entry.
            return base.Channel.UpdateUserAccount(request);
        }

        public IAsyncResult BeginUpdateUserAccount(AuthenticationLogicServiceUpdateUserAccountRequest request, AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateUserAccount(request, callback, asyncState);
        }

        public AuthenticationLogicServiceUpdateUserAccountResponse EndUpdateUserAccount(IAsyncResult result)
        {
            return base.Channel.EndUpdateUserAccount(result);
        }

        /// <summary>
        /// Lets the proxy sit in a using block and chooses how to end it from the channel's state.
        /// </summary>
        public void Dispose()
        {
            ICommunicationObject communicationObject = this;
            // Close on a faulted communication object throws, so a faulted proxy is aborted
            // instead.
            if (communicationObject.State == CommunicationState.Faulted)
            {
                // Abort drops the channel at once without a closing exchange and without waiting
                // for pending calls.
                communicationObject.Abort();
            }
            else
            {
                // Close waits for pending work within the binding's close timeout; a failure while
                // closing is not caught here, so it leaves Dispose, for example at the end of a
                // using block.
                communicationObject.Close();
            }
        }
    }
}
