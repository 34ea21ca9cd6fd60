/*
 * Request for a single city: the city Guid plus a culture Guid that goes along with it to
 * LoadById, both fixed at construction.
 */
using System;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class CityRepositoryLoadByIdRequest
  {
    private Guid _cityId;

    private Guid _cultureId;

    public CityRepositoryLoadByIdRequest(Guid cityId, Guid cultureId)
    {
      _cityId = cityId;
      _cultureId = cultureId;
    }

    public Guid CityId { get { return _cityId; } }

    public Guid CultureId { get { return _cultureId; } }
  }
}
