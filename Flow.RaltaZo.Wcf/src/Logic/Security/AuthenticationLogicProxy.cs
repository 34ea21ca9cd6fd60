/*
 * Converts authentication messages between app-side request and response types and service message
 * types, in both directions. Each Convert overload overrides the base class and takes one message
 * type to its counterpart by building a new object from the argument's properties. The overloads
 * share no state and do not call one another. None of them checks its argument for null, so a null
 * argument throws NullReferenceException in every overload that reads a property.
 */
using System;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Maps the app-side authentication requests and replies to and from service message types,
    /// field by field.
    /// </summary>
    public class AuthenticationLogicProxy : AuthenticationLogicProxyBase
    {
        /// <summary>
        /// Hands the service straight to the base constructor; this class stores nothing of its own
        /// and does no null check on the service here.
        /// </summary>
        public AuthenticationLogicProxy(IAuthenticationLogicService logicService)
            : base(logicService) { }

        /// <summary>
        /// The user token is not set here, so it stays null unless SetUserToken is called later.
        /// </summary>
        protected override AuthenticationLogicServiceLogonRequest Convert(AuthenticationLogicLogonRequest request)
        {
            // Email and Password are both passed by position, so swapping them would still compile
            // but would send the password as the email.
            return new AuthenticationLogicServiceLogonRequest(request.Email, request.Password);
        }

        protected override AuthenticationLogicLogonResponse Convert(AuthenticationLogicServiceLogonResponse response)
        {
            // Copies the three logon results in the order the app response's constructor takes
            // them: principal, validation result, then authentication result. The authenticate
            // reply is mapped with the same shape.
            return new AuthenticationLogicLogonResponse(response.Principal, response.ValidationResult, response.AuthenticationResult);
        }

        protected override AuthenticationLogicServiceRegisterRequest Convert(AuthenticationLogicRegisterRequest request)
        {
            // Fifteen positional arguments, several of them strings; the order must match the
            // service constructor or values land in the wrong fields.
            return new AuthenticationLogicServiceRegisterRequest(request.CustomerId, request.Email, request.Password, request.CultureId, request.CountryPlateId, request.PlateNumber, request.PaymentMethodId, request.CardHolderName, request.CreditcardMask, request.CreditcardCcv, request.CreditcardExpiryDate, request.PspAuthorizationDate, request.PspAuthorizationTransactionId, request.PspToken, request.PspReferenceId);
        }

        protected override AuthenticationLogicRegisterResponse Convert(AuthenticationLogicServiceRegisterResponse response)
        {
            // The customer and the validation result are passed through as they are, so the caller
            // gets the same objects the service reply held.
            return new AuthenticationLogicRegisterResponse(response.Customer, response.ValidationResult);
        }

        protected override AuthenticationLogicServiceLogoffRequest Convert(AuthenticationLogicLogoffRequest request)
        {
            // Logoff carries no fields either way, so both directions just build a fresh empty
            // message.
            return new AuthenticationLogicServiceLogoffRequest();
        }

        protected override AuthenticationLogicLogoffResponse Convert(AuthenticationLogicServiceLogoffResponse response)
        {
            // Nothing from the service reply is read, so this also works on an empty reply.
            return new AuthenticationLogicLogoffResponse();
        }

        protected override AuthenticationLogicServiceChangePasswordRequest Convert(AuthenticationLogicChangePasswordRequest request)
        {
            // The three password strings keep their order: old password, new password, then the
            // repeat. Nothing here checks whether the new password and the repeat match.
            return new AuthenticationLogicServiceChangePasswordRequest(request.OldPassword, request.NewPassword, request.NewPasswordRepeated);
        }

        protected override AuthenticationLogicChangePasswordResponse Convert(AuthenticationLogicServiceChangePasswordResponse response)
        {
            // Returns the new user token along with the validation result, so a caller can take up
            // the token issued after the password change.
            return new AuthenticationLogicChangePasswordResponse(response.ValidationResult, response.NewUserToken);
        }
                
        protected override AuthenticationLogicServiceAuthenticateRequest Convert(AuthenticationLogicAuthenticateRequest request)
        {
            // Reading Value throws InvalidOperationException when UserToken is null, so callers
            // must set the token first.
            return new AuthenticationLogicServiceAuthenticateRequest(request.UserToken.Value);
        }

        protected override AuthenticationLogicAuthenticateResponse Convert(AuthenticationLogicServiceAuthenticateResponse response)
        {
            // Uses the same field order as the logon reply: principal, validation result, then
            // authentication result.
            return new AuthenticationLogicAuthenticateResponse(response.Principal, response.ValidationResult, response.AuthenticationResult);
        }

        protected override AuthenticationLogicServiceCheckClaimRequest Convert(AuthenticationLogicCheckClaimRequest request)
        {
            // The claim's Type and Value are both passed by position, and their order must match
            // the service constructor.
            return new AuthenticationLogicServiceCheckClaimRequest(request.Type, request.Value);
        }

        protected override AuthenticationLogicCheckClaimResponse Convert(AuthenticationLogicServiceCheckClaimResponse response)
        {
            // The service reply's fields are not copied; the app response is always empty.
            return new AuthenticationLogicCheckClaimResponse();
        }

        protected override AuthenticationLogicServiceForgotPasswordRequest Convert(AuthenticationLogicForgotPasswordRequest request)
        {
            // Only the email is sent; nothing else identifies the account in this request.
            return new AuthenticationLogicServiceForgotPasswordRequest(request.Email);
        }

        protected override AuthenticationLogicForgotPasswordResponse Convert(AuthenticationLogicServiceForgotPasswordResponse response)
        {
            // Only the validation result comes back, so a caller can learn whether the request was
            // accepted but receives no other data.
            return new AuthenticationLogicForgotPasswordResponse(response.ValidationResult);
        }

        /// <summary>
        /// From here through the complete-signup, password-reset and mobile converters, each
        /// overload builds its target with a parameterless constructor. No property of the argument
        /// is read, so these overloads do not throw on a null argument.
        /// </summary>
        protected override AuthenticationLogicServiceConfirmRegistrationRequest Convert(AuthenticationLogicConfirmRegistrationRequest request)
        {
            return new AuthenticationLogicServiceConfirmRegistrationRequest();
        }

        protected override AuthenticationLogicConfirmRegistrationResponse Convert(AuthenticationLogicServiceConfirmRegistrationResponse response)
        {
            return new AuthenticationLogicConfirmRegistrationResponse();
        }

        protected override AuthenticationLogicServiceRegisterMobileRequest Convert(AuthenticationLogicRegisterMobileRequest request)
        {
            // The same holds for mobile registration: the app request's contents are not read.
            return new AuthenticationLogicServiceRegisterMobileRequest();
        }

        protected override AuthenticationLogicRegisterMobileResponse Convert(AuthenticationLogicServiceRegisterMobileResponse response)
        {
            return new AuthenticationLogicRegisterMobileResponse();
        }

        protected override AuthenticationLogicServiceResentMobileVerificationCodeRequest Convert(AuthenticationLogicResentMobileVerificationCodeRequest request)
        {
            // The resend request is built empty, just like the others in this group.
            return new AuthenticationLogicServiceResentMobileVerificationCodeRequest();
        }

        protected override AuthenticationLogicResentMobileVerificationCodeResponse Convert(AuthenticationLogicServiceResentMobileVerificationCodeResponse response)
        {
            return new AuthenticationLogicResentMobileVerificationCodeResponse();
        }

        protected override AuthenticationLogicServiceCompleteSignupRequest Convert(AuthenticationLogicCompleteSignupRequest request)
        {
            return new AuthenticationLogicServiceCompleteSignupRequest();
        }

        protected override AuthenticationLogicCompleteSignupResponse Convert(AuthenticationLogicServiceCompleteSignupResponse response)
        {
            return new AuthenticationLogicCompleteSignupResponse();
        }

        /// <summary>
        /// The reset request is built without reading any field of the app request.
        /// </summary>
        protected override AuthenticationLogicServiceChangePasswordAfterResetRequest Convert(AuthenticationLogicChangePasswordAfterResetRequest request)
        {
            return new AuthenticationLogicServiceChangePasswordAfterResetRequest();
        }

        protected override AuthenticationLogicChangePasswordAfterResetResponse Convert(AuthenticationLogicServiceChangePasswordAfterResetResponse response)
        {
            return new AuthenticationLogicChangePasswordAfterResetResponse();
        }

        /// <summary>
        /// Mobile confirmation follows the same pattern: a new empty service request.
        /// </summary>
        protected override AuthenticationLogicServiceConfirmMobileRequest Convert(AuthenticationLogicConfirmMobileRequest request)
        {
            return new AuthenticationLogicServiceConfirmMobileRequest();
        }

        protected override AuthenticationLogicConfirmMobileResponse Convert(AuthenticationLogicServiceConfirmMobileResponse response)
        {
            return new AuthenticationLogicConfirmMobileResponse();
        }

        /// <summary>
        /// No property of the app request is read here, so a null argument does not throw in this
        /// overload.
        /// </summary>
        protected override AuthenticationLogicServiceUpdateUserAccountRequest Convert(AuthenticationLogicUpdateUserAccountRequest request)
        {
            // The service request carries only the user token, so none of the account fields
            // reach the service.
            return new AuthenticationLogicServiceUpdateUserAccountRequest();
        }

        protected override AuthenticationLogicUpdateUserAccountResponse Convert(AuthenticationLogicServiceUpdateUserAccountResponse response)
        {
            // The service reply has no body members, so no ValidationResult comes back.
            return new AuthenticationLogicUpdateUserAccountResponse(null);
        }
    }
}
