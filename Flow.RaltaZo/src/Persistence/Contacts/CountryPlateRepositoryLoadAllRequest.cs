/*
 * Carries no values; it only marks a call to CountryPlateRepositoryBase.LoadAll.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
  public class CountryPlateRepositoryLoadAllRequest
  {
    public CountryPlateRepositoryLoadAllRequest()
    {
    }
  }
}
