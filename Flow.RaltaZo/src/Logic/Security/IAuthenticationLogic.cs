/*
 * Covers account sign-in and sign-up work as fourteen operations, each a blocking method paired
 * with an Async method returning Task, both using one request type and one response type named
 * after the operation. The operations span logon and logoff, registration and its confirmation,
 * mobile number registration, code resending and confirmation, completing signup, password changes
 * and resets, authentication, claim checks and account updates. The logic is IDisposable. A new
 * operation should keep the same pairing so synchronous and asynchronous callers see the same set.
 */
namespace Flow.RaltaZo.Logic.Security
{
    using System;
    using System.Threading.Tasks;

    public interface IAuthenticationLogic : IDisposable
    {
        AuthenticationLogicLogonResponse Logon(AuthenticationLogicLogonRequest request);
        Task<AuthenticationLogicLogonResponse> LogonAsync(AuthenticationLogicLogonRequest request);

        AuthenticationLogicRegisterResponse Register(AuthenticationLogicRegisterRequest request);
        Task<AuthenticationLogicRegisterResponse> RegisterAsync(AuthenticationLogicRegisterRequest request);

        AuthenticationLogicLogoffResponse Logoff(AuthenticationLogicLogoffRequest request);
        Task<AuthenticationLogicLogoffResponse> LogoffAsync(AuthenticationLogicLogoffRequest request);

        /// <summary>
        /// ChangePassword and ChangePasswordAfterReset further down are separate operations with
        /// their own request types; changing one leaves the other untouched.
        /// </summary>
        AuthenticationLogicChangePasswordResponse ChangePassword(AuthenticationLogicChangePasswordRequest request);
        Task<AuthenticationLogicChangePasswordResponse> ChangePasswordAsync(AuthenticationLogicChangePasswordRequest request);

        AuthenticationLogicAuthenticateResponse Authenticate(AuthenticationLogicAuthenticateRequest request);
        Task<AuthenticationLogicAuthenticateResponse> AuthenticateAsync(AuthenticationLogicAuthenticateRequest request);

        AuthenticationLogicCheckClaimResponse CheckClaim(AuthenticationLogicCheckClaimRequest request);
        Task<AuthenticationLogicCheckClaimResponse> CheckClaimAsync(AuthenticationLogicCheckClaimRequest request);

        /// <summary>
        /// Shares its name with ISendMailLogic.ConfirmRegistration but takes a different request
        /// type, so a request for one cannot be passed to the other.
        /// </summary>
        AuthenticationLogicConfirmRegistrationResponse ConfirmRegistration(AuthenticationLogicConfirmRegistrationRequest request);
        Task<AuthenticationLogicConfirmRegistrationResponse> ConfirmRegistrationAsync(AuthenticationLogicConfirmRegistrationRequest request);

        /// <summary>
        /// RegisterMobile, ResentMobileVerificationCode and ConfirmMobile each have their own
        /// request and response types.
        /// </summary>
        AuthenticationLogicRegisterMobileResponse RegisterMobile(AuthenticationLogicRegisterMobileRequest request);
        Task<AuthenticationLogicRegisterMobileResponse> RegisterMobileAsync(AuthenticationLogicRegisterMobileRequest request);

        AuthenticationLogicResentMobileVerificationCodeResponse ResentMobileVerificationCode(AuthenticationLogicResentMobileVerificationCodeRequest request);
        Task<AuthenticationLogicResentMobileVerificationCodeResponse> ResentMobileVerificationCodeAsync(AuthenticationLogicResentMobileVerificationCodeRequest request);

        AuthenticationLogicCompleteSignupResponse CompleteSignup(AuthenticationLogicCompleteSignupRequest request);
        Task<AuthenticationLogicCompleteSignupResponse> CompleteSignupAsync(AuthenticationLogicCompleteSignupRequest request);

        /// <summary>
        /// Shares its name with ISendMailLogic.ForgotPassword but takes a different request type,
        /// so a request for one cannot be passed to the other.
        /// </summary>
        AuthenticationLogicForgotPasswordResponse ForgotPassword(AuthenticationLogicForgotPasswordRequest request);
        Task<AuthenticationLogicForgotPasswordResponse> ForgotPasswordAsync(AuthenticationLogicForgotPasswordRequest request);

        AuthenticationLogicChangePasswordAfterResetResponse ChangePasswordAfterReset(AuthenticationLogicChangePasswordAfterResetRequest request);
        Task<AuthenticationLogicChangePasswordAfterResetResponse> ChangePasswordAfterResetAsync(AuthenticationLogicChangePasswordAfterResetRequest request);

        AuthenticationLogicConfirmMobileResponse ConfirmMobile(AuthenticationLogicConfirmMobileRequest request);
        Task<AuthenticationLogicConfirmMobileResponse> ConfirmMobileAsync(AuthenticationLogicConfirmMobileRequest request);

        AuthenticationLogicUpdateUserAccountResponse UpdateUserAccount(AuthenticationLogicUpdateUserAccountRequest request);
        Task<AuthenticationLogicUpdateUserAccountResponse> UpdateUserAccountAsync(AuthenticationLogicUpdateUserAccountRequest request);
    }
}
