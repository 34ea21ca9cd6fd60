/*
 * Immutable result of a load-all country query. It stores the caller's sequence reference and
 * exposes it read-only.
 */
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CountryRepositoryLoadAllResponse
    {
        private readonly IEnumerable<Country> _countries;

        public CountryRepositoryLoadAllResponse(IEnumerable<Country> countries)
        {
            _countries = countries;
        }

        public IEnumerable<Country> Countries
        {
            get { return _countries; }
        }
    }
}
