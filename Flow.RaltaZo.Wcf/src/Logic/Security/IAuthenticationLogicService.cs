/*
 * Declares the WCF service contract for account and sign-in operations in the Security namespace.
 * It lists fourteen operations, each exposed as a synchronous method and as an asynchronous
 * Begin/End pair. Each Begin method states an explicit Action equal to the default Action of its
 * synchronous method, so WCF merges the two into one wire operation and clients may use either
 * form. Every synchronous method declares a fault contract with a Guid detail, and the contract
 * extends IDisposable.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Every Action string below begins with this namespace followed by the interface name.
    /// Renaming the interface or changing the namespace therefore means rewriting all fourteen
    /// Begin attributes so that each pair still matches.
    /// </summary>
    [ServiceContract(Namespace = "http://Flow.RaltaZo/Logic/Security")]
    public interface IAuthenticationLogicService: IDisposable
    {
        /// <summary>
        /// Name pins the operation name apart from the method name. With the namespace and
        /// interface name it yields the default Action .../IAuthenticationLogicService/Logon, which
        /// BeginLogon repeats word for word. The Guid fault contract lets clients catch
        /// FaultException&lt;Guid&gt; rather than an untyped fault.
        /// </summary>
        [OperationContract(Name = "Logon")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceLogonResponse Logon(AuthenticationLogicServiceLogonRequest request);
        /// <summary>
        /// For WCF to fold this method into Logon, its parameters must be Logon's parameters
        /// followed by AsyncCallback and state, and EndLogon must return Logon's response type. The
        /// ReplyAction is the Action plus Response, which is the same reply the synchronous method
        /// gets by default.
        /// </summary>
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/Logon", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/LogonResponse")]
        IAsyncResult BeginLogon(AuthenticationLogicServiceLogonRequest request, AsyncCallback callback, object asyncState);
        /// <summary>
        /// This method has no attribute because WCF locates it by the End prefix plus the operation
        /// name and requires a single IAsyncResult parameter.
        /// </summary>
        AuthenticationLogicServiceLogonResponse EndLogon(IAsyncResult result);

        /// <summary>
        /// Register and RegisterMobile are separate operations. Operation names must be unique
        /// within a contract, and these explicit Name values keep them apart on the wire.
        /// </summary>
        [OperationContract(Name = "Register")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceRegisterResponse Register(AuthenticationLogicServiceRegisterRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/Register", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/RegisterResponse")]
        IAsyncResult BeginRegister(AuthenticationLogicServiceRegisterRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceRegisterResponse EndRegister(IAsyncResult result);

        /// <summary>
        /// Logoff keeps the same three-method shape. Its request and response types belong to this
        /// operation alone, as they do for every operation here.
        /// </summary>
        [OperationContract(Name = "Logoff")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceLogoffResponse Logoff(AuthenticationLogicServiceLogoffRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/Logoff", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/LogoffResponse")]
        IAsyncResult BeginLogoff(AuthenticationLogicServiceLogoffRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceLogoffResponse EndLogoff(IAsyncResult result);

        /// <summary>
        /// ChangePassword and ChangePasswordAfterReset map to different Actions, so a client bound
        /// to one never reaches the other, even though the names share a prefix.
        /// </summary>
        [OperationContract(Name = "ChangePassword")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceChangePasswordResponse ChangePassword(AuthenticationLogicServiceChangePasswordRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ChangePassword", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ChangePasswordResponse")]
        IAsyncResult BeginChangePassword(AuthenticationLogicServiceChangePasswordRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceChangePasswordResponse EndChangePassword(IAsyncResult result);

        /// <summary>
        /// Authenticate follows the same rule: the Name here and the Action on BeginAuthenticate
        /// must stay in step.
        /// </summary>
        [OperationContract(Name = "Authenticate")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceAuthenticateResponse Authenticate(AuthenticationLogicServiceAuthenticateRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/Authenticate", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/AuthenticateResponse")]
        IAsyncResult BeginAuthenticate(AuthenticationLogicServiceAuthenticateRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceAuthenticateResponse EndAuthenticate(IAsyncResult result);

        /// <summary>
        /// If CheckClaim is renamed, change this Name, the Begin Action and ReplyAction, and the
        /// End method name together. Otherwise WCF no longer sees one operation.
        /// </summary>
        [OperationContract(Name = "CheckClaim")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceCheckClaimResponse CheckClaim(AuthenticationLogicServiceCheckClaimRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/CheckClaim", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/CheckClaimResponse")]
        IAsyncResult BeginCheckClaim(AuthenticationLogicServiceCheckClaimRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceCheckClaimResponse EndCheckClaim(IAsyncResult result);

        /// <summary>
        /// ConfirmRegistration is paired in the same way. Its asynchronous form returns the same
        /// response type through EndConfirmRegistration.
        /// </summary>
        [OperationContract(Name = "ConfirmRegistration")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceConfirmRegistrationResponse ConfirmRegistration(AuthenticationLogicServiceConfirmRegistrationRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ConfirmRegistration", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ConfirmRegistrationResponse")]
        IAsyncResult BeginConfirmRegistration(AuthenticationLogicServiceConfirmRegistrationRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceConfirmRegistrationResponse EndConfirmRegistration(IAsyncResult result);

        [OperationContract(Name = "RegisterMobile")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceRegisterMobileResponse RegisterMobile(AuthenticationLogicServiceRegisterMobileRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/RegisterMobile", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/RegisterMobileResponse")]
        IAsyncResult BeginRegisterMobile(AuthenticationLogicServiceRegisterMobileRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceRegisterMobileResponse EndRegisterMobile(IAsyncResult result);

        /// <summary>
        /// The operation is spelled ResentMobileVerificationCode in Name, Action, ReplyAction and
        /// both method names. Clients match on these strings, so changing the spelling in only one
        /// place breaks the pairing or existing callers.
        /// </summary>
        [OperationContract(Name = "ResentMobileVerificationCode")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceResentMobileVerificationCodeResponse ResentMobileVerificationCode(AuthenticationLogicServiceResentMobileVerificationCodeRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ResentMobileVerificationCode", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ResentMobileVerificationCodeResponse")]
        IAsyncResult BeginResentMobileVerificationCode(AuthenticationLogicServiceResentMobileVerificationCodeRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceResentMobileVerificationCodeResponse EndResentMobileVerificationCode(IAsyncResult result);

        /// <summary>
        /// CompleteSignup uses the shared pattern of one request message, one response message and
        /// a Guid fault.
        /// </summary>
        [OperationContract(Name = "CompleteSignup")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceCompleteSignupResponse CompleteSignup(AuthenticationLogicServiceCompleteSignupRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/CompleteSignup", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/CompleteSignupResponse")]
        IAsyncResult BeginCompleteSignup(AuthenticationLogicServiceCompleteSignupRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceCompleteSignupResponse EndCompleteSignup(IAsyncResult result);

        /// <summary>
        /// ForgotPassword has its own Action, distinct from ChangePasswordAfterReset. The two are
        /// never routed to each other.
        /// </summary>
        [OperationContract(Name = "ForgotPassword")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceForgotPasswordResponse ForgotPassword(AuthenticationLogicServiceForgotPasswordRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ForgotPassword", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ForgotPasswordResponse")]
        IAsyncResult BeginForgotPassword(AuthenticationLogicServiceForgotPasswordRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceForgotPasswordResponse EndForgotPassword(IAsyncResult result);

        /// <summary>
        /// The Begin Action must include the full name ChangePasswordAfterReset. A truncated name
        /// would clash with ChangePassword's Action.
        /// </summary>
        [OperationContract(Name = "ChangePasswordAfterReset")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceChangePasswordAfterResetResponse ChangePasswordAfterReset(AuthenticationLogicServiceChangePasswordAfterResetRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ChangePasswordAfterReset", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ChangePasswordAfterResetResponse")]
        IAsyncResult BeginChangePasswordAfterReset(AuthenticationLogicServiceChangePasswordAfterResetRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceChangePasswordAfterResetResponse EndChangePasswordAfterReset(IAsyncResult result);

        /// <summary>
        /// ConfirmMobile is a distinct operation from ConfirmRegistration and has its own request
        /// and response types.
        /// </summary>
        [OperationContract(Name = "ConfirmMobile")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceConfirmMobileResponse ConfirmMobile(AuthenticationLogicServiceConfirmMobileRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ConfirmMobile", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/ConfirmMobileResponse")]
        IAsyncResult BeginConfirmMobile(AuthenticationLogicServiceConfirmMobileRequest request, AsyncCallback callback, object asyncState);
        AuthenticationLogicServiceConfirmMobileResponse EndConfirmMobile(IAsyncResult result);

        /// <summary>
        /// UpdateUserAccount is the last operation and is paired the same way as the others.
        /// </summary>
        [OperationContract(Name = "UpdateUserAccount")]
        [FaultContract(typeof(Guid))]
        AuthenticationLogicServiceUpdateUserAccountResponse UpdateUserAccount(AuthenticationLogicServiceUpdateUserAccountRequest request);
        [OperationContract(AsyncPattern=true, Action="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/UpdateUserAccount", ReplyAction="http://Flow.RaltaZo/Logic/Security/IAuthenticationLogicService/UpdateUserAccountResponse")]
        IAsyncResult BeginUpdateUserAccount(AuthenticationLogicServiceUpdateUserAccountRequest request, AsyncCallback callback, object asyncState);
        /// <summary>
        /// It is called with the IAsyncResult from BeginUpdateUserAccount and returns the response.
        /// A fault sent by the service surfaces as an exception from this call.
        /// </summary>
        AuthenticationLogicServiceUpdateUserAccountResponse EndUpdateUserAccount(IAsyncResult result);
    }
}
