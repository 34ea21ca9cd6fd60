using System;
using System.Collections.Generic;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Validations;

namespace CoreClient.Interfaces
{
    /// <summary>
    /// Response model for the 'LoadAllCountry' method
    /// </summary>
    public class LoadAllCountryResponse: ResponseBase
    {
        public LoadAllCountryResponse(List<Country> countries, ValidationResult validationresult = null): base (validationresult)
        {
            // The list is stored by reference and may be null.
            Countries = countries;
        }
        /// <summary>
        /// The collection of all available countries
        /// </summary>
        public List<Country> Countries { get; private set; }
    }

    /// <summary>
    /// Request object for the 'GetCityListByCountry' method
    /// </summary>
    public class GetCityListByCountryRequest
    {
        /// <summary>
        /// Any Guid, Guid.Empty included, is accepted without checks.
        /// </summary>
        public GetCityListByCountryRequest(Guid countryId)
        {
            CountryId = countryId;
        }

        public Guid CountryId { get; private set; } 
    }

    /// <summary>
    /// Response object for the 'GetCityListByCountry' method
    /// </summary>
    public class GetCityListByCountryResponse: ResponseBase
    {
        public GetCityListByCountryResponse(List<City> cities, ValidationResult validationresult = null): base (validationresult)
        {
            // The list is stored by reference and may be null, even when IsSuccess is true.
            Cities = cities;
        }

        public List<City> Cities { get; private set; }
    }

    /// <summary>
    /// Request object for the 'GetDefaultCityByCountry' method
    /// </summary>
    public class GetDefaultCityByCountryRequest
    {
        /// <summary>
        /// Contructor that takes the countryId to retrieve the default city for
        /// </summary>
        /// <param name="countryId"></param>
        public GetDefaultCityByCountryRequest(Guid countryId)
        {
            // The country id is not checked. An unknown id is passed through unchanged.
            CountryId = countryId;
        }

        public Guid CountryId { get; private set; }
    }

    /// <summary>
    /// Response object for the 'GetDefaultCityByCountry'
    /// </summary>
    public class GetDefaultCityByCountryResponse : ResponseBase
    {
        /// <summary>
        /// Response object for the 'GetDefaultCityByCountry'
        /// </summary>
        public GetDefaultCityByCountryResponse(City city, ValidationResult validationresult = null): base (validationresult)
        {
            // The city may be null. IsSuccess depends only on the validation result, not on this
            // value.
            City = city;
        }

        public City City { get; private set; }
    }

    /// <summary>
    ///     Request object for the 'GetParkingMeterListByCity' method
    /// </summary>
    public class GetParkingMeterListByCityRequest
    {
        /// <summary>
        /// Contructor that takes the cityId to retrieve the parkingsites for
        /// </summary>
        public GetParkingMeterListByCityRequest(Guid cityId)
        {
            // The city id is stored as given, and Guid.Empty is accepted.
            CityId = cityId;
        }

        public Guid CityId { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'GetParkingMeterListByCity' method
    /// </summary>
    public class GetParkingMeterListByCityResponse : ResponseBase
    {
        public GetParkingMeterListByCityResponse(List<ParkingMeter> parkingMeters, ValidationResult validationresult = null): base (validationresult)
        {
            // The list is stored by reference and may be null. An empty list and null are
            // different cases for callers.
            ParkingMeters = parkingMeters;
        }

        /// <summary>
        ///     The list of parking meters
        /// </summary>
        public List<ParkingMeter> ParkingMeters { get; private set; }
    }

    /// <summary>
    ///     Request object for the 'GetParkingMeterDefaultByCity' method
    /// </summary>
    public class GetParkingMeterDefaultByCityRequest
    {
        /// <summary>
        /// Contructor that takes the cityId to retrieve the default parkingsite for
        /// </summary>
        public GetParkingMeterDefaultByCityRequest(Guid cityId)
        {
            // The city id is stored as given, and Guid.Empty is accepted.
            CityId = cityId;
        }

        public Guid CityId { get; private set; }
    }

    /// <summary>
    ///     Response object for the 'GetParkingMeterDefaultByCity' method
    /// </summary>
    public class GetParkingMeterDefaultByCityResponse : ResponseBase
    {
        public GetParkingMeterDefaultByCityResponse(ParkingMeter parkingMeter, ValidationResult validationresult = null): base (validationresult)
        {
            // The meter may be null. IsSuccess depends only on the validation result.
            ParkingMeter = parkingMeter;
        }
        /// <summary>
        ///     The default parking meter
        /// </summary>
        public ParkingMeter ParkingMeter { get; private set; }
    }
}
