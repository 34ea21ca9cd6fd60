/*
 * Builds an IParkingSession from every stored field, in the order IParkingSession declares them.
 * Unlike ILicensePlateFactory, it takes plateNumberFormatted directly. The seven amount, margin
 * and tax values are nullable and may be passed as null.
 */
namespace Flow.RaltaZo.Domain.Payments{
	using System;

	using Braterio.Framework.Construction;

	public interface IParkingSessionFactory : IFactory<IParkingSession> {
		IParkingSession Create(ParkingSessionKey key,
			Guid customerId,
			Guid countryPlateId,
			String plateNumber,
			String plateNumberFormatted,
			DateTime sessionStart,
			DateTime maxSessionTime,
			Guid parkingSessionOriginId,
			Guid tariffPlanId,
			Guid parkingOperatorId,
			Guid countryId,
			Guid cityId,
			Guid parkingZoneId,
			Guid parkingMeterId,
			Decimal? totalAmountTaxExcl,
			Decimal? taxPercentageAmount,
			Decimal? taxAmount,
			Decimal? totalMarginTaxExcl,
			Decimal? taxPercentageMargin,
			Decimal? taxMargin,
			Decimal? totalTaxIncl,
			DateTime createdOn,
			String createdBy,
			DateTime? modifiedOn,
			String modifiedBy,
			Guid concurrencyId);
	}
}
