/*
 * Keeps the user token, language and parking discovery method in a private SharedPreferences file,
 * all stored as Guid strings. Loading fills in defaults and then saves and applies the locale in
 * that order. Applying the locale reinitializes culture data. When the language actually changes,
 * it also switches the Android and .NET cultures, reloads payment methods and authentication
 * results into global data, and can restart the top activity.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using CoreClient.Interfaces;
using Cirrious.CrossCore.Droid.Platform;
using Braterio.Framework.Construction;
using Cirrious.CrossCore;
using System.Globalization;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.PaymentMethods;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Security;

namespace AndroidClient.Services
{
    class PreferencesService : IPreferencesService
    {
        private readonly ISharedPreferences _preferences;

        public PreferencesService()
        {
            this._preferences = Application.Context.GetSharedPreferences("RaltaZo.preferences", FileCreationMode.Private);
        }

        public Guid? UserToken { get; set; }
        public Guid Language { get; set; }
        public Guid ParkingDiscoveryMethod { get; set; }

        #region IPreferencesService implementation

        public async Task LoadPreferencesAsync()
        {
            // A missing or unparsable token becomes null, meaning no signed-in user.
            this.UserToken = (Guid.TryParse(this._preferences.GetString("UserToken", string.Empty), out Guid userToken) ? (Guid?) userToken : null);
            // With no stored language the device locale decides: "fr" selects frBE, and every
            // other language selects nlBE.
            this.Language = (Guid.TryParse(this._preferences.GetString("AppLanguage", string.Empty), out Guid language) ? language : Java.Util.Locale.Default.Language.Equals("fr")
                ? Cultures.frBE.Key.CultureId
                : Cultures.nlBE.Key.CultureId);
            // A missing value defaults to the MobileApp_GPS origin.
            this.ParkingDiscoveryMethod = (Guid.TryParse(this._preferences.GetString("ParkingDiscoveryMethod", string.Empty), out Guid parkingDiscoveryMethod) ? parkingDiscoveryMethod : ParkingSessionOrigins.MobileApp_GPS.Key.ParkingSessionOriginId);

            // Saving right after loading writes the defaults back, so later loads find stored
            // values.
            await SavePreferencesAsync();
            await SetLocaleAsync(true);
        }

        public async Task SavePreferencesAsync()
        {
            ISharedPreferencesEditor editor = this._preferences.Edit();

            // A null token removes the key instead of writing an empty string, which would not
            // parse on the next load.
            if (this.UserToken != null)
            {
                editor.PutString("UserToken", this.UserToken.ToString());
            }
            else
            {
                editor.Remove("UserToken");
            }

            editor.PutString("AppLanguage", this.Language.ToString());
            editor.PutString("ParkingDiscoveryMethod", this.ParkingDiscoveryMethod.ToString());

            // Commit writes synchronously, so the values are on disk before the method returns.
            editor.Commit();
        }

        public async Task SetLocaleAsync(bool restartActivity = true)
        {
            // Any language other than frBE maps to the nlBE language code.
            string languageCode = this.Language == Cultures.frBE.Key.CultureId ? Cultures.frBE.Language : Cultures.nlBE.Language;
            // The culture lifestyle is reinitialized on every call, even when the locale below
            // turns out unchanged.
            Lifestyle<CultureKey, ICultures>.Reinitialize();

            var locale = new Java.Util.Locale(languageCode);
            // The rest runs only when the language differs; for example, a default of "nl" with
            // frBE chosen gives "fr", so the switch happens.
            if (!Java.Util.Locale.Default.Language.Equals(locale.Language))
            {
                IMvxAndroidCurrentTopActivity topActivity = Mvx.Resolve<IMvxAndroidCurrentTopActivity>();
                Java.Util.Locale.Default = locale;
                Android.Content.Res.Resources resources = topActivity.Activity.Resources;
                Android.Content.Res.Configuration config = resources.Configuration;
                config.Locale = locale;
                Android.Util.DisplayMetrics displayMetrics = resources.DisplayMetrics;

                resources.UpdateConfiguration(config, displayMetrics);
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(languageCode);

				// The culture name is the code plus "-BE", so a code of fr gives fr-BE.
				// Initialization runs on a worker thread.
				await Task.Run(() => CoreClient.Bootstrapper.InitializeLifestyles(new CultureInfo(String.Concat(languageCode, "-BE"))));
                await LoadEntitiesAsync();

                if (restartActivity)
                {
                    // Finishing and restarting the same activity type rebuilds it with the updated
                    // resources.
                    topActivity.Activity.Finish();
                    topActivity.Activity.StartActivity(topActivity.Activity.GetType());
                }
            }
        }

        public async Task LoadEntitiesAsync()
        {
            // This needs IWebService registered; if the request fails, the exception propagates to
            // the awaiting caller.
            var webService = Mvx.Resolve<IWebService>();
            var paymentMethodsResponse = await webService.GetPaymentMethodsAsync();
            var authenticationResults = AuthenticationResults.All();

            CoreClient.App.AddToGlobalData("PaymentMethods", paymentMethodsResponse.PaymentMethods);
            CoreClient.App.AddToGlobalData("AuthenticationResults", authenticationResults);
        }

        #endregion
    }
}
