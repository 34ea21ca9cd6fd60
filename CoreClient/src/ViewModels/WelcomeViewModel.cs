/*
 * Entry screen that leads to login or registration, each opening its screen and closing this one.
 * SetLanguageCommand takes a language code and ignores it when it starts with the current UI
 * culture's two-letter name. Otherwise it stores the fr-BE culture id for codes starting with "fr"
 * and the nl-BE id for any other code, saves the preferences, then applies the locale.
 */
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using System;
using System.Globalization;
using System.ServiceModel;
using Flow.RaltaZo.Domain.Globalizations;
using Cirrious.CrossCore;
using CoreClient.Resources;

namespace CoreClient.ViewModels
{
    public class WelcomeViewModel : ViewModelBase
    {
        private MvxCommand _loginCommand;
        private MvxCommand _registerCommand;
        private MvxCommand<string> _setLanguageCommand;

        public WelcomeViewModel() : base()
        {
        }

        public MvxCommand LoginCommand
        {
            get { return _loginCommand ?? (_loginCommand = new MvxCommand(() => { base.ShowViewModel<LoginViewModel>(); base.Close(this); })); }
        }

        public MvxCommand RegisterCommand
        {
            get { return _registerCommand ?? (_registerCommand = new MvxCommand(() => { base.ShowViewModel<RegistrationViewModel>(); base.Close(this); })); }
        }

        public MvxCommand<string> SetLanguageCommand
        {
            get
            {
                return _setLanguageCommand ?? (_setLanguageCommand = new MvxCommand<string>(async (l) =>
                {
                    // Example: "fr" while the UI culture is French returns at once, and "nl" in
                    // the same state carries on and switches to nl-BE.
                    if (l.StartsWith(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName))
                        return;

                    var service = Mvx.Resolve<IPreferencesService>();
                    // Only two cultures are reachable, so a code such as "en" also maps to nl-BE.
                    service.Language = l.StartsWith("fr") ? Cultures.frBE.Key.CultureId : Cultures.nlBE.Key.CultureId;
                    await service.SavePreferencesAsync();

                    await service.SetLocaleAsync(true);
                }));
            }
        }
    }
}
