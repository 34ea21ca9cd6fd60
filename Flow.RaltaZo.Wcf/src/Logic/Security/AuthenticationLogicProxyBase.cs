/*
 * Adapts the application's authentication calls to a remote service contract. Each public
 * operation turns the caller's request into the service's request type through an abstract Convert
 * overload, stamps it with the current principal's user token when one exists, calls the service,
 * and maps the reply back through the matching Convert overload. Derived classes supply only the
 * fourteen pairs of mappings; the call flow, token stamping and channel cleanup live here.
 * Synchronous methods block on the service call, while the Async variants wrap the service's
 * Begin/End pair in a Task. The only shared state is the service reference given to the
 * constructor, which Dispose closes or aborts, so calls made after Dispose go to a closed or
 * aborted channel.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using Braterio.Framework.Define;
using Flow.RaltaZo.Domain.Security;
using PrincipalLifestyle = Braterio.Framework.Construction.Lifestyle<string, Flow.RaltaZo.Domain.Security.IPrincipal>;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Abstract because the mapping between application and service message types is left to
    /// subclasses. Everything else, including when the token is attached and when replies are
    /// converted, is fixed here and shared by every operation.
    /// </summary>
    public abstract class AuthenticationLogicProxyBase : IAuthenticationLogic, System.IDisposable
    {
        /// <summary>
        /// The single dependency: every operation and Dispose go through this reference, and
        /// nothing replaces it after construction.
        /// </summary>
        private readonly IAuthenticationLogicService _logicService;

        /// <summary>
        /// NotNull is only an annotation; nothing checks the argument, so a null service is stored
        /// and surfaces as a NullReferenceException on the first operation or in Dispose.
        /// </summary>
        protected AuthenticationLogicProxyBase([NotNull]IAuthenticationLogicService logicService)
        {
            _logicService = logicService;

        }
        /// <summary>
        /// Each operation has one request-side and one response-side overload, chosen by the static
        /// type of the argument, so a new operation needs both of its own overloads. The token is
        /// later written onto whatever object the request overload returns, so returning a shared
        /// instance would carry one caller's token into another call.
        /// </summary>
        protected abstract AuthenticationLogicServiceLogonRequest Convert(AuthenticationLogicLogonRequest request);
        protected abstract AuthenticationLogicLogonResponse Convert(AuthenticationLogicServiceLogonResponse response);

        protected abstract AuthenticationLogicServiceRegisterRequest Convert(AuthenticationLogicRegisterRequest request);
        protected abstract AuthenticationLogicRegisterResponse Convert(AuthenticationLogicServiceRegisterResponse response);

        protected abstract AuthenticationLogicServiceLogoffRequest Convert(AuthenticationLogicLogoffRequest request);
        protected abstract AuthenticationLogicLogoffResponse Convert(AuthenticationLogicServiceLogoffResponse response);

        protected abstract AuthenticationLogicServiceChangePasswordRequest Convert(AuthenticationLogicChangePasswordRequest request);
        protected abstract AuthenticationLogicChangePasswordResponse Convert(AuthenticationLogicServiceChangePasswordResponse response);

        /// <summary>
        /// Only the Authenticate pair carries NotNull, and Authenticate is also the one operation
        /// that attaches no user token, so its request goes out exactly as this overload builds it.
        /// </summary>
        protected abstract AuthenticationLogicServiceAuthenticateRequest Convert([NotNull]AuthenticationLogicAuthenticateRequest request);
        protected abstract AuthenticationLogicAuthenticateResponse Convert([NotNull]AuthenticationLogicServiceAuthenticateResponse response);

        protected abstract AuthenticationLogicServiceCheckClaimRequest Convert(AuthenticationLogicCheckClaimRequest request);
        protected abstract AuthenticationLogicCheckClaimResponse Convert(AuthenticationLogicServiceCheckClaimResponse response);


        protected abstract AuthenticationLogicServiceConfirmRegistrationRequest Convert(AuthenticationLogicConfirmRegistrationRequest request);
        protected abstract AuthenticationLogicConfirmRegistrationResponse Convert(AuthenticationLogicServiceConfirmRegistrationResponse response);

        protected abstract AuthenticationLogicServiceRegisterMobileRequest Convert(AuthenticationLogicRegisterMobileRequest request);
        protected abstract AuthenticationLogicRegisterMobileResponse Convert(AuthenticationLogicServiceRegisterMobileResponse response);

        protected abstract AuthenticationLogicServiceResentMobileVerificationCodeRequest Convert(AuthenticationLogicResentMobileVerificationCodeRequest request);
        protected abstract AuthenticationLogicResentMobileVerificationCodeResponse Convert(AuthenticationLogicServiceResentMobileVerificationCodeResponse response);


        protected abstract AuthenticationLogicServiceCompleteSignupRequest Convert(AuthenticationLogicCompleteSignupRequest request);
        protected abstract AuthenticationLogicCompleteSignupResponse Convert(AuthenticationLogicServiceCompleteSignupResponse response);

        protected abstract AuthenticationLogicServiceForgotPasswordRequest Convert(AuthenticationLogicForgotPasswordRequest request);
        protected abstract AuthenticationLogicForgotPasswordResponse Convert(AuthenticationLogicServiceForgotPasswordResponse response);

        protected abstract AuthenticationLogicServiceChangePasswordAfterResetRequest Convert(AuthenticationLogicChangePasswordAfterResetRequest request);
        protected abstract AuthenticationLogicChangePasswordAfterResetResponse Convert(AuthenticationLogicServiceChangePasswordAfterResetResponse response);

        protected abstract AuthenticationLogicServiceConfirmMobileRequest Convert(AuthenticationLogicConfirmMobileRequest request);
        protected abstract AuthenticationLogicConfirmMobileResponse Convert(AuthenticationLogicServiceConfirmMobileResponse response);

        protected abstract AuthenticationLogicServiceUpdateUserAccountRequest Convert(AuthenticationLogicUpdateUserAccountRequest request);
        protected abstract AuthenticationLogicUpdateUserAccountResponse Convert(AuthenticationLogicServiceUpdateUserAccountResponse response);


        /// <summary>
        /// Logon is the pattern every synchronous operation except Authenticate follows: convert,
        /// stamp, call, convert back. A caller who already has a principal sends its token even on
        /// logon.
        /// </summary>
        public AuthenticationLogicLogonResponse Logon(AuthenticationLogicLogonRequest request)
        {
            // Converting first means a mapping failure throws before the principal is looked up or
            // the service is contacted.
            var r = Convert(request);

            // The using block disposes the lifestyle handle even if reading the token throws.
            using (var user = PrincipalLifestyle.Current())
            {
                // Only Instance is checked. With no current principal the request goes out without
                // a token and the service decides how to treat it; a null Account or UserToken
                // would instead make the next line throw.
                if (user.Instance != null)
                {
                    // The token's Value is handed to the service request before the handle is
                    // disposed at the end of the block.
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }
            
            // Blocking call; any fault or communication exception from the service propagates to
            // the caller, and a channel left faulted is later aborted by Dispose.
            var result = _logicService.Logon(r);
            
            // The reply is mapped back through the response overload, so callers see only
            // application types.
            return Convert(result);
        }
        
        /// <summary>
        /// Everything before the return runs synchronously on the calling thread: conversion errors
        /// and the token lookup throw directly instead of faulting the task, and the principal is
        /// read from the caller's context rather than from whatever thread completes the call.
        /// </summary>
        public Task<AuthenticationLogicLogonResponse> LogonAsync(AuthenticationLogicLogonRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }
            
            // FromAsync passes r as the single argument to BeginLogon with null state. The lambda
            // serves as the end method, so EndLogon and the response Convert run on completion,
            // and any exception from either faults the returned task rather than being thrown
            // here.
            return Task.Factory.FromAsync(_logicService.BeginLogon, result => Convert(_logicService.EndLogon(result)), r, null);
        }


        /// <summary>
        /// Same sequence as Logon; a principal that is already present still stamps its token on
        /// the registration request.
        /// </summary>
        public AuthenticationLogicRegisterResponse Register(AuthenticationLogicRegisterRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }
            
            var result = _logicService.Register(r);
            return Convert(result);
        }
        
        /// <summary>
        /// The token reflects the principal at the time of this call, not at completion, because
        /// stamping happens before FromAsync starts the operation.
        /// </summary>
        public Task<AuthenticationLogicRegisterResponse> RegisterAsync(AuthenticationLogicRegisterRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginRegister, result => Convert(_logicService.EndRegister(result)), r, null);
        }


        /// <summary>
        /// Same path as Logon; with no current principal the logoff request carries no token.
        /// </summary>
        public AuthenticationLogicLogoffResponse Logoff(AuthenticationLogicLogoffRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.Logoff(r);
            return Convert(result);
        }
        
        /// <summary>
        /// Mirrors LogonAsync; only the Begin/End pair and the response overload differ.
        /// </summary>
        public Task<AuthenticationLogicLogoffResponse> LogoffAsync(AuthenticationLogicLogoffRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginLogoff, result => Convert(_logicService.EndLogoff(result)), r, null);
        }


        /// <summary>
        /// The token is attached before the service call, so the request is sent with the current
        /// principal's token when one exists.
        /// </summary>
        public AuthenticationLogicChangePasswordResponse ChangePassword(AuthenticationLogicChangePasswordRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.ChangePassword(r);
            return Convert(result);
        }
        
        /// <summary>
        /// Request conversion and stamping happen here synchronously; EndChangePassword and the
        /// response Convert run in the task's completion.
        /// </summary>
        public Task<AuthenticationLogicChangePasswordResponse> ChangePasswordAsync(AuthenticationLogicChangePasswordRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginChangePassword, result => Convert(_logicService.EndChangePassword(result)), r, null);
        }


        /// <summary>
        /// Unlike every other operation, no principal lookup is made and no token is attached; the
        /// request goes to the service exactly as Convert built it.
        /// </summary>
        public AuthenticationLogicAuthenticateResponse Authenticate(AuthenticationLogicAuthenticateRequest request)
        {
            var r = Convert(request);
            var result = _logicService.Authenticate(r);
            return Convert(result);
        }
        
        /// <summary>
        /// The async form also sends no token; only the request conversion runs before the task is
        /// created.
        /// </summary>
        public Task<AuthenticationLogicAuthenticateResponse> AuthenticateAsync(AuthenticationLogicAuthenticateRequest request)
        {
            var r = Convert(request);
            // Exceptions from EndAuthenticate or the response Convert surface through the returned
            // task.
            return Task.Factory.FromAsync(_logicService.BeginAuthenticate, result => Convert(_logicService.EndAuthenticate(result)), r, null);
        }


        /// <summary>
        /// Stamps the token like the other operations; without a principal the request carries
        /// none.
        /// </summary>
        public AuthenticationLogicCheckClaimResponse CheckClaim(AuthenticationLogicCheckClaimRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.CheckClaim(r);
            return Convert(result);
        }
        
        /// <summary>
        /// Same shape as CheckClaim, with the blocking call replaced by the
        /// BeginCheckClaim/EndCheckClaim pair.
        /// </summary>
        public Task<AuthenticationLogicCheckClaimResponse> CheckClaimAsync(AuthenticationLogicCheckClaimRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginCheckClaim, result => Convert(_logicService.EndCheckClaim(result)), r, null);
        }


        /// <summary>
        /// Convert, stamp, call, convert back, as in Logon.
        /// </summary>
        public AuthenticationLogicConfirmRegistrationResponse ConfirmRegistration(AuthenticationLogicConfirmRegistrationRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.ConfirmRegistration(r);
            return Convert(result);
        }

        /// <summary>
        /// The returned task completes when EndConfirmRegistration returns and its result has been
        /// converted.
        /// </summary>
        public Task<AuthenticationLogicConfirmRegistrationResponse> ConfirmRegistrationAsync(AuthenticationLogicConfirmRegistrationRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginConfirmRegistration, result => Convert(_logicService.EndConfirmRegistration(result)), r, null);
        }


        /// <summary>
        /// Follows the common pattern; the token is attached only when a principal is current.
        /// </summary>
        public AuthenticationLogicRegisterMobileResponse RegisterMobile(AuthenticationLogicRegisterMobileRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.RegisterMobile(r);
            return Convert(result);
        }

        /// <summary>
        /// Conversion happens before the task exists, so a failing request mapping throws from this
        /// method directly.
        /// </summary>
        public Task<AuthenticationLogicRegisterMobileResponse> RegisterMobileAsync(AuthenticationLogicRegisterMobileRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginRegisterMobile, result => Convert(_logicService.EndRegisterMobile(result)), r, null);
        }


        /// <summary>
        /// Same pattern as the other token-stamped operations.
        /// </summary>
        public AuthenticationLogicResentMobileVerificationCodeResponse ResentMobileVerificationCode(AuthenticationLogicResentMobileVerificationCodeRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.ResentMobileVerificationCode(r);
            return Convert(result);
        }

        /// <summary>
        /// The Begin/End pair is matched by name, so swapping either half would route the reply
        /// through the wrong End method.
        /// </summary>
        public Task<AuthenticationLogicResentMobileVerificationCodeResponse> ResentMobileVerificationCodeAsync(AuthenticationLogicResentMobileVerificationCodeRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginResentMobileVerificationCode, result => Convert(_logicService.EndResentMobileVerificationCode(result)), r, null);
        }


        /// <summary>
        /// Convert, stamp, call, convert back, as in Logon.
        /// </summary>
        public AuthenticationLogicCompleteSignupResponse CompleteSignup(AuthenticationLogicCompleteSignupRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.CompleteSignup(r);
            return Convert(result);
        }

        /// <summary>
        /// Token read and request conversion happen on the calling thread before FromAsync starts
        /// the call.
        /// </summary>
        public Task<AuthenticationLogicCompleteSignupResponse> CompleteSignupAsync(AuthenticationLogicCompleteSignupRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginCompleteSignup, result => Convert(_logicService.EndCompleteSignup(result)), r, null);
        }


        /// <summary>
        /// Stamps a token only if a principal is current; with none, the request is sent as
        /// converted.
        /// </summary>
        public AuthenticationLogicForgotPasswordResponse ForgotPassword(AuthenticationLogicForgotPasswordRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.ForgotPassword(r);
            return Convert(result);
        }

        /// <summary>
        /// Mirrors ForgotPassword, with completion and response conversion moved into the task.
        /// </summary>
        public Task<AuthenticationLogicForgotPasswordResponse> ForgotPasswordAsync(AuthenticationLogicForgotPasswordRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginForgotPassword, result => Convert(_logicService.EndForgotPassword(result)), r, null);
        }

        /// <summary>
        /// Same pattern as ChangePassword, using its own request and response overloads.
        /// </summary>
        public AuthenticationLogicChangePasswordAfterResetResponse ChangePasswordAfterReset(AuthenticationLogicChangePasswordAfterResetRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.ChangePasswordAfterReset(r);
            return Convert(result);
        }

        /// <summary>
        /// Exceptions from EndChangePasswordAfterReset or the response Convert fault the task
        /// instead of being thrown here.
        /// </summary>
        public Task<AuthenticationLogicChangePasswordAfterResetResponse> ChangePasswordAfterResetAsync(AuthenticationLogicChangePasswordAfterResetRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginChangePasswordAfterReset, result => Convert(_logicService.EndChangePasswordAfterReset(result)), r, null);
        }


        /// <summary>
        /// Convert, stamp, call, convert back, as in Logon.
        /// </summary>
        public AuthenticationLogicConfirmMobileResponse ConfirmMobile(AuthenticationLogicConfirmMobileRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.ConfirmMobile(r);
            return Convert(result);
        }

        /// <summary>
        /// The principal is read once, before the call begins; a change during the operation does
        /// not affect the sent token.
        /// </summary>
        public Task<AuthenticationLogicConfirmMobileResponse> ConfirmMobileAsync(AuthenticationLogicConfirmMobileRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginConfirmMobile, result => Convert(_logicService.EndConfirmMobile(result)), r, null);
        }


        /// <summary>
        /// Same pattern; any service fault propagates unchanged from the blocking call.
        /// </summary>
        public AuthenticationLogicUpdateUserAccountResponse UpdateUserAccount(AuthenticationLogicUpdateUserAccountRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            var result = _logicService.UpdateUserAccount(r);
            return Convert(result);
        }

        /// <summary>
        /// The returned task's result is the converted response; its failure carries the exception
        /// from the End call or the conversion.
        /// </summary>
        public Task<AuthenticationLogicUpdateUserAccountResponse> UpdateUserAccountAsync(AuthenticationLogicUpdateUserAccountRequest request)
        {
            var r = Convert(request);

            using (var user = PrincipalLifestyle.Current())
            {
                if (user.Instance != null)
                {
                    r.SetUserToken(user.Instance.Account.UserToken.Value);
                }
            }

            return Task.Factory.FromAsync(_logicService.BeginUpdateUserAccount, result => Convert(_logicService.EndUpdateUserAccount(result)), r, null);
        }


        /// <summary>
        /// Releases the channel in the way its state allows. Nothing records that Dispose has run,
        /// so a second call repeats the state check and the Close or Abort.
        /// </summary>
        public void Dispose()
        {
            // The cast requires the service object to implement ICommunicationObject, as WCF
            // client channels do; any other implementation makes Dispose throw
            // InvalidCastException.
            var communicationObject = (ICommunicationObject)_logicService;
            // The state is checked once; a channel that faults between this check and Close can
            // still make Close throw.
            if (communicationObject.State == CommunicationState.Faulted)
            {
                // WCF's Close throws on a faulted channel, so a faulted one is torn down
                // immediately with Abort instead.
                communicationObject.Abort();
            }
            else
            {
                // Close performs an orderly shutdown and can block or throw, for example on
                // timeout; such exceptions leave Dispose, including at the end of a using block.
                communicationObject.Close();
            }
        }
    }
}
