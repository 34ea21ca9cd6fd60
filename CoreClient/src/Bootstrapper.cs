/*
 * Registers the client's remote services and lookup tables in the Lifestyle registry. Each remote
 * repository or logic interface gets a factory that wraps a service proxy in a client proxy. Every
 * service proxy is built on one shared HTTPS binding and an endpoint under a common base URL.
 * Lookup tables such as settings, severities, countries, titles, cultures, origins and payment
 * methods open their repository through Lifestyle.Current(), load every row and index it by key.
 * Parking session states and authentication results are built in memory, and the principal comes
 * from authenticating a stored user token. InitializeLifestyles must run before anything asks
 * Lifestyle for these interfaces, and the repository registrations come first because the later
 * factories resolve them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Cirrious.CrossCore;
using Flow.RaltaZo.Domain.Configurations;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Payments;
using Flow.RaltaZo.Logic.Security;
using Flow.RaltaZo.Logic.Terminals;
using Flow.RaltaZo.Persistence.Configurations;
using Flow.RaltaZo.Persistence.Contacts;
using Flow.RaltaZo.Persistence.Globalizations;
using Flow.RaltaZo.Persistence.Payments;
using Flow.RaltaZo.Persistence.Terminals;
using Flow.RaltaZo.Persistence.Validations;
using Braterio.Framework.Construction;
using CoreClient.Interfaces;

namespace CoreClient
{
    /// <summary>
    /// Holds only static state, namely the shared binding and the endpoint addresses, plus the one
    /// registration method, so nothing here varies per instance or per call.
    /// </summary>
    public static class Bootstrapper
    {
        /// <summary>
        /// One binding object is shared by every proxy below. Transport mode sends SOAP over HTTPS,
        /// so every endpoint must use an https address or WCF rejects it. MaxReceivedMessageSize
        /// caps a single reply at 1,048,576 bytes (1024 × 1024). A larger reply, such as a LoadAll
        /// over a big table, fails with a quota error rather than being read.
        /// </summary>
        private static readonly System.ServiceModel.Channels.Binding DefaultBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport) { MaxReceivedMessageSize = 1048576 };
        /// <summary>
        /// Every endpoint address below is built by appending its path to this value. Static field
        /// initializers run in textual order, so this field has to stay declared above the endpoint
        /// fields, or they would be built from a null base. The RALTAZO_BASEURL environment variable,
        /// when set, takes the place of the default.
        /// </summary>
        private static string Baseurl = Environment.GetEnvironmentVariable("RALTAZO_BASEURL") ?? "https://www.parking-service.example/";

        /// <summary>
        /// Each address is fixed once, when the type initializes, by plain string concatenation of
        /// Baseurl and a service path. Nothing reads Baseurl again afterwards, so assigning it
        /// later moves no endpoint.
        /// </summary>
        private static readonly EndpointAddress AppSettingsRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Configurations/AppSettingRepositoryService.svc");
        private static readonly EndpointAddress SeverityRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Validations/SeverityRepositoryService.svc");
        private static readonly EndpointAddress AuthenticationLogicServiceEndpoint = new EndpointAddress(Baseurl + @"/Logic/Security/AuthenticationLogicService.svc");
        private static readonly EndpointAddress ParkingMeterLogicServiceEndpoint = new EndpointAddress(Baseurl + @"/Logic/Terminals/ParkingMeterLogicService.svc");
        private static readonly EndpointAddress ParkingSessionRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Payments/ParkingSessionRepositoryService.svc");
        private static readonly EndpointAddress ParkingSessionHistoryRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Payments/ParkingSessionHistoryRepositoryService.svc");
        private static readonly EndpointAddress PaymentMethodRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Contacts/PaymentMethodRepositoryService.svc");
        private static readonly EndpointAddress ParkingSessionLogicServiceEndpoint = new EndpointAddress(Baseurl + @"/Logic/Payments/ParkingSessionLogicService.svc");
        private static readonly EndpointAddress CountryRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Contacts/CountryRepositoryService.svc");
        private static readonly EndpointAddress CityRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Terminals/CityRepositoryService.svc");
        private static readonly EndpointAddress ParkingMeterRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Terminals/ParkingMeterRepositoryService.svc");
        private static readonly EndpointAddress CountryPlateRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Contacts/CountryPlateRepositoryService.svc");
        private static readonly EndpointAddress TitleRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Contacts/TitleRepositoryService.svc");
        private static readonly EndpointAddress CustomerRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Contacts/CustomerRepositoryService.svc");
        private static readonly EndpointAddress LicensePlateRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Contacts/LicensePlateRepositoryService.svc");
        private static readonly EndpointAddress ParkingSessionOriginRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Payments/ParkingSessionOriginRepositoryService.svc");
        private static readonly EndpointAddress CultureRepositoryServiceEndpoint = new EndpointAddress(Baseurl + @"/Persistence/Globalizations/CultureRepositoryService.svc");

        /// <summary>
        /// Only registers factories and calls no service itself. Every keyed lambda below captures
        /// cultureInfo, so every culture-keyed lookup resolves against the culture passed to this
        /// call.
        /// </summary>
        public static void InitializeLifestyles(CultureInfo cultureInfo)
        {

            // Every remote interface follows one pattern. The factory ignores its string key and
            // returns a client proxy wrapping a service proxy bound to DefaultBinding and that
            // interface's endpoint. A new pair is constructed each time the factory is invoked,
            // and ThreadSingletonLifestyle decides when that happens, not this method.
            Lifestyle<string, IAppSettingsRepository>.Initialize(
                new ThreadSingletonLifestyle<IAppSettingsRepository>(
                    (string key) =>
                    {
                        return new AppSettingsRepositoryProxy(new AppSettingsRepositoryServiceProxy(DefaultBinding, AppSettingsRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, ISeverityRepository>.Initialize(
                new ThreadSingletonLifestyle<ISeverityRepository>(
                    (string key) =>
                    {
                        return new SeverityRepositoryProxy(new SeverityRepositoryServiceProxy(DefaultBinding, SeverityRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, IAuthenticationLogic>.Initialize(
                new ThreadSingletonLifestyle<IAuthenticationLogic>(
                    (string key) =>
                    {
                        return new AuthenticationLogicProxy(new AuthenticationLogicServiceProxy(DefaultBinding, AuthenticationLogicServiceEndpoint));
                    }));

            Lifestyle<string, IParkingMeterLogic>.Initialize(
                new ThreadSingletonLifestyle<IParkingMeterLogic>(
                    (string key) =>
                    {
                        return new ParkingMeterLogicProxy(new ParkingMeterLogicServiceProxy(DefaultBinding, ParkingMeterLogicServiceEndpoint));
                    }));

            Lifestyle<string, IPaymentMethodRepository>.Initialize(
                new ThreadSingletonLifestyle<IPaymentMethodRepository>(
                    (string key) =>
                    {
                        return new PaymentMethodRepositoryProxy(new PaymentMethodRepositoryServiceProxy(DefaultBinding, PaymentMethodRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, IParkingSessionLogic>.Initialize(
                new ThreadSingletonLifestyle<IParkingSessionLogic>(
                    (string key) =>
                    {
                        // Logic services use the same proxy pairing as the repositories, and only
                        // their endpoint path differs, sitting under /Logic instead of
                        // /Persistence.
                        return new ParkingSessionLogicProxy(new ParkingSessionLogicServiceProxy(DefaultBinding, ParkingSessionLogicServiceEndpoint));
                    }));

            Lifestyle<string, ICountryRepository>.Initialize(
                new ThreadSingletonLifestyle<ICountryRepository>(
                    (string key) =>
                    {
                        return new CountryRepositoryProxy(new CountryRepositoryServiceProxy(DefaultBinding, CountryRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, ICityRepository>.Initialize(
                new ThreadSingletonLifestyle<ICityRepository>(
                    (string key) =>
                    {
                        return new CityRepositoryProxy(new CityRepositoryServiceProxy(DefaultBinding, CityRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, IParkingMeterRepository>.Initialize(
                new ThreadSingletonLifestyle<IParkingMeterRepository>(
                    (string key) =>
                    {
                        return new ParkingMeterRepositoryProxy(new ParkingMeterRepositoryServiceProxy(DefaultBinding, ParkingMeterRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, ICountryPlateRepository>.Initialize(
                new ThreadSingletonLifestyle<ICountryPlateRepository>(
                    (string key) =>
                    {
                        return new CountryPlateRepositoryProxy(new CountryPlateRepositoryServiceProxy(DefaultBinding, CountryPlateRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, ITitleRepository>.Initialize(
               new ThreadSingletonLifestyle<ITitleRepository>(
                   (string key) =>
                   {
                       return new TitleRepositoryProxy(new TitleRepositoryServiceProxy(DefaultBinding, TitleRepositoryServiceEndpoint));
                   }));

            Lifestyle<string, ICustomerRepository>.Initialize(
                new ThreadSingletonLifestyle<ICustomerRepository>(
                    (string key) =>
                    {
                        return new CustomerRepositoryProxy(new CustomerRepositoryServiceProxy(DefaultBinding, CustomerRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, ILicensePlateRepository>.Initialize(
               new ThreadSingletonLifestyle<ILicensePlateRepository>(
                   (string key) =>
                   {
                       return new LicensePlateRepositoryProxy(new LicensePlateRepositoryServiceProxy(DefaultBinding, LicensePlateRepositoryServiceEndpoint));
                   }));

            Lifestyle<string, IParkingSessionRepository>.Initialize(
                new ThreadSingletonLifestyle<IParkingSessionRepository>(
                    (string key) =>
                    {
                        return new ParkingSessionRepositoryProxy(new ParkingSessionRepositoryServiceProxy(DefaultBinding, ParkingSessionRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, IParkingSessionHistoryRepository>.Initialize(
                new ThreadSingletonLifestyle<IParkingSessionHistoryRepository>(
                    (string key) =>
                    {
                        return new ParkingSessionHistoryRepositoryProxy(new ParkingSessionHistoryRepositoryServiceProxy(DefaultBinding, ParkingSessionHistoryRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, IParkingSessionOriginRepository>.Initialize(
                new ThreadSingletonLifestyle<IParkingSessionOriginRepository>(
                    (string key) =>
                    {
                        return new ParkingSessionOriginRepositoryProxy(new ParkingSessionOriginRepositoryServiceProxy(DefaultBinding, ParkingSessionOriginRepositoryServiceEndpoint));
                    }));

            Lifestyle<string, ICultureRepository>.Initialize(
                new ThreadSingletonLifestyle<ICultureRepository>(
                    (string key) =>
                    {
                        return new CultureRepositoryProxy(new CultureRepositoryServiceProxy(DefaultBinding, CultureRepositoryServiceEndpoint));
                    }));

            // From here on the registrations build lookup tables. FuncForKey supplies the key by
            // mapping the captured cultureInfo through CultureKeys.Find, and the factory receives
            // that key. This factory never reads cultureKey and sends an empty request, so every
            // key yields the same set of settings.
            Lifestyle<CultureKey, IAppSettings>.Initialize(
                new SingletonLifestyle<CultureKey, IAppSettings>(
                    new FuncForKey<CultureKey>(() => CultureKeys.Find(cultureInfo)),
                    (CultureKey cultureKey) =>
                    {
                        // The repository registrations above must already be in place when this
                        // runs, which is why they come first. The using block disposes the value
                        // returned by Current() after the load, including when the service call
                        // throws.
                        using (var appSettingsRepository = Lifestyle<string, IAppSettingsRepository>.Current())
                        {
                          
                            var appSettings = appSettingsRepository.Instance.LoadAllAppSettings(new AppSettingsRepositoryLoadAllAppSettingsRequest());
                            // ToDictionary indexes by each setting's Key and upcasts it to
                            // IAppSetting. Two rows with the same key throw ArgumentException and
                            // a null key throws ArgumentNullException, so the factory fails
                            // instead of returning partial settings.
                            var dictionary = appSettings.AppSettings
                                                 .ToDictionary(k => k.Key, s => (IAppSetting)s );
                            return new AppSettings(dictionary); 
                        }
                    }));
            // Severities and country plates use the string-keyed SingletonLifestyle with no
            // culture key. The factory argument is ignored, so one table serves every culture.
            Lifestyle<string, ISeverities>.Initialize(new SingletonLifestyle<ISeverities>(
                (item) =>
                {
                    using (var severityRepository = Lifestyle<string, ISeverityRepository>.Current())
                    {
                        // Same load-and-index pattern as the settings, keyed by each severity's
                        // Key, so duplicate keys from the service make this throw.
                        var find = severityRepository.Instance.LoadAllSeverities(new SeverityRepositoryLoadAllSeveritiesRequest()).Severities.ToDictionary(s => s.Key, s => (ISeverity)s);
                        return new Severities(find);
                    }
                }));

            Lifestyle<string, ICountryPlates>.Initialize(new SingletonLifestyle<ICountryPlates>(
                (item) =>
                {
                    using (var countryPlateRepository = Lifestyle<string, ICountryPlateRepository>.Current())
                    {
                        // Country plates are indexed by their own Key, and the disposal of the
                        // repository handle follows the same using pattern as above.
                        var find = countryPlateRepository.Instance.LoadAll(new CountryPlateRepositoryLoadAllRequest()).CountryPlates.ToDictionary(s => s.Key, s => (ICountryPlate)s);
                        return new CountryPlates(find);
                    }
                }));

            // Countries are registered under the culture key, but the factory ignores cultureKey
            // and sends an empty request, so different culture keys send the service identical
            // requests.
            Lifestyle<CultureKey, ICountries>.Initialize(new SingletonLifestyle<CultureKey, ICountries>(
                new FuncForKey<CultureKey>(() => CultureKeys.Find(cultureInfo)),
                (CultureKey cultureKey) =>
                {
                    using (var countryrepository = Lifestyle<string, ICountryRepository>.Current())
                    {
                        var find = countryrepository.Instance.LoadAll(new CountryRepositoryLoadAllRequest()).Countries.ToDictionary(s => s.Key, s => (ICountry)s);
                        return new Countries(find);
                    }
                }));

            // Parking session states are built in memory rather than loaded. Of the constructor
            // arguments, only cultureKey.CultureId depends on the key. Each entry also gets the
            // current local time, the fixed text "TEMP" and a new Guid on every run of the
            // factory, so two runs produce entries with different identifiers and timestamps.
            Lifestyle<CultureKey, IParkingSessionStates>.Initialize(new SingletonLifestyle<CultureKey, IParkingSessionStates>(
              new FuncForKey<CultureKey>(() => CultureKeys.Find(cultureInfo)),
              (CultureKey cultureKey) =>
              {
                  // Dictionary.Add throws on a repeated key, so each ParkingSessionStateKeys
                  // member may be added only once in this block.
                  var find = new Dictionary<ParkingSessionStateKey, IParkingSessionState>();
                  find.Add(ParkingSessionStateKeys.Active, new ParkingSessionState(ParkingSessionStateKeys.Active, cultureKey.CultureId, @"Active", DateTime.Now, "TEMP", null, null, Guid.NewGuid()));
                  find.Add(ParkingSessionStateKeys.Charged, new ParkingSessionState(ParkingSessionStateKeys.Charged, cultureKey.CultureId, @"Charged", DateTime.Now, "TEMP", null, null, Guid.NewGuid()));
                  find.Add(ParkingSessionStateKeys.Closed, new ParkingSessionState(ParkingSessionStateKeys.Closed, cultureKey.CultureId, @"Closed", DateTime.Now, "TEMP", null, null, Guid.NewGuid()));
                  find.Add(ParkingSessionStateKeys.Manual, new ParkingSessionState(ParkingSessionStateKeys.Manual, cultureKey.CultureId, @"Active", DateTime.Now, "TEMP", null, null, Guid.NewGuid()));
                  find.Add(ParkingSessionStateKeys.NoSession, new ParkingSessionState(ParkingSessionStateKeys.NoSession, cultureKey.CultureId, @"No session", DateTime.Now, "TEMP", null, null, Guid.NewGuid()));
                  find.Add(ParkingSessionStateKeys.Payed, new ParkingSessionState(ParkingSessionStateKeys.Payed, cultureKey.CultureId, @"Payed", DateTime.Now, "TEMP", null, null, Guid.NewGuid()));
                  return new ParkingSessionStates(find);
              }));

            // Origins follow the repository load pattern under the culture key. As with countries,
            // the request does not carry cultureKey.
            Lifestyle<CultureKey, IParkingSessionOrigins>.Initialize(new SingletonLifestyle<CultureKey, IParkingSessionOrigins>(
              new FuncForKey<CultureKey>(() => CultureKeys.Find(cultureInfo)),
              (CultureKey cultureKey) =>
              {
                  using (var parkingSessionOriginRepository = Lifestyle<string, IParkingSessionOriginRepository>.Current())
                  {
                      // Indexed by each origin's Key, so duplicate keys from the service make the
                      // factory throw.
                      var find = parkingSessionOriginRepository.Instance.LoadAll(new ParkingSessionOriginRepositoryLoadAllRequest()).ParkingSessionOrigins.ToDictionary(s => s.Key, s => (IParkingSessionOrigin)s);
                      return new ParkingSessionOrigins(find);
                  }
              }));

            Lifestyle<CultureKey, ICultures>.Initialize(new SingletonLifestyle<CultureKey, ICultures>(
              new FuncForKey<CultureKey>(() => CultureKeys.Find(cultureInfo)),
              (CultureKey cultureKey) =>
              {
                  using (var cultureRepository = Lifestyle<string, ICultureRepository>.Current())
                  {
                      
                          // The items are upcast with Cast<ICulture>() before indexing, so the
                          // dictionary key is whatever ICulture.Key returns. An element that does
                          // not implement ICulture throws InvalidCastException while the
                          // dictionary is being built.
                          var find = cultureRepository.Instance.LoadAll(new CultureRepositoryLoadAllRequest()).Cultures.Cast<ICulture>().ToDictionary(culture => culture.Key);
                          return new Cultures(find);
                        }
                        }));

            // Titles are loaded and indexed like the other tables, and again the culture key is
            // not sent with the request.
            Lifestyle<CultureKey, ITitles>.Initialize(new SingletonLifestyle<CultureKey, ITitles>(
                new FuncForKey<CultureKey>(() => CultureKeys.Find(cultureInfo)),
                (CultureKey cultureKey) =>
                {
                    using (var titleRepository = Lifestyle<string, ITitleRepository>.Current())
                    {

                        // The t.Key selector runs on the concrete item before the upcast to
                        // ITitle, so the key type comes from the loaded item.
                        var find = titleRepository.Instance.LoadAll(new TitleRepositoryLoadAllRequest()).Titles.ToDictionary(t => t.Key, t => (ITitle)t);
                        return new Titles(find);
                    }
                }));

            // Payment methods are resolved through the payment method repository and are cached
            // per culture key.
            Lifestyle<CultureKey, IPaymentMethods>.Initialize(new SingletonLifestyle<CultureKey, IPaymentMethods>(
                new FuncForKey<CultureKey>(() => CultureKeys.Find(cultureInfo)),
                (CultureKey cultureKey) =>
                {
                    // The handle from Current() is disposed when this block ends, after the
                    // dictionary has been fully built from the response.
                    using (var paymentMethodRepository = Lifestyle<string, IPaymentMethodRepository>.Current())
                    {

                        // Indexed by each payment method's Key, and duplicate keys make
                        // ToDictionary throw.
                        var find = paymentMethodRepository.Instance.LoadAll(new PaymentMethodRepositoryLoadAllRequest()).PaymentMethods.ToDictionary(t => t.Key, t => (IPaymentMethod)t);
                        return new PaymentMethods(find);
                    }
                }));

            // Authentication results are also fixed in memory. There are six entries, each with a
            // text equal to its key's name, independent of culture and needing no service call.
            Lifestyle<string, IAuthenticationResults>.Initialize(new SingletonLifestyle<IAuthenticationResults>(
              (key) =>
              {
                  var find = new Dictionary<AuthenticationResultKey, IAuthenticationResult>();
                  find.Add(AuthenticationResultKeys.IncorrectPass, new AuthenticationResult(AuthenticationResultKeys.IncorrectPass, "IncorrectPass"));
                  find.Add(AuthenticationResultKeys.ChangePassword, new AuthenticationResult(AuthenticationResultKeys.ChangePassword, "ChangePassword"));
                  find.Add(AuthenticationResultKeys.ClosedAccount, new AuthenticationResult(AuthenticationResultKeys.ClosedAccount, "ClosedAccount"));
                  find.Add(AuthenticationResultKeys.Failed, new AuthenticationResult(AuthenticationResultKeys.Failed, "Failed"));
                  find.Add(AuthenticationResultKeys.Success, new AuthenticationResult(AuthenticationResultKeys.Success, "Success"));
                  find.Add(AuthenticationResultKeys.VerifyAccount, new AuthenticationResult(AuthenticationResultKeys.VerifyAccount, "VerifyAccount"));
                  return new AuthenticationResults(find);
              }));

            // The principal factory needs an IPreferencesService already registered in the
            // MvvmCross container when it runs; otherwise Mvx.Resolve throws.
            Lifestyle<string, IPrincipal>.Initialize(new SingletonLifestyle<IPrincipal>(
                (key) =>
                {
                    var preferences = Mvx.Resolve<IPreferencesService>();
                    // With no stored token, the factory makes no network call and falls through to
                    // return null.
                    if (preferences.UserToken != null)
                    {
                        using (var logic = Lifestyle<string, IAuthenticationLogic>.Current())
                        {
                            // The null check above guards the .Value access. The token goes
                            // unchanged to the authentication service through the logic proxy
                            // registered earlier.
                            var response =
                                logic.Instance.Authenticate(new AuthenticationLogicAuthenticateRequest(
                                                                preferences.UserToken.Value));
                            // The principal in the response is returned as it is, and no result
                            // code is checked here. Whatever the service sets in Principal, null
                            // included, becomes the factory's result.
                            return response.Principal;

                        }
                    }
                    // Reached only when no user token is stored, so callers must be ready for a
                    // null principal.
                    return null;
                }));
        }
    }
}
