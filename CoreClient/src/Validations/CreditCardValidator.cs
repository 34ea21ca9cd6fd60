/*
 * Validates credit card input: the card number, payment method, cardholder name, expiry month and
 * a three-digit CCV, each failing rule reporting a localized message.
 */
using System;
using FluentValidation;
using CoreClient.Resources;

using Models = CoreClient.Models;

namespace CoreClient.Validations
{
	public class CreditCardValidator : AbstractValidator<Models.CreditCardData>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CoreClient.Validations.CreditCardValidator"/> class.
		/// </summary>
		public CreditCardValidator()
		{


			// A number starting with x or X skips the empty check and is rejected by the When
			// block below with a re-enter message instead.
			this.Unless(d => d.CardNumber != null && d.CardNumber.StartsWith("x", StringComparison.OrdinalIgnoreCase), () =>
				{
					this.RuleFor(req => req.CardNumber).NotEmpty().WithMessage(Strings.ValidationCCNumber);
				});

			this.When(d => d.CardNumber != null && d.CardNumber.StartsWith("x", StringComparison.OrdinalIgnoreCase), () =>
				{
					this.RuleFor(req => req.CardNumber).Must(s => !s.StartsWith("x", StringComparison.OrdinalIgnoreCase))
						.WithMessage(Strings.ValidationCCNumberReenter);
				});

			this.RuleFor(req => req.PaymentMethod).Must(d => d != null && d.Id != Guid.Empty).WithMessage(Strings.ValidationPaymentMethodEmpty);
			this.RuleFor(req => req.CardholderName).NotEmpty().WithMessage(Strings.ValidationCCName);

			// Only the first days of the months are compared, so the card must expire next month
			// or later; if the current month is 5, an expiry in month 5 of the same year fails and
			// month 6 passes; errors appear under CreditCardExpirationDate.
			this.RuleFor(req => req.ExpirationDate).Must(date => (new DateTime(date.Year, date.Month, 1)) >= (new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).AddMonths(1)).WithMessage(Strings.ValidationCCExpiryDate).OverridePropertyName("CreditCardExpirationDate");

			// All three checks share one message; the value must parse as an int and be exactly
			// three characters long, as "123" is.
			this.RuleFor(req => req.CCV)
				.NotEmpty()
				.Must(this.IsNumeric)
				.Must(d => d != null && d.Length == 3)
				.WithMessage(Strings.ValidationCCCCV);

			this.RuleFor(req => req.PaymentMethod).Cascade(CascadeMode.StopOnFirstFailure).NotNull().WithMessage(Strings.ValidationPaymentMethodHint);
		}
		#endregion

		/// <summary>
		/// Determines whether the specified s is numeric.
		/// </summary>
		/// <returns><c>true</c> if the specified s is numeric; otherwise, <c>false</c>.</returns>
		/// <param name="s">S.</param>
		private bool IsNumeric(string s)
		{
			int test;
			return int.TryParse(s, out test);
		}
	}
}
