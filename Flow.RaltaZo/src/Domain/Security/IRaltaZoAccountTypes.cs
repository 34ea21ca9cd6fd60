/*
 * Exposes four named account types as properties, and All, which returns account types in a
 * dictionary keyed by RaltaZoAccountTypeKey.
 */
namespace Flow.RaltaZo.Domain.Security
{
    using System.Collections.Generic;

    public interface IRaltaZoAccountTypes
    {
        IRaltaZoAccountType AppUser { get; }
        IRaltaZoAccountType InvoiceUser { get; }
        IRaltaZoAccountType JobUser { get; }
        IRaltaZoAccountType ParkingAttendant { get; }
        Dictionary<RaltaZoAccountTypeKey, IRaltaZoAccountType> All();
    }
}
