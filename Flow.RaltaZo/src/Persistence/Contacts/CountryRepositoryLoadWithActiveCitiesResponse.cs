/*
 * Result of the countries-with-active-cities query. It stores the given sequence reference and
 * exposes it through a read-only property.
 */
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CountryRepositoryLoadWithActiveCitiesResponse
    {
        private readonly IEnumerable<Country> _countries;

        public CountryRepositoryLoadWithActiveCitiesResponse(IEnumerable<Country> countries)
        {
            _countries = countries;
        }

        public IEnumerable<Country> Countries
        {
            get { return _countries; }
        }
    }
}
