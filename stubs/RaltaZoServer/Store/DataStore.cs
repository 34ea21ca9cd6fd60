// Stands in for the parking service: its data store, held in memory and built from seed.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Flow.RaltaZo.Domain.Configurations;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Domain.Tracing;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Payments;

namespace RaltaZoServer.Store
{
    /// <summary>
    /// Every row the unit of works and repositories read and write. Static lists take their keys
    /// from the Domain *Keys classes and their names from the seed file; places, tariffs and accounts
    /// come from the seed file alone. All access goes through <see cref="Sync"/>.
    /// </summary>
    public sealed class DataStore
    {
        private const string Seeder = "seed";

        public readonly object Sync = new object();

        public readonly Table<CountryKey, ICountry> Countries = new Table<CountryKey, ICountry>(x => x.Key);
        public readonly Table<CountryPlateKey, ICountryPlate> CountryPlates = new Table<CountryPlateKey, ICountryPlate>(x => x.Key);
        public readonly Table<TitleKey, ITitle> Titles = new Table<TitleKey, ITitle>(x => x.Key);
        public readonly Table<PaymentMethodKey, IPaymentMethod> PaymentMethods = new Table<PaymentMethodKey, IPaymentMethod>(x => x.Key);
        public readonly Table<CustomerStateKey, ICustomerState> CustomerStates = new Table<CustomerStateKey, ICustomerState>(x => x.Key);
        public readonly Table<ParkingOperatorKey, IParkingOperator> ParkingOperators = new Table<ParkingOperatorKey, IParkingOperator>(x => x.Key);
        public readonly Table<CustomerKey, ICustomer> Customers = new Table<CustomerKey, ICustomer>(x => x.Key);
        public readonly Table<LicensePlateKey, ILicensePlate> LicensePlates = new Table<LicensePlateKey, ILicensePlate>(x => x.Key);
        public readonly Table<CultureKey, ICulture> Cultures = new Table<CultureKey, ICulture>(x => x.Key);
        public readonly Table<SeverityKey, ISeverity> Severities = new Table<SeverityKey, ISeverity>(x => x.Key);
        public readonly Table<AppSettingKey, IAppSetting> AppSettings = new Table<AppSettingKey, IAppSetting>(x => x.Key);
        public readonly Table<CityKey, ICity> Cities = new Table<CityKey, ICity>(x => x.Key);
        public readonly Table<ParkingZoneKey, IParkingZone> ParkingZones = new Table<ParkingZoneKey, IParkingZone>(x => x.Key);
        public readonly Table<ParkingMeterKey, IParkingMeter> ParkingMeters = new Table<ParkingMeterKey, IParkingMeter>(x => x.Key);
        public readonly Table<TariffPlanKey, ITariffPlan> TariffPlans = new Table<TariffPlanKey, ITariffPlan>(x => x.Key);
        public readonly Table<TariffPlanTypeKey, ITariffPlanType> TariffPlanTypes = new Table<TariffPlanTypeKey, ITariffPlanType>(x => x.Key);
        public readonly Table<ParkingZoneTariffPlanKey, IParkingZoneTariffPlan> ParkingZoneTariffPlans = new Table<ParkingZoneTariffPlanKey, IParkingZoneTariffPlan>(x => x.Key);
        public readonly Table<ParkingSessionOriginKey, IParkingSessionOrigin> ParkingSessionOrigins = new Table<ParkingSessionOriginKey, IParkingSessionOrigin>(x => x.Key);
        public readonly Table<ParkingSessionStateKey, IParkingSessionState> ParkingSessionStates = new Table<ParkingSessionStateKey, IParkingSessionState>(x => x.Key);
        public readonly Table<ParkingSessionKey, IParkingSession> ParkingSessions = new Table<ParkingSessionKey, IParkingSession>(x => x.Key);
        public readonly Table<ParkingSessionHistoryKey, IParkingSessionHistory> ParkingSessionHistories = new Table<ParkingSessionHistoryKey, IParkingSessionHistory>(x => x.Key);
        public readonly Table<RaltaZoAccountKey, IRaltaZoAccount> Accounts = new Table<RaltaZoAccountKey, IRaltaZoAccount>(x => x.Key);
        public readonly Table<RaltaZoAccountTypeKey, IRaltaZoAccountType> AccountTypes = new Table<RaltaZoAccountTypeKey, IRaltaZoAccountType>(x => x.Key);
        public readonly Table<ClaimTypeKey, IClaimType> ClaimTypes = new Table<ClaimTypeKey, IClaimType>(x => x.Key);
        public readonly Table<RaltaZoClaimsIdentityKey, IRaltaZoClaimsIdentity> ClaimsIdentities = new Table<RaltaZoClaimsIdentityKey, IRaltaZoClaimsIdentity>(x => x.Key);
        public readonly Table<AuthenticationResultKey, IAuthenticationResult> AuthenticationResults = new Table<AuthenticationResultKey, IAuthenticationResult>(x => x.Key);
        /// <summary>
        /// One principal per signed-in user token, keyed by that token: logon adds one, logoff
        /// removes it.
        /// </summary>
        public readonly Table<PrincipalKey, IPrincipal> Principals = new Table<PrincipalKey, IPrincipal>(x => x.Key);
        /// <summary>Traces of one run share a trace id, so each trace row is its own key.</summary>
        public readonly Table<object, ITrace> Traces = new Table<object, ITrace>(x => x);
        public readonly Table<object, IInput> Inputs = new Table<object, IInput>(x => x);
        public readonly Table<object, IOutput> Outputs = new Table<object, IOutput>(x => x);

        /// <summary>Passwords by account id, as the app sends them.</summary>
        public readonly Dictionary<Guid, string> Passwords = new Dictionary<Guid, string>();

        /// <summary>What the Domain ParkingMeter has no field for: place, description, default flag.</summary>
        public readonly Dictionary<Guid, SeedParkingMeter> MeterDetails = new Dictionary<Guid, SeedParkingMeter>();

        /// <summary>Ids of the cities that are their country's default.</summary>
        public readonly HashSet<Guid> DefaultCities = new HashSet<Guid>();

        private int _lastAccountKey;

        public int NextAccountKey()
        {
            return ++_lastAccountKey;
        }

        /// <summary>
        /// Builds the store from the seed file. Tariff plan assemblies are read from files next to
        /// the seed file; the calculator loader prices the seeded history.
        /// </summary>
        public static DataStore Build(Seed seed, string seedDirectory, Func<byte[], ITariffPlanCalculatorLogic> loadCalculator, DateTime now)
        {
            var store = new DataStore();
            var created = now;
            var nl = CultureKeys.nlBE.CultureId;

            foreach (var (code, key) in KeysOf<CountryKey>(typeof(CountryKeys)))
                store.Countries.Add(new Country(key, nl, NameOf(seed.CountryNames, code) ?? RegionName(code), created, Seeder, null, null, Guid.NewGuid()));
            foreach (var (code, key) in KeysOf<CountryPlateKey>(typeof(CountryPlateKeys)))
                store.CountryPlates.Add(new CountryPlate(key, NameOf(seed.CountryPlateNames, code) ?? code, created, Seeder, null, null, Guid.NewGuid()));
            foreach (var (code, key) in KeysOf<TitleKey>(typeof(TitleKeys)))
                store.Titles.Add(new Title(key, nl, NameOf(seed.TitleNames, code) ?? code, created, Seeder, null, null, Guid.NewGuid()));
            foreach (var (code, key) in KeysOf<PaymentMethodKey>(typeof(PaymentMethodKeys)))
                store.PaymentMethods.Add(new PaymentMethod(key, nl, NameOf(seed.PaymentMethodNames, code) ?? code, created, Seeder, null, null, Guid.NewGuid()));
            foreach (var (code, key) in KeysOf<CustomerStateKey>(typeof(CustomerStateKeys)))
                store.CustomerStates.Add(new CustomerState(key, nl, NameOf(seed.CustomerStateNames, code) ?? code, created, Seeder, null, null, Guid.NewGuid()));
            foreach (var (code, key) in KeysOf<SeverityKey>(typeof(SeverityKeys)))
                store.Severities.Add(new Severity(key, NameOf(seed.SeverityNames, code) ?? code));
            foreach (var (code, key) in KeysOf<ParkingSessionOriginKey>(typeof(ParkingSessionOriginKeys)))
                store.ParkingSessionOrigins.Add(new ParkingSessionOrigin(key, nl, NameOf(seed.ParkingSessionOriginNames, code) ?? code, created, Seeder, null, null, Guid.NewGuid()));
            foreach (var (code, key) in KeysOf<ParkingSessionStateKey>(typeof(ParkingSessionStateKeys)))
                store.ParkingSessionStates.Add(new ParkingSessionState(key, nl, NameOf(seed.ParkingSessionStateNames, code) ?? code, created, Seeder, null, null, Guid.NewGuid()));
            foreach (var (code, key) in KeysOf<AuthenticationResultKey>(typeof(AuthenticationResultKeys)))
                store.AuthenticationResults.Add(new AuthenticationResult(key, code));
            foreach (var (code, key) in KeysOf<AppSettingKey>(typeof(AppSettingKeys)))
                store.AppSettings.Add(new AppSetting(key, nl, code, NameOf(seed.AppSettings, code) ?? string.Empty));
            foreach (var (code, key) in KeysOf<CultureKey>(typeof(CultureKeys)))
            {
                seed.Cultures.TryGetValue(code, out var culture);
                store.Cultures.Add(new Culture(key, nl, culture?.Name ?? code, culture?.Language, culture?.Locale));
            }

            foreach (var o in seed.ParkingOperators)
                store.ParkingOperators.Add(new ParkingOperator(new ParkingOperatorKey(o.Id), o.Name, o.AddressLine1, o.PostalCode, o.City, CountryId(o.Country), o.BankAccountNumber, created, Seeder, null, null, Guid.NewGuid()));
            foreach (var c in seed.Cities)
            {
                store.Cities.Add(new City(new CityKey(c.Id), nl, CountryId(c.Country), c.Name, c.Active, created, Seeder, null, null, Guid.NewGuid()));
                if (c.Default)
                    store.DefaultCities.Add(c.Id);
            }
            foreach (var p in seed.TariffPlans)
            {
                var assembly = File.ReadAllBytes(Path.Combine(seedDirectory, p.Assembly));
                store.TariffPlans.Add(new TariffPlan(new TariffPlanKey(p.Id), nl, p.Name, Guid.Empty, p.Start, p.End, assembly,
                                                     true, true, true, true, true, true, true, created, Seeder, null, null, Guid.NewGuid()));
            }
            foreach (var z in seed.ParkingZones)
            {
                store.ParkingZones.Add(new ParkingZone(new ParkingZoneKey(z.Id), nl, z.Name, z.City, z.Operator, true, created, Seeder, null, null, Guid.NewGuid()));
                store.ParkingZoneTariffPlans.Add(new ParkingZoneTariffPlan(new ParkingZoneTariffPlanKey(Guid.NewGuid()), z.Id, z.TariffPlan, created, Seeder, null, null, Guid.NewGuid()));
            }
            foreach (var m in seed.ParkingMeters)
            {
                store.ParkingMeters.Add(new ParkingMeter(new ParkingMeterKey(m.Id), nl, m.Name, m.QrScanCode, m.Zone, true, created, Seeder, null, null, Guid.NewGuid()));
                store.MeterDetails.Add(m.Id, m);
            }

            foreach (var a in seed.Accounts)
            {
                store.Accounts.Add(new RaltaZoAccount(new RaltaZoAccountKey(store.NextAccountKey()), a.Email, a.Email, a.Id, false, null, a.MobilePhoneNumber, a.MobilePhoneNumber != null));
                store.Passwords.Add(a.Id, a.Password);
                var customer = new Customer(a.CustomerId, CultureId(a.Culture), CustomerStateKeys.RegistrationComplete.CustomerStateId, a.Id, created, Seeder, Guid.NewGuid())
                {
                    TitleId = a.Title == null ? (Guid?)null : KeysOf<TitleKey>(typeof(TitleKeys)).Single(t => t.Name == a.Title).Key.TitleId,
                    FirstName = a.FirstName,
                    LastName = a.LastName,
                    AddressLine1 = a.AddressLine1,
                    PostalCode = a.PostalCode,
                    City = a.City,
                    CountryId = a.Country == null ? (Guid?)null : CountryId(a.Country)
                };
                store.Customers.Add(customer);
                foreach (var p in a.Plates)
                    store.LicensePlates.Add(new LicensePlate(new LicensePlateKey(p.Id), a.CustomerId, CountryPlateId(p.CountryPlate), p.PlateNumber, created, Seeder, null, null, Guid.NewGuid())
                    {
                        PlateNumberFormatted = FormatPlate(p.PlateNumber, CountryPlateId(p.CountryPlate))
                    });
                foreach (var h in a.History)
                    store.ParkingSessionHistories.Add(store.SeedHistory(h, customer, loadCalculator, now));
            }
            return store;
        }

        private IParkingSessionHistory SeedHistory(SeedHistory h, Customer customer, Func<byte[], ITariffPlanCalculatorLogic> loadCalculator, DateTime now)
        {
            var meter = ParkingMeters.Find(new ParkingMeterKey(h.Meter));
            var zone = ParkingZones.Find(new ParkingZoneKey(meter.ParkingZoneId));
            var plan = TariffPlans.Find(new TariffPlanKey(ParkingZoneTariffPlans.All().First(p => p.ParkingZoneId == zone.Key.ParkingZoneId).TariffPlanId));
            var origin = ParkingSessionOrigins.Find(KeysOf<ParkingSessionOriginKey>(typeof(ParkingSessionOriginKeys)).Single(k => k.Name == h.Origin).Key);
            var calculator = loadCalculator(plan.Assembly);
            var start = now.Date.AddDays(-h.DaysAgo) + h.Start;
            var end = now.Date.AddDays(-h.DaysAgo) + h.End;
            var price = calculator.GetPrice(start, end, origin);
            return new ParkingSessionHistory(new ParkingSessionHistoryKey(h.Id), ParkingSessionStateKeys.Closed.ParkingSessionStateId, customer.CustomerId,
                                             CountryPlateKeys.BE.CountryPlateId, h.PlateNumber, FormatPlate(h.PlateNumber, CountryPlateKeys.BE.CountryPlateId), start, calculator.GetMaxParkTime(start), end,
                                             origin.Key.ParkingSessionOriginId, plan.Key.TariffPlanId, zone.ParkingOperatorId, zone.CityId, zone.Key.ParkingZoneId,
                                             meter.Key.ParkingMeterId, price.TotalAmountTaxExcluded, price.TaxPercentageAmount, price.TaxAmount,
                                             price.TotalMarginTaxExcl, price.TaxPercentageMargin, price.TaxMargin, price.TotalTaxIncluded, null, null,
                                             end, customer.FullName, null, null, Guid.NewGuid());
        }

        /// <summary>The public static key fields of a Domain *Keys class, with their field names.</summary>
        public static IEnumerable<(string Name, TKey Key)> KeysOf<TKey>(Type keysClass)
        {
            return keysClass.GetFields(BindingFlags.Public | BindingFlags.Static)
                            .Where(f => f.FieldType == typeof(TKey))
                            .Select(f => (f.Name, (TKey)f.GetValue(null)))
                            .ToList();
        }

        /// <summary>
        /// The plate number as it is shown: a Belgian plate 1ABC123 reads 1-ABC-123; any other
        /// number is shown as it is stored.
        /// </summary>
        public static string FormatPlate(string plateNumber, Guid countryPlateId)
        {
            if (plateNumber != null && countryPlateId == CountryPlateKeys.BE.CountryPlateId)
                return System.Text.RegularExpressions.Regex.Replace(plateNumber, "^([0-9])([A-Z]{3})([0-9]{3})$", "$1-$2-$3");
            return plateNumber;
        }

        public static Guid CountryId(string code)
        {
            return KeysOf<CountryKey>(typeof(CountryKeys)).Single(k => k.Name == code).Key.CountryId;
        }

        public static Guid CountryPlateId(string code)
        {
            return KeysOf<CountryPlateKey>(typeof(CountryPlateKeys)).Single(k => k.Name == code).Key.CountryPlateId;
        }

        public static Guid CultureId(string code)
        {
            return KeysOf<CultureKey>(typeof(CultureKeys)).Single(k => k.Name == code).Key.CultureId;
        }

        private static string NameOf(Dictionary<string, string> names, string code)
        {
            return names != null && names.TryGetValue(code, out var name) ? name : null;
        }

        /// <summary>The English name of a region code, or the code itself where there is none.</summary>
        private static string RegionName(string code)
        {
            try
            {
                return new RegionInfo(code).EnglishName;
            }
            catch (ArgumentException)
            {
                return code;
            }
        }
    }
}
