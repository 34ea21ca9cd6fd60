/*
 * Builds an IParkingOperator from all its fields; countryId is a non-nullable Guid, so a country
 * must be supplied for every operator.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface IParkingOperatorFactory : IFactory<IParkingOperator> {
		IParkingOperator Create(ParkingOperatorKey key,
			String name,
			String addressLine1,
			String postalCode,
			String city,
			Guid countryId,
			String bankAccountNumber,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
