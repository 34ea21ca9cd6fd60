/*
 * Validates registration data: the email must be present and well formed, the repeated password
 * must match, the password must pass a digit, uppercase and length test, and a license plate must
 * be given.
 */
using System.Text.RegularExpressions;
using FluentValidation;
using CoreClient.Models;
using CoreClient.Resources;

namespace CoreClient.Validations
{
	public class RegistrationDataValidator : AbstractValidator<RegistrationData>
	{
		public RegistrationDataValidator()
		{
			this.RuleFor(req => req.Email).NotEmpty().WithMessage(Strings.ValidationUsernameEmptyField);
			this.RuleFor(req => req.Email).EmailAddress().WithMessage(Strings.ValidationEmail);

			// An empty repeat matches an empty password here, and the strength rule then reports
			// that case.
			this.RuleFor(req => req.PasswordRepeat)
				.Must((req, password) => password == req.Password)
				.WithMessage(Strings.ValidationPasswordNoMatch);

			this.RuleFor(req => req.Password)
				.Must(this.PasswordStrength)
				.WithMessage(Strings.ValidationPasswordStrenghtError);

            this.RuleFor(req => req.LicensePlate).NotEmpty().WithMessage(Strings.ValidationLicenseplate);
		}

		private bool PasswordStrength(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return false;
			}
			Regex regex = new Regex(@"^((?=(.*\d){1,})(?=(.*[A-Z]){1,})).{8,}$");
			return regex.Match(s).Success;
		}
	}
}
