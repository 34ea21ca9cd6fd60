/*
 * Validates a customer, but its constructor adds no rules at all.
 */
using FluentValidation;

using Models = CoreClient.Models;

namespace CoreClient.Validations
{
	internal class AccountValidator : AbstractValidator<Models.Customer>
	{
		public AccountValidator()
		{
		}
	}
}
