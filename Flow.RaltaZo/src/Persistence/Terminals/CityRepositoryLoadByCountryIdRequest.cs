/*
 * Request for LoadByCountryId: a country Guid captured once and exposed read-only.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class CityRepositoryLoadByCountryIdRequest
  {
    private Guid _countryId;

    public CityRepositoryLoadByCountryIdRequest(Guid countryId)
    {
      _countryId = countryId;
    }

    public Guid CountryId { get { return _countryId; } }
  }
}
