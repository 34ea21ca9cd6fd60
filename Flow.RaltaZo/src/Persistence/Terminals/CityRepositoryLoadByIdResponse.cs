/*
 * Result of LoadById, wrapping the domain City from Flow.RaltaZo.Domain.Terminals rather than a
 * nested record type.
 */
using Flow.RaltaZo.Domain.Terminals;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class CityRepositoryLoadByIdResponse
  {
    private City _city;

    public CityRepositoryLoadByIdResponse(City city)
    {
      _city = city;
    }

    public City City { get { return _city; } }
  }
}
