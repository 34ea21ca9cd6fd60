/*
 * Constructs an ICountryPlate from all its fields; modifiedOn may be null, matching the nullable
 * ModifiedOn property.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface ICountryPlateFactory : IFactory<ICountryPlate> {
		ICountryPlate Create(CountryPlateKey key,
			String name,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
