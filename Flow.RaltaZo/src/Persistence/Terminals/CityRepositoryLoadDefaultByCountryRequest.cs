/*
 * Request for LoadDefaultByCountry, holding the Guid of the country whose default city is wanted.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class CityRepositoryLoadDefaultByCountryRequest
  {
    private Guid _countryId;

    public CityRepositoryLoadDefaultByCountryRequest(Guid countryId)
    {
      _countryId = countryId;
    }

    public Guid CountryId { get { return _countryId; } }
  }
}
