// Stands in for the parking service: its terminals unit of work (cities, parking zones, parking
// meters) and repositories, over the in-memory store.
using System;
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Persistence.Terminals;
using RaltaZoServer.Store;

namespace RaltaZoServer.Persistence
{
    public sealed class TerminalsUnitOfWork : ITerminalsUnitOfWork
    {
        private readonly DataStore _store;

        public TerminalsUnitOfWork(DataStore store)
        {
            _store = store;
            ParkingMeterRepository = new ParkingMeterRepository(store);
            CityRepository = new CityRepository(store);
            ParkingZoneRepository = new ParkingZoneRepository(store);
        }

        public object Context => _store;
        /// <summary>
        /// Commit and Dispose have empty bodies in this stub, so calling Commit saves nothing and
        /// Dispose releases nothing.
        /// </summary>
        public void Commit() { }
        public void Dispose() { }

        public IQueryable<IParkingMeter> ParkingMeters => _store.ParkingMeters.Query;
        public IQueryable<ICity> Cities => _store.Cities.Query;
        public IQueryable<IParkingZone> ParkingZones => _store.ParkingZones.Query;

        public IParkingMeterRepository ParkingMeterRepository { get; }
        public ICityRepository CityRepository { get; }
        public IParkingZoneRepository ParkingZoneRepository { get; }

        public IEnumerable<IParkingMeter> AllParkingMeters(CultureKey cultureKey) => _store.ParkingMeters.All();
        public IParkingMeter Find(ParkingMeterKey key) => _store.ParkingMeters.Find(key);
        public IParkingMeter Add(IParkingMeter row) => _store.ParkingMeters.Add(row);
        public IParkingMeter Attach(IParkingMeter row) => _store.ParkingMeters.Attach(row);
        public IParkingMeter Remove(IParkingMeter row) => _store.ParkingMeters.Remove(row);

        public IEnumerable<ICity> AllCities(CultureKey cultureKey) => _store.Cities.All();
        public ICity Find(CityKey key) => _store.Cities.Find(key);
        public ICity Add(ICity row) => _store.Cities.Add(row);
        public ICity Attach(ICity row) => _store.Cities.Attach(row);
        public ICity Remove(ICity row) => _store.Cities.Remove(row);

        public IEnumerable<IParkingZone> AllParkingZones(CultureKey cultureKey) => _store.ParkingZones.All();
        public IParkingZone Find(ParkingZoneKey key) => _store.ParkingZones.Find(key);
        public IParkingZone Add(IParkingZone row) => _store.ParkingZones.Add(row);
        public IParkingZone Attach(IParkingZone row) => _store.ParkingZones.Attach(row);
        public IParkingZone Remove(IParkingZone row) => _store.ParkingZones.Remove(row);
    }

    /// <summary>Cities by country; only active cities are offered for parking.</summary>
    public sealed class CityRepository : CityRepositoryBase
    {
        private readonly DataStore _store;

        public CityRepository(DataStore store)
        {
            _store = store;
        }

        private IEnumerable<ICity> ActiveIn(Guid countryId)
        {
            return _store.Cities.All().Where(c => c.Active && c.CountryId == countryId).OrderBy(c => c.Name);
        }

        public override CityRepositoryLoadByCountryIdResponse LoadByCountryId(CityRepositoryLoadByCountryIdRequest request)
        {
            return new CityRepositoryLoadByCountryIdResponse(ActiveIn(request.CountryId)
                .Select(c => new CityRepositoryLoadByCountryIdResponse.City { CityId = c.Key.CityId, CityName = c.Name }).ToList());
        }

        /// <summary>The country's default city when it is active, otherwise its first active city.</summary>
        public override CityRepositoryLoadDefaultByCountryResponse LoadDefaultByCountry(CityRepositoryLoadDefaultByCountryRequest request)
        {
            var cities = ActiveIn(request.CountryId).ToList();
            var city = cities.FirstOrDefault(c => _store.DefaultCities.Contains(c.Key.CityId)) ?? cities.FirstOrDefault();
            return new CityRepositoryLoadDefaultByCountryResponse(city == null
                ? null
                : new CityRepositoryLoadByCountryIdResponse.City { CityId = city.Key.CityId, CityName = city.Name });
        }

        public override CityRepositoryLoadByIdResponse LoadById(CityRepositoryLoadByIdRequest request)
        {
            return new CityRepositoryLoadByIdResponse((City)_store.Cities.Find(new CityKey(request.CityId)));
        }
    }

    public sealed class ParkingZoneRepository : ParkingZoneRepositoryBase
    {
        private readonly DataStore _store;

        public ParkingZoneRepository(DataStore store)
        {
            _store = store;
        }

        public override ParkingZoneRepositoryLoadByIdResponse LoadById(ParkingZoneRepositoryLoadByIdRequest request)
        {
            return new ParkingZoneRepositoryLoadByIdResponse((ParkingZone)_store.ParkingZones.Find(new ParkingZoneKey(request.ParkingZoneId)));
        }
    }

    /// <summary>
    /// Parking meters with their zone, city and country names. Place, description and the city's
    /// default meter come from the seed file, which the Domain ParkingMeter has no fields for.
    /// </summary>
    public sealed class ParkingMeterRepository : ParkingMeterRepositoryBase
    {
        private const double EarthRadiusInMeters = 6371000;
        private readonly DataStore _store;

        public ParkingMeterRepository(DataStore store)
        {
            _store = store;
        }

        private sealed class Row
        {
            public IParkingMeter Meter;
            public IParkingZone Zone;
            public ICity City;
            public ICountry Country;
            public SeedParkingMeter Details;
        }

        /// <summary>The active meters in active zones of active cities.</summary>
        private IEnumerable<Row> Rows()
        {
            return from meter in _store.ParkingMeters.All()
                   let zone = _store.ParkingZones.Find(new ParkingZoneKey(meter.ParkingZoneId))
                   let city = _store.Cities.Find(new CityKey(zone.CityId))
                   where meter.Active && zone.Active && city.Active
                   orderby meter.Name
                   select new Row
                   {
                       Meter = meter,
                       Zone = zone,
                       City = city,
                       Country = _store.Countries.Find(new CountryKey(city.CountryId)),
                       Details = _store.MeterDetails[meter.Key.ParkingMeterId]
                   };
        }

        /// <summary>Fills the members that every repository meter row shares.</summary>
        private static T Fill<T>(Row row, T meter)
        {
            dynamic m = meter;
            m.ParkingMeterId = row.Meter.Key.ParkingMeterId;
            m.ParkingMeterName = row.Meter.Name;
            m.ParkingMeterDescription = row.Details.Description;
            m.ParkingZoneId = row.Zone.Key.ParkingZoneId;
            m.ParkingZoneName = row.Zone.Name;
            m.CountryName = row.Country.Name;
            m.CityName = row.City.Name;
            return meter;
        }

        public override ParkingMeterRepositoryLoadByIdResponse LoadById(ParkingMeterRepositoryLoadByIdRequest request)
        {
            var row = Rows().FirstOrDefault(r => r.Meter.Key.ParkingMeterId == request.ParkingMeterId);
            return new ParkingMeterRepositoryLoadByIdResponse(row == null ? null : Fill(row, new ParkingMeterRepositoryLoadByIdResponse.ParkingMeter()));
        }

        public override ParkingMeterRepositoryLoadByNameResponse LoadByName(ParkingMeterRepositoryLoadByNameRequest request)
        {
            var row = Rows().FirstOrDefault(r => string.Equals(r.Meter.Name, request.ParkingMeterName, StringComparison.OrdinalIgnoreCase));
            return new ParkingMeterRepositoryLoadByNameResponse(row == null ? null : new ParkingMeterRepositoryLoadByNameResponse.ParkingMeter
            {
                ParkingMeterId = row.Meter.Key.ParkingMeterId,
                ParkingZoneId = row.Zone.Key.ParkingZoneId
            });
        }

        public override ParkingMeterRepositoryLoadByCityResponse LoadByCity(ParkingMeterRepositoryLoadByCityRequest request)
        {
            return new ParkingMeterRepositoryLoadByCityResponse(Rows().Where(r => r.City.Key.CityId == request.CityId)
                .Select(r => Fill(r, new ParkingMeterRepositoryLoadByCityResponse.ParkingMeter())).ToList());
        }

        /// <summary>The city's default meter, or its first meter by name when none is marked.</summary>
        public override ParkingMeterRepositoryLoadDefaultByCityResponse LoadDefaultByCity(ParkingMeterRepositoryLoadDefaultByCityRequest request)
        {
            var rows = Rows().Where(r => r.City.Key.CityId == request.CityId).ToList();
            var row = rows.FirstOrDefault(r => r.Details.Default) ?? rows.FirstOrDefault();
            return new ParkingMeterRepositoryLoadDefaultByCityResponse(row == null ? null : Fill(row, new ParkingMeterRepositoryLoadDefaultByCityResponse.ParkingMeter()));
        }

        /// <summary>The nearest meters first, at most MaxAmount of them, by great-circle distance.</summary>
        public override ParkingMeterRepositoryLoadNearestByGeoLocationResponse LoadNearestByGeoLocation(ParkingMeterRepositoryLoadNearestByGeoLocationRequest request)
        {
            var latitude = (double)request.Latitude;
            var longitude = (double)request.Longitude;
            return new ParkingMeterRepositoryLoadNearestByGeoLocationResponse(Rows()
                .Select(r => new { Row = r, Distance = Distance(latitude, longitude, r.Details.Latitude, r.Details.Longitude) })
                .OrderBy(x => x.Distance)
                .Take(request.MaxAmount)
                .Select(x =>
                {
                    var meter = Fill(x.Row, new ParkingMeterRepositoryLoadNearestByGeoLocationResponse.ParkingMeter());
                    meter.DistanceInMeters = Math.Round(x.Distance, 1);
                    return meter;
                }).ToList());
        }

        private static double Distance(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            double Radians(double degrees) => degrees * Math.PI / 180;
            var dLatitude = Radians(latitude2 - latitude1);
            var dLongitude = Radians(longitude2 - longitude1);
            var a = Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2) +
                    Math.Cos(Radians(latitude1)) * Math.Cos(Radians(latitude2)) * Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2);
            return EarthRadiusInMeters * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
