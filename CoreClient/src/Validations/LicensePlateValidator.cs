/*
 * Checks a license plate number: it must be non-empty and consist only of ASCII letters, digits
 * and hyphens.
 */
using System.Text.RegularExpressions;
using FluentValidation;
using Models = CoreClient.Models;
using Strings = CoreClient.Resources.Strings;

namespace CoreClient.Validations
{
    public class LicensePlateValidator : AbstractValidator<Models.LicensePlate>
    {
        public LicensePlateValidator()
        {
            RuleFor(req => req.Number).Cascade(CascadeMode.StopOnFirstFailure).NotEmpty().WithMessage(Strings.ValidationPlateEmpty);
            RuleFor(req => req.Number).Must(CheckLicense).WithMessage(Strings.ValidationLicenseplate);
        }

        /// <summary>
        /// Checks the license.
        /// </summary>
        /// <param name="license">License.</param>
        /// <returns></returns>
        private bool CheckLicense(string license)
        {
            // Whitespace-only input fails here, before the regex runs.
            if (string.IsNullOrWhiteSpace(license))
            {
                return false;
            }
            // The pattern matches any run of characters other than letters, digits and hyphens, so
            // one match, such as the space in "AB 12", fails the plate.
            Regex regex = new Regex(@"([^A-Za-z0-9\-]+)");
            return regex.Matches(license).Count == 0;
        }
    }
}
