/*
 * Result of LoadByCountryId: a sequence of lightweight City records, each an id and a name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Flow.RaltaZo.Persistence.Terminals
{
  public class CityRepositoryLoadByCountryIdResponse
  {
    /// <summary>
    /// Stored as passed, so a lazy sequence is enumerated only when callers iterate Cities.
    /// </summary>
    private IEnumerable<City> _cities;

    public CityRepositoryLoadByCountryIdResponse(IEnumerable<City> cities)
    {
      _cities = cities;
    }

    public IEnumerable<City> Cities { get { return _cities; } }

    [DataContract(Namespace = "http://Flow.RaltaZo/Persistance/Terminals")]
    public class City
    {
      /// <summary>
      /// DataMember sits on the private fields, so DataContractSerializer writes CityId and
      /// CityName from the fields, not from the properties.
      /// </summary>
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
