// Stands in for the parking service: the shape of its seed file (seed.json next to the program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace RaltaZoServer.Store
{
    /// <summary>
    /// The seed file as read. Names of static lists are keyed by the field name of the matching
    /// Domain *Keys class (for example "BE" for CountryKeys.BE).
    /// </summary>
    public sealed class Seed
    {
        public Dictionary<string, string> CountryNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> CountryPlateNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> TitleNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> PaymentMethodNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> SeverityNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> CustomerStateNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> ParkingSessionOriginNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> ParkingSessionStateNames { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, SeedCulture> Cultures { get; set; } = new Dictionary<string, SeedCulture>();
        public Dictionary<string, string> AppSettings { get; set; } = new Dictionary<string, string>();
        public List<SeedParkingOperator> ParkingOperators { get; set; } = new List<SeedParkingOperator>();
        public List<SeedCity> Cities { get; set; } = new List<SeedCity>();
        public List<SeedTariffPlan> TariffPlans { get; set; } = new List<SeedTariffPlan>();
        public List<SeedParkingZone> ParkingZones { get; set; } = new List<SeedParkingZone>();
        public List<SeedParkingMeter> ParkingMeters { get; set; } = new List<SeedParkingMeter>();
        public List<SeedAccount> Accounts { get; set; } = new List<SeedAccount>();

        public static Seed Load(string path)
        {
            using (var stream = File.OpenRead(path))
                return JsonSerializer.Deserialize<Seed>(stream, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
    }

    public sealed class SeedCulture
    {
        public string Name { get; set; }
        public string Language { get; set; }
        public string Locale { get; set; }
    }

    public sealed class SeedParkingOperator
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string BankAccountNumber { get; set; }
    }

    public sealed class SeedCity
    {
        public Guid Id { get; set; }
        public string Country { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public bool Default { get; set; }
    }

    public sealed class SeedTariffPlan
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Assembly { get; set; }
        public DateTime Start { get; set; }
        public DateTime? End { get; set; }
    }

    public sealed class SeedParkingZone
    {
        public Guid Id { get; set; }
        public Guid City { get; set; }
        public Guid Operator { get; set; }
        public string Name { get; set; }
        public Guid TariffPlan { get; set; }
    }

    public sealed class SeedParkingMeter
    {
        public Guid Id { get; set; }
        public Guid Zone { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string QrScanCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool Default { get; set; }
    }

    public sealed class SeedAccount
    {
        public Guid Id { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string MobilePhoneNumber { get; set; }
        public Guid CustomerId { get; set; }
        public string Culture { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AddressLine1 { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public List<SeedLicensePlate> Plates { get; set; } = new List<SeedLicensePlate>();
        public List<SeedHistory> History { get; set; } = new List<SeedHistory>();
    }

    public sealed class SeedLicensePlate
    {
        public Guid Id { get; set; }
        public string CountryPlate { get; set; }
        public string PlateNumber { get; set; }
    }

    /// <summary>
    /// A finished session, dated the given number of days back; its price is computed by the
    /// meter's tariff plan when the store is built.
    /// </summary>
    public sealed class SeedHistory
    {
        public Guid Id { get; set; }
        public Guid Meter { get; set; }
        public string PlateNumber { get; set; }
        public string Origin { get; set; }
        public int DaysAgo { get; set; }
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
    }
}
