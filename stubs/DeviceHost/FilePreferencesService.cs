// Stands in for the Android device: AndroidClient's PreferencesService (the app's shared preferences file and
// the device locale).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Braterio.Framework.Construction;
using Cirrious.CrossCore;
using CoreClient.Interfaces;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;

namespace RaltaZoDevice
{
    /// <summary>
    /// Keeps the preferences in one file of "key=value" lines. The device locale is the process's
    /// UI culture (from LANG at start); changing it sets the default UI culture of every thread.
    /// </summary>
    internal sealed class FilePreferencesService : IPreferencesService
    {
        private readonly string _path;
        private readonly ConsolePresenter _presenter;

        public FilePreferencesService(string path, ConsolePresenter presenter)
        {
            _path = path;
            _presenter = presenter;
        }

        public Guid? UserToken { get; set; }
        public Guid Language { get; set; }
        public Guid ParkingDiscoveryMethod { get; set; }

        public async Task LoadPreferencesAsync()
        {
            var preferences = Read();
            // A missing or unreadable token means no user is signed in.
            this.UserToken = (Guid.TryParse(Get(preferences, "UserToken"), out Guid userToken) ? (Guid?) userToken : null);
            // With no saved language, French when the device language is "fr", else Dutch.
            this.Language = (Guid.TryParse(Get(preferences, "AppLanguage"), out Guid language) ? language : CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.Equals("fr")
                ? Cultures.frBE.Key.CultureId
                : Cultures.nlBE.Key.CultureId);
            this.ParkingDiscoveryMethod = (Guid.TryParse(Get(preferences, "ParkingDiscoveryMethod"), out Guid parkingDiscoveryMethod) ? parkingDiscoveryMethod : ParkingSessionOrigins.MobileApp_GPS.Key.ParkingSessionOriginId);

            // The chosen defaults are written back at once.
            await SavePreferencesAsync();
            await SetLocaleAsync(true);
        }

        public async Task SavePreferencesAsync()
        {
            var lines = new List<string>();
            // No token: no key, so the next load reads null again.
            if (this.UserToken != null)
            {
                lines.Add("UserToken=" + this.UserToken);
            }
            lines.Add("AppLanguage=" + this.Language);
            lines.Add("ParkingDiscoveryMethod=" + this.ParkingDiscoveryMethod);

            var folder = Path.GetDirectoryName(Path.GetFullPath(_path));
            Directory.CreateDirectory(folder);
            File.WriteAllLines(_path, lines);
        }

        public async Task SetLocaleAsync(bool restartActivity = true)
        {
            // Only French and Dutch exist: anything but French is Dutch.
            string languageCode = this.Language == Cultures.frBE.Key.CultureId ? Cultures.frBE.Language : Cultures.nlBE.Language;
            Lifestyle<CultureKey, ICultures>.Reinitialize();

            // Only a real change of language does the rest.
            if (!CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.Equals(languageCode))
            {
                CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(languageCode);

                // The lifestyles are rebuilt for the Belgian culture ("fr" becomes "fr-BE").
                await Task.Run(() => CoreClient.Bootstrapper.InitializeLifestyles(new CultureInfo(String.Concat(languageCode, "-BE"))));
                await LoadEntitiesAsync();

                // The current screen is shown again, in the new language.
                if (restartActivity)
                {
                    _presenter.Redraw();
                }
            }
        }

        public async Task LoadEntitiesAsync()
        {
            var webService = Mvx.Resolve<IWebService>();
            var paymentMethodsResponse = await webService.GetPaymentMethodsAsync();
            var authenticationResults = AuthenticationResults.All();

            CoreClient.App.AddToGlobalData("PaymentMethods", paymentMethodsResponse.PaymentMethods);
            CoreClient.App.AddToGlobalData("AuthenticationResults", authenticationResults);
        }

        private Dictionary<string, string> Read()
        {
            if (!File.Exists(_path))
            {
                return new Dictionary<string, string>();
            }
            return File.ReadAllLines(_path)
                .Where(l => l.Contains('='))
                .Select(l => l.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
        }

        private static string Get(Dictionary<string, string> preferences, string key)
        {
            string value;
            return preferences.TryGetValue(key, out value) ? value : string.Empty;
        }
    }
}
