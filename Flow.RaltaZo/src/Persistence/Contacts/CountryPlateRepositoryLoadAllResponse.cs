/*
 * Immutable result holding the country plates from a load-all query. It keeps the reference to the
 * given sequence rather than a copy.
 */
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Contacts;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CountryPlateRepositoryLoadAllResponse
    {
        private readonly IEnumerable<CountryPlate> _countryPlates;

        public CountryPlateRepositoryLoadAllResponse(IEnumerable<CountryPlate> countryPlates)
        {
            _countryPlates = countryPlates;
        }

        public IEnumerable<CountryPlate> CountryPlates
        {
            get { return _countryPlates; }
        }
    }
}
