/*
 * Requires the email and the password of a logon request to be non-empty, and each failure gives
 * the same localized empty-field message.
 */
using FluentValidation;
using Cirrious.CrossCore;
using Interfaces = CoreClient.Interfaces;
using Strings = CoreClient.Resources.Strings;


namespace CoreClient.Validations
{
	public class LoginDataValidator : AbstractValidator<Interfaces.LogonRequest>
	{
		public LoginDataValidator()
		{
			this.RuleFor(d => d.Email).NotEmpty().WithLocalizedMessage(() => Strings.ValidationErrorEmptyField);
			this.RuleFor(d => d.Password).NotEmpty().WithLocalizedMessage(() => Strings.ValidationErrorEmptyField);
		}
	}
}
