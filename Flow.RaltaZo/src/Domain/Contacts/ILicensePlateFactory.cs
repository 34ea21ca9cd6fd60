/*
 * Creates an ILicensePlate from its stored fields; it takes no formatted-plate argument, so
 * PlateNumberFormatted is set separately.
 */
namespace Flow.RaltaZo.Domain.Contacts{
	using System;

	using Braterio.Framework.Construction;

	public interface ILicensePlateFactory : IFactory<ILicensePlate> {
		ILicensePlate Create(LicensePlateKey key,
			Guid customerId,
			Guid countryPlateId,
			String plateNumber,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
