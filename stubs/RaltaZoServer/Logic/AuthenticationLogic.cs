// Stands in for the parking service: its authentication logic (accounts, passwords, user tokens),
// over the in-memory store.
using System;
using System.Linq;
using System.Security.Cryptography;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Mail;
using Flow.RaltaZo.Logic.Security;
using RaltaZoServer.Soap;
using RaltaZoServer.Store;

namespace RaltaZoServer.Logic
{
    /// <summary>
    /// A logon issues a new user token, held as a principal in the store until logoff. Passwords
    /// are compared exactly as the app sends them. Only the operations the app reaches are here.
    /// </summary>
    public sealed class AuthenticationLogic : AuthenticationLogicBase
    {
        private readonly DataStore _store;

        public AuthenticationLogic(DataStore store)
        {
            _store = store;
        }

        private IRaltaZoAccount AccountByEmail(string email)
        {
            return _store.Accounts.All().FirstOrDefault(a => string.Equals(a.Email, (email ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase));
        }

        private Customer CustomerOf(IRaltaZoAccount account)
        {
            return _store.Customers.All().Cast<Customer>().First(c => c.UserAccountId == account.ID);
        }

        private AuthenticationResult Result(AuthenticationResultKey key)
        {
            return (AuthenticationResult)_store.AuthenticationResults.Find(key);
        }

        /// <summary>The principal of a user token: the account as stored now, carrying that token.</summary>
        private Principal SignIn(IRaltaZoAccount account, Guid userToken)
        {
            var customer = CustomerOf(account);
            var signedIn = new RaltaZoAccount(account.Key, account.Name, account.Email, account.ID, account.RequiresPasswordReset, userToken,
                                              account.MobilePhoneNumber, account.MobilePhoneVerified);
            var identity = new RaltaZoClaimsIdentity(new RaltaZoClaimsIdentityKey(userToken), "RaltaZo", true, account.Email, customer, signedIn);
            var principal = new Principal(new PrincipalKey(userToken), identity, customer, signedIn);
            _store.Principals.Attach(principal);
            return principal;
        }

        private void Store(IRaltaZoAccount account, bool requiresPasswordReset)
        {
            _store.Accounts.Attach(new RaltaZoAccount(account.Key, account.Name, account.Email, account.ID, requiresPasswordReset, null,
                                                  account.MobilePhoneNumber, account.MobilePhoneVerified));
        }

        public override AuthenticationLogicLogonResponse Logon(AuthenticationLogicLogonRequest request)
        {
            var account = AccountByEmail(request.Email);
            if (account == null || _store.Passwords[account.ID] != request.Password)
                return new AuthenticationLogicLogonResponse(null, RequestContext.Error("Password", "The e-mail address or the password is not correct."),
                                                            Result(AuthenticationResultKeys.IncorrectPass));

            var principal = SignIn(account, Guid.NewGuid());
            Console.WriteLine("[auth] {0} logged on", account.Email);
            return new AuthenticationLogicLogonResponse(principal, new ValidationResult(),
                Result(account.RequiresPasswordReset ? AuthenticationResultKeys.ChangePassword : AuthenticationResultKeys.Success));
        }

        public override AuthenticationLogicAuthenticateResponse Authenticate(AuthenticationLogicAuthenticateRequest request)
        {
            var principal = request.UserToken.HasValue ? _store.Principals.Find(new PrincipalKey(request.UserToken.Value)) : null;
            // A token not signed in (or signed off) is refused with a fault: the app then clears it.
            if (principal == null)
                throw new RequestRefusedException("The user token is not signed in.");
            var account = _store.Accounts.All().First(a => a.ID == principal.Account.ID);
            return new AuthenticationLogicAuthenticateResponse(SignIn(account, request.UserToken.Value), new ValidationResult(),
                Result(account.RequiresPasswordReset ? AuthenticationResultKeys.ChangePassword : AuthenticationResultKeys.Success));
        }

        /// <summary>Signs off the request's user token; its other tokens stay signed in.</summary>
        public override AuthenticationLogicLogoffResponse Logoff(AuthenticationLogicLogoffRequest request)
        {
            var principal = RequestContext.Principal;
            if (principal != null)
            {
                _store.Principals.Remove(principal);
                Console.WriteLine("[auth] {0} logged off", principal.Account.Email);
            }
            return new AuthenticationLogicLogoffResponse();
        }

        public override AuthenticationLogicRegisterResponse Register(AuthenticationLogicRegisterRequest request)
        {
            var email = (request.Email ?? string.Empty).Trim();
            if (email.Length == 0 || !email.Contains("@"))
                return new AuthenticationLogicRegisterResponse(null, RequestContext.Error("Email", "A valid e-mail address is required."));
            if (string.IsNullOrEmpty(request.Password))
                return new AuthenticationLogicRegisterResponse(null, RequestContext.Error("Password", "A password is required."));
            if (AccountByEmail(email) != null)
                return new AuthenticationLogicRegisterResponse(null, RequestContext.Error("Email", "An account with this e-mail address already exists."));
            var customerId = request.CustomerId == Guid.Empty ? Guid.NewGuid() : request.CustomerId;
            if (_store.Customers.Find(new CustomerKey(customerId)) != null)
                return new AuthenticationLogicRegisterResponse(null, RequestContext.Error("CustomerId", "This customer is already registered."));
            var cultureId = request.CultureId == Guid.Empty ? CultureKeys.nlBE.CultureId : request.CultureId;
            if (_store.Cultures.Find(new CultureKey(cultureId)) == null)
                return new AuthenticationLogicRegisterResponse(null, RequestContext.Error("CultureId", "Unknown culture."));
            if (request.HasLicensePlate && (!request.CountryPlateId.HasValue || _store.CountryPlates.Find(new CountryPlateKey(request.CountryPlateId.Value)) == null))
                return new AuthenticationLogicRegisterResponse(null, RequestContext.Error("CountryPlateId", "Unknown country plate."));
            if (request.PaymentMethodId.HasValue && _store.PaymentMethods.Find(new PaymentMethodKey(request.PaymentMethodId.Value)) == null)
                return new AuthenticationLogicRegisterResponse(null, RequestContext.Error("PaymentMethodId", "Unknown payment method."));

            var now = GlobalizationLogic.Now();
            var account = new RaltaZoAccount(new RaltaZoAccountKey(_store.NextAccountKey()), email, email, Guid.NewGuid(), false, null, null, false);
            var customer = new Customer(customerId, cultureId, CustomerStateKeys.Registered.CustomerStateId, account.ID, now, email, Guid.NewGuid())
            {
                PaymentMethodId = request.PaymentMethodId,
                CreditcardHolderName = request.CardHolderName,
                CreditcardMask = request.CreditcardMask,
                CreditcardCCV = request.CreditcardCcv,
                CreditcardExpiryDate = request.CreditcardExpiryDate,
                PspAuthorizationDate = request.PspAuthorizationDate,
                PspAuthorizationId = request.PspAuthorizationTransactionId,
                PspToken = string.IsNullOrEmpty(request.PspToken) ? null : request.PspToken,
                PspReferenceId = request.PspReferenceId
            };
            _store.Accounts.Add(account);
            _store.Passwords.Add(account.ID, request.Password);
            _store.Customers.Add(customer);
            if (request.HasLicensePlate)
            {
                var plateNumber = request.PlateNumber.Trim().ToUpperInvariant();
                _store.LicensePlates.Add(new LicensePlate(new LicensePlateKey(Guid.NewGuid()), customerId, request.CountryPlateId.Value, plateNumber, now, email, null, null, Guid.NewGuid())
                {
                    PlateNumberFormatted = DataStore.FormatPlate(plateNumber, request.CountryPlateId.Value)
                });
            }
            Console.WriteLine("[auth] {0} registered", email);
            return new AuthenticationLogicRegisterResponse(customer, new ValidationResult());
        }

        /// <summary>
        /// Sets a new password for the signed-in account. Its other user tokens are signed off; the
        /// request's token stays signed in and comes back as the token to use.
        /// </summary>
        public override AuthenticationLogicChangePasswordResponse ChangePassword(AuthenticationLogicChangePasswordRequest request)
        {
            var principal = RequestContext.Principal;
            if (principal == null)
                throw new RequestRefusedException("The request carries no signed-in user token.");
            var account = _store.Accounts.All().First(a => a.ID == principal.Account.ID);
            var token = principal.Account.UserToken.Value;
            if (_store.Passwords[account.ID] != request.OldPassword)
                return new AuthenticationLogicChangePasswordResponse(RequestContext.Error("OldPassword", "The current password is not correct."), token);
            if (string.IsNullOrEmpty(request.NewPassword))
                return new AuthenticationLogicChangePasswordResponse(RequestContext.Error("NewPassword", "A new password is required."), token);
            if (request.NewPasswordRepeated != null && request.NewPasswordRepeated != request.NewPassword)
                return new AuthenticationLogicChangePasswordResponse(RequestContext.Error("NewPasswordRepeated", "The new passwords differ."), token);

            _store.Passwords[account.ID] = request.NewPassword;
            Store(account, false);
            foreach (var other in _store.Principals.All().Where(p => p.Account.ID == account.ID && p.Key.PrincipalId != token).ToList())
                _store.Principals.Remove(other);
            SignIn(_store.Accounts.All().First(a => a.ID == account.ID), token);
            Console.WriteLine("[auth] {0} changed password", account.Email);
            return new AuthenticationLogicChangePasswordResponse(new ValidationResult(), token);
        }

        /// <summary>
        /// Gives the account a temporary password, mails it, and asks for a new password at the
        /// next logon.
        /// </summary>
        public override AuthenticationLogicForgotPasswordResponse ForgotPassword(AuthenticationLogicForgotPasswordRequest request)
        {
            var account = AccountByEmail(request.Email);
            if (account == null)
                return new AuthenticationLogicForgotPasswordResponse(RequestContext.Error("Email", "There is no account with this e-mail address."));
            const string alphabet = "abcdefghjkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            var temporaryPassword = new string(Enumerable.Range(0, 10).Select(_ => alphabet[RandomNumberGenerator.GetInt32(alphabet.Length)]).ToArray());
            _store.Passwords[account.ID] = temporaryPassword;
            Store(account, true);
            using (var mail = Lifestyle<string, ISendMailLogic>.Current())
                mail.Instance.ForgotPassword(new SendMailLogicForgotPasswordRequest(account.ID, account.Email, CustomerOf(account).CultureId, temporaryPassword));
            return new AuthenticationLogicForgotPasswordResponse(new ValidationResult());
        }

        private static NotSupportedException NotReached(string operation)
        {
            return new NotSupportedException("The parking service stand-in does not provide " + operation + ": the app does not reach it.");
        }

        public override AuthenticationLogicCheckClaimResponse CheckClaim(AuthenticationLogicCheckClaimRequest request) => throw NotReached("CheckClaim");
        public override AuthenticationLogicConfirmRegistrationResponse ConfirmRegistration(AuthenticationLogicConfirmRegistrationRequest request) => throw NotReached("ConfirmRegistration");
        public override AuthenticationLogicRegisterMobileResponse RegisterMobile(AuthenticationLogicRegisterMobileRequest request) => throw NotReached("RegisterMobile");
        public override AuthenticationLogicResentMobileVerificationCodeResponse ResentMobileVerificationCode(AuthenticationLogicResentMobileVerificationCodeRequest request) => throw NotReached("ResentMobileVerificationCode");
        public override AuthenticationLogicCompleteSignupResponse CompleteSignup(AuthenticationLogicCompleteSignupRequest request) => throw NotReached("CompleteSignup");
        public override AuthenticationLogicChangePasswordAfterResetResponse ChangePasswordAfterReset(AuthenticationLogicChangePasswordAfterResetRequest request) => throw NotReached("ChangePasswordAfterReset");
        public override AuthenticationLogicConfirmMobileResponse ConfirmMobile(AuthenticationLogicConfirmMobileRequest request) => throw NotReached("ConfirmMobile");
        public override AuthenticationLogicUpdateUserAccountResponse UpdateUserAccount(AuthenticationLogicUpdateUserAccountRequest request) => throw NotReached("UpdateUserAccount");
    }
}
