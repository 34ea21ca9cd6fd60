/*
 * Runs the client's FluentValidation validators directly on model objects, with no server or
 * device, and compares the error messages with the resource Strings. Errors collects the messages
 * of one validation in the order the validator reports them, which the exact-array checks rely on.
 */
using System;
using System.Linq;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using CoreClient.Validations;
using FluentValidation;
using Xunit;

namespace RaltaZo.Tests
{
    public class ValidatorTests
    {
        /// <summary>
        /// Uses the non-generic IValidator, so each validator is given its model as a plain object.
        /// </summary>
        private static string[] Errors(IValidator validator, object data)
        {
            return validator.Validate(data).Errors.Select(e => e.ErrorMessage).ToArray();
        }

        [Fact]
        public void LoginNeedsEmailAndPassword()
        {
            Assert.Empty(Errors(new LoginDataValidator(), new LogonRequest("a@b.c", "secret")));
            // An empty password gives exactly one message.
            Assert.Equal(new[] { Strings.ValidationErrorEmptyField }, Errors(new LoginDataValidator(), new LogonRequest("a@b.c", "")));
        }

        [Fact]
        public void RegistrationRefusesBadEmailMismatchedRepeatWeakPasswordAndNoPlate()
        {
            var good = new RegistrationData { Email = "a@b.c", Password = "Secret123", PasswordRepeat = "Secret123", LicensePlate = "1-ABC-123" };
            Assert.Empty(Errors(new RegistrationDataValidator(), good));

            Assert.Contains(Strings.ValidationEmail, Errors(new RegistrationDataValidator(), new RegistrationData { Email = "nope", Password = "Secret123", PasswordRepeat = "Secret123", LicensePlate = "X" }));
            // Only the count is checked: a weak password with a different repeat gives two
            // messages in all, while the plate X passes.
            Assert.Equal(2, Errors(new RegistrationDataValidator(), new RegistrationData { Email = "a@b.c", Password = "weak", PasswordRepeat = "other", LicensePlate = "X" }).Length);
            Assert.Contains(Strings.ValidationLicenseplate, Errors(new RegistrationDataValidator(), new RegistrationData { Email = "a@b.c", Password = "Secret123", PasswordRepeat = "Secret123", LicensePlate = "" }));
        }

        [Fact]
        public void ChangePasswordNeedsMatchingStrongNewPassword()
        {
            // The old password is only required, not checked for strength, so "old" passes.
            Assert.Empty(Errors(new ChangePasswordDataValidator(), new ChangePasswordData { OldPassword = "old", NewPassword = "Secret123", NewPasswordRepeat = "Secret123" }));
            Assert.NotEmpty(Errors(new ChangePasswordDataValidator(), new ChangePasswordData { OldPassword = "old", NewPassword = "Secret123", NewPasswordRepeat = "Secret124" }));
            // A new password that is all lower case is refused.
            Assert.NotEmpty(Errors(new ChangePasswordDataValidator(), new ChangePasswordData { OldPassword = "old", NewPassword = "secret", NewPasswordRepeat = "secret" }));
            Assert.Contains(Strings.ValidationPasswordEmpty, Errors(new ChangePasswordDataValidator(), new ChangePasswordData { OldPassword = "", NewPassword = "Secret123", NewPasswordRepeat = "Secret123" }));
        }

        [Fact]
        public void LicensePlateRefusesEmptyAndOddCharacters()
        {
            Assert.Empty(Errors(new LicensePlateValidator(), new LicensePlate { Number = "1-ABC-123" }));
            Assert.Contains(Strings.ValidationPlateEmpty, Errors(new LicensePlateValidator(), new LicensePlate { Number = "" }));
            Assert.Contains(Strings.ValidationLicenseplate, Errors(new LicensePlateValidator(), new LicensePlate { Number = "1 ABC#123" }));
        }

        [Fact]
        public void CreditCardRefusesExpiredCardBadCvcAndMissingFields()
        {
            var card = new CreditCardData { PaymentMethod = new PaymentMethod { Id = Guid.NewGuid(), Name = "Visa" }, CardNumber = "4111111111111111", CardholderName = "A B", ExpirationDate = DateTime.Now.AddYears(2), CCV = "123" };
            Assert.Empty(Errors(new CreditCardValidator(), card));

            // An expiry date a month back gives the expiry message.
            card.ExpirationDate = DateTime.Now.AddMonths(-1);
            Assert.Contains(Strings.ValidationCCExpiryDate, Errors(new CreditCardValidator(), card));

            card.ExpirationDate = DateTime.Now.AddYears(2);
            card.CCV = "12a";
            Assert.NotEmpty(Errors(new CreditCardValidator(), card));

            // A card built without a cardholder name gives the name message.
            Assert.Contains(Strings.ValidationCCName, Errors(new CreditCardValidator(), new CreditCardData { PaymentMethod = card.PaymentMethod, CardNumber = "4111111111111111", ExpirationDate = card.ExpirationDate, CCV = "123" }));

            card.CCV = "1234";
            // A 4-digit security code gives exactly one message.
            Assert.Equal(new[] { Strings.ValidationCCCCV }, Errors(new CreditCardValidator(), card));
            card.CCV = "123";
            card.CardNumber = "XXXXXXXXXXXX1111"; // the masked number as loaded must be typed again
            Assert.Equal(new[] { Strings.ValidationCCNumberReenter }, Errors(new CreditCardValidator(), card));
            card.CardNumber = "";
            card.PaymentMethod = null;
            // An empty number and no payment method give three messages in this order, two of them
            // for the missing method.
            Assert.Equal(new[] { Strings.ValidationCCNumber, Strings.ValidationPaymentMethodEmpty, Strings.ValidationPaymentMethodHint }, Errors(new CreditCardValidator(), card));
        }

        [Fact]
        public void ResetPasswordNeedsAnEmailAddress()
        {
            // This validator takes the email address string itself as its model.
            Assert.Empty(Errors(new ResetPasswordValidator(), "a@b.c"));
            Assert.Contains(Strings.ValidationEmail, Errors(new ResetPasswordValidator(), "not-an-address"));
        }
    }
}
