/*
 * Result of LoadDefaultByCountry, carrying one city in the same record type that LoadByCountryId
 * lists.
 */
using System;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class CityRepositoryLoadDefaultByCountryResponse
  {
    /// <summary>
    /// Typed as the City nested in CityRepositoryLoadByCountryIdResponse, so a default city can be
    /// used alongside the entries of that list without conversion.
    /// </summary>
    private CityRepositoryLoadByCountryIdResponse.City _city;

    public CityRepositoryLoadDefaultByCountryResponse(CityRepositoryLoadByCountryIdResponse.City city)
    {
      _city = city;
    }

    public CityRepositoryLoadByCountryIdResponse.City DefaultCity { get { return _city; } }

    /// <summary>
    /// Its data contract matches the other City: the same namespace and the member names CityId and
    /// CityName.
    /// </summary>
    [DataContract(Namespace = "http://Flow.RaltaZo/Persistance/Terminals")]
    public class City
    {
      [DataMember(Name = "CityId")]
      private Guid _cityId;

      [DataMember(Name = "CityName")] 
      private String _cityName;

      public Guid CityId
      {
        get { return _cityId; }
        set { _cityId = value; }
      }

      public String CityName
      {
        get { return _cityName; }
        set { _cityName = value; }
      }
    }
  }
}
