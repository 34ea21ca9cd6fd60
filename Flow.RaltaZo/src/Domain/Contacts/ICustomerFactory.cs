/*
 * Builds an ICustomer from every stored field, in the order ICustomer declares them. The nullable
 * parameters may be passed as null: title, country, payment provider and card details, and
 * modification date. Navigation members and FullName are not parameters here.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface ICustomerFactory : IFactory<ICustomer> {
		ICustomer Create(CustomerKey key,
			Guid cultureId,
			Guid customerStateId,
			Guid? titleId,
			String firstName,
			String lastName,
			String addressLine1,
			String addressLine2,
			String postalCode,
			String city,
			Guid? countryId,
			String companyName,
			String vATNumber,
			String pspToken,
			String pspAuthorizationId,
			DateTime? pspAuthorizationDate,
			Guid? pspReferenceId,
			Guid? paymentMethodId,
			String creditcardHolderName,
			String creditcardMask,
			String creditcardCCV,
			DateTime? creditcardExpiryDate,
			Guid userAccountId,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
