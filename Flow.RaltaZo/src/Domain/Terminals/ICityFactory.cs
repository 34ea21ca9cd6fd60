/*
 * Declares the single Create call that builds a city from its key, country id, name, Active flag
 * and audit values, in property order.
 */
namespace Flow.RaltaZo.Domain.Terminals
{
    using System;
    using Braterio.Framework.Construction;

    public interface ICityFactory : IFactory<ICity>
    {
        ICity Create(
            CityKey key,
            Guid countryId,
            string name,
            bool active,
            DateTime createdOn,
            string createdBy,
            DateTime? modifiedOn,
            string modifiedBy,
            Guid concurrencyId);
    }
}
