/*
 * Read contract for a customer, combining identity and address fields, payment provider and card
 * data, a link to its user account, audit fields and a concurrency token. Related records are
 * referenced by Guid ids for culture, state, title, country and payment method. Culture and
 * parking sessions are also exposed as navigation members. Every property is get-only, so state
 * changes go through SetCustomerState.
 */
namespace Flow.RaltaZo.Domain.Contacts {
    using System;
    using System.Collections.Generic;
    using Flow.RaltaZo.Domain.Globalizations;
	using Flow.RaltaZo.Domain.Payments;

    public interface ICustomer {
        CustomerKey Key { get; }
        Guid CultureId { get; }
        Guid CustomerStateId { get; }
        Guid? TitleId { get; }
        String FirstName { get; }
        String LastName { get; }
        String AddressLine1 { get; }
        String AddressLine2 { get; }
        String PostalCode { get; }
        String City { get; }
        Guid? CountryId { get; }
        String CompanyName { get; }
        String VATNumber { get; }
        String PspToken { get; }
        String PspAuthorizationId { get; }
        DateTime? PspAuthorizationDate { get; }
        Guid? PspReferenceId { get; }
        Guid? PaymentMethodId { get; }
        String CreditcardHolderName { get; }
        String CreditcardMask { get; }
        String CreditcardCCV { get; }
        DateTime? CreditcardExpiryDate { get; }
        Guid UserAccountId { get; }
        DateTime CreatedOn { get; }
        String CreatedBy { get; }
        DateTime? ModifiedOn { get; }
        String ModifiedBy { get; }
        Guid ConcurrencyId { get; }
        IEnumerable<IParkingSession> ParkingSessions { get; }
        ICulture Culture { get; }
        String FullName { get; }
        void SetCustomerState(ICustomerState state);
        /// <summary>
        /// Takes the date to compare against as an argument instead of reading the clock, so
        /// callers decide which moment counts as now.
        /// </summary>
        Boolean IsExpired(DateTime currentDate);
    }
}
