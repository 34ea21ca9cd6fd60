/*
 * Creates an ICountry from every stored field, including audit stamps and the concurrency
 * identifier.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface ICountryFactory : IFactory<ICountry> {
		ICountry Create(CountryKey key,
			String name,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
