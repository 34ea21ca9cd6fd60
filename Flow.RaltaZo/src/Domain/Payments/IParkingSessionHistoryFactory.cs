/*
 * Declares how a parking session history record is built: one Create call takes every value the
 * record exposes, in the same order as the properties of IParkingSessionHistory, and returns the
 * record.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System;
    using Braterio.Framework.Construction;

    public interface IParkingSessionHistoryFactory : IFactory<IParkingSessionHistory>
    {
        /// <summary>
        /// Ten Guid, four DateTime and seven nullable decimal parameters share types, so the
        /// compiler will not catch two swapped arguments; pass them by name or check the order
        /// against the interface.
        /// </summary>
        IParkingSessionHistory Create(
            ParkingSessionHistoryKey key,
            Guid parkingSessionStateId,
            Guid customerId,
            Guid countryPlateId,
            string plateNumber,
            string plateNumberFormatted,
            DateTime sessionStart,
            DateTime maxSessionTime,
            DateTime sessionEnd,
            Guid parkingSessionOriginId,
            Guid tariffPlanId,
            Guid parkingOperatorId,
            Guid cityId,
            Guid parkingZoneId,
            Guid parkingMeterId,
            decimal? totalAmountTaxExcl,
            decimal? taxPercentageAmount,
            decimal? taxAmount,
            decimal? totalMarginTaxExcl,
            decimal? taxPercentageMargin,
            decimal? taxMargin,
            decimal? totalTaxIncl,
            Guid? invoiceReference,
            DateTime? invoiceDate,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
