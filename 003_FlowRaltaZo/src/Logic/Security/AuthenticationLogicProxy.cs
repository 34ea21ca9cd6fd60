using System;

namespace Flow.RaltaZo.Logic.Security
{
    /// <summary>
    /// Maps the app-side authentication requests and replies to and from service message types,
    /// field by field.
    /// </summary>
    public class AuthenticationLogicProxy : AuthenticationLogicProxyBase
    {
        public AuthenticationLogicProxy(IAuthenticationLogicService logicService)
            : base(logicService) { }

        /// <summary>
        /// The user token is not set here, so it stays null unless SetUserToken is called later.
        /// </summary>
        protected override AuthenticationLogicServiceLogonRequest Convert(AuthenticationLogicLogonRequest request)
        {
            return new AuthenticationLogicServiceLogonRequest(request.Email, request.Password);
        }

        protected override AuthenticationLogicLogonResponse Convert(AuthenticationLogicServiceLogonResponse response)
        {
            return new AuthenticationLogicLogonResponse(response.Principal, response.ValidationResult, response.AuthenticationResult);
        }

        protected override AuthenticationLogicServiceRegisterRequest Convert(AuthenticationLogicRegisterRequest request)
        {
            // Fifteen positional arguments, several of them strings; the order must match the
            // service constructor or values land in the wrong fields.
            return new AuthenticationLogicServiceRegisterRequest(request.CustomerId, request.Email, request.Password, request.CultureId, request.CountryPlateId, request.PlateNumber, request.PaymentMethodId, request.CardHolderName, request.CreditcardMask, request.CreditcardCcv, request.CreditcardExpiryDate, request.PspAuthorizationDate, request.PspAuthorizationTransactionId, request.PspToken, request.PspRefenceId);
        }

        protected override AuthenticationLogicRegisterResponse Convert(AuthenticationLogicServiceRegisterResponse response)
        {
            return new AuthenticationLogicRegisterResponse(response.Customer, response.ValidationResult);
        }

        protected override AuthenticationLogicServiceLogoffRequest Convert(AuthenticationLogicLogoffRequest request)
        {
            return new AuthenticationLogicServiceLogoffRequest();
        }

        protected override AuthenticationLogicLogoffResponse Convert(AuthenticationLogicServiceLogoffResponse response)
        {
            return new AuthenticationLogicLogoffResponse();
        }

        protected override AuthenticationLogicServiceChangePasswordRequest Convert(AuthenticationLogicChangePasswordRequest request)
        {
            return new AuthenticationLogicServiceChangePasswordRequest(request.OldPassword, request.NewPassword, request.NewPasswordRepeated);
        }

        protected override AuthenticationLogicChangePasswordResponse Convert(AuthenticationLogicServiceChangePasswordResponse response)
        {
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
            return new AuthenticationLogicAuthenticateResponse(response.Principal, response.ValidationResult, response.AuthenticationResult);
        }

        protected override AuthenticationLogicServiceCheckClaimRequest Convert(AuthenticationLogicCheckClaimRequest request)
        {
            return new AuthenticationLogicServiceCheckClaimRequest(request.Type, request.Value);
        }

        protected override AuthenticationLogicCheckClaimResponse Convert(AuthenticationLogicServiceCheckClaimResponse response)
        {
            // The service reply's fields are not copied; the app response is always empty.
            return new AuthenticationLogicCheckClaimResponse();
        }

        protected override AuthenticationLogicServiceForgotPasswordRequest Convert(AuthenticationLogicForgotPasswordRequest request)
        {
            return new AuthenticationLogicServiceForgotPasswordRequest(request.Email);
        }

        protected override AuthenticationLogicForgotPasswordResponse Convert(AuthenticationLogicServiceForgotPasswordResponse response)
        {
            return new AuthenticationLogicForgotPasswordResponse(response.ValidationResult);
        }
    }
}
