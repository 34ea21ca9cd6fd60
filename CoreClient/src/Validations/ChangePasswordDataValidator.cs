/*
 * Checks a password-change request: all three password fields must be non-empty, the repeat must
 * equal the new password, and the new password must pass a regex strength test.
 */
using FluentValidation;
using System.Text.RegularExpressions;
using CoreClient.Resources;
using Models = CoreClient.Models;

namespace CoreClient.Validations
{
	public class ChangePasswordDataValidator : AbstractValidator<Models.ChangePasswordData>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CoreClient.Validations.ChangePasswordDataValidator"/> class.
		/// </summary>
		public ChangePasswordDataValidator()
		{
			this.RuleFor(req => req.OldPassword).NotEmpty().WithMessage(Strings.ValidationPasswordEmpty);
			this.RuleFor(req => req.NewPassword).NotEmpty().WithMessage(Strings.ValidationPasswordEmpty);
			this.RuleFor(req => req.NewPasswordRepeat).NotEmpty().WithMessage(Strings.ValidationPasswordEmpty);

			// The lambda compares against the same object's NewPassword, so an empty repeat beside
			// an empty new password passes this rule and fails only the non-empty rule.
			this.RuleFor(req => req.NewPasswordRepeat)
				.Must((req, password) => password == req.NewPassword)
				.WithMessage(Strings.ValidationPasswordNoMatch);

			this.RuleFor(req => req.NewPassword)
				.Must(this.PasswordStrength)
				.WithMessage(Strings.ValidationPasswordStrenghtError);
		}
		#endregion

		#region Private Methods
		private bool PasswordStrength(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return false;
			}
			// The lookaheads demand at least one digit and one uppercase ASCII letter, and .{8,}
			// at least eight characters; "Secret12" passes and "secret12" fails.
			Regex regex = new Regex(@"^((?=(.*\d){1,})(?=(.*[A-Z]){1,})).{8,}$");
			return regex.Match(s).Success;
		}
		#endregion
	}
}
