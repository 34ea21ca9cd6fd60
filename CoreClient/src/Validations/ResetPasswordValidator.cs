/*
 * Validates a single string as an email address, reporting the same localized message under the
 * display name Email for each failing check.
 */
using CoreClient.Resources;
using FluentValidation;

namespace CoreClient.Validations
{
    public class ResetPasswordValidator : AbstractValidator<string>
    {
        public ResetPasswordValidator()
        {
            CascadeMode = CascadeMode.StopOnFirstFailure;

            // The rule targets the whole string, so WithName supplies the name used in the
            // message.
            RuleFor(req => req).NotNull().WithName("Email").WithMessage(Strings.ValidationEmail);
            RuleFor(req => req).NotEmpty().WithName("Email").WithMessage(Strings.ValidationEmail);
            RuleFor(req => req).EmailAddress().WithName("Email").WithMessage(Strings.ValidationEmail);
        }
    }
}
