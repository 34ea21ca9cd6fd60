/*
 * Provides the common base for the app's view models: lazily resolved services, busy and menu
 * flags, validation into an observable error map, preference saving and shared navigation.
 * Services come from the MvvmCross container on first access and are kept in fields, so subclasses
 * need no constructor injection. All six menu commands share one IsMenuSelected guard, so after
 * any of them runs, every menu command on the same instance does nothing unless the flag is set
 * back to false. SaveUserDataAsync stores a signed-in principal's language, token and default
 * plate. NavigateToParkingAsync picks the screen from the server's session state or the saved
 * discovery method. LogoffAsync removes the stored login and returns to the welcome view.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FluentValidation;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Core.Utilities;
using Flow.RaltaZo.Domain.Payments;
using Braterio.Framework.Construction;
using CoreClient.Resources;

namespace CoreClient.ViewModels
{
    /// <summary>
    /// Abstract, so each screen subclasses it; implementing IMenuCommands here gives every screen
    /// the same menu commands.
    /// </summary>
    public abstract class ViewModelBase : MvxViewModel, IMenuCommands
    {
        private IDialogService _dialogService;
        private IPreferencesService _preferencesService;
        private IWebService _webService;
        private bool _isBusy;
        private ICommand _accountCommand;
        private ICommand _paymentMethodCommand;
        private ICommand _licencePlateCommand;
        private ICommand _logoffCommand;
        private ICommand _changePasswordCommand;
        private ICommand _goToAboutCommand;
        private IPlatformSpecificServices _platformSpecificServices;
        /// <summary>
        /// Guard shared by all six menu commands; within this class it is only ever set to true.
        /// </summary>
        private bool _isMenuSelected;

        protected ViewModelBase()
        {
            // Created here so ValidateData can write to Errors without a null check.
            Errors = new ObservableDictionary<string, string>();
        }

        public IWebService WebService
        {
            get
            {
                // Resolved from the MvvmCross container on first read and kept in the field, so
                // later reads skip the lookup; the three other service properties follow the same
                // pattern.
                return _webService ?? (_webService = Cirrious.CrossCore.Mvx.Resolve<IWebService>());
            }
        }

        public IDialogService DialogService
        {
            get
            {
                return _dialogService ?? (_dialogService = Cirrious.CrossCore.Mvx.Resolve<IDialogService>());
            }
        }

        public IPreferencesService PreferencesService
        {
            get
            {
                return _preferencesService ?? (_preferencesService = Cirrious.CrossCore.Mvx.Resolve<IPreferencesService>());
            }
        }

        public IPlatformSpecificServices PlatformSpecificServices
        {
            get
            {
                return _platformSpecificServices ?? (_platformSpecificServices = Cirrious.CrossCore.Mvx.Resolve<IPlatformSpecificServices>());
            }
        }

        public ObservableDictionary<string, string> Errors { get; set; }

        /// <summary>
        /// Reads through to the preferences service, so it reflects SaveUserTokenAsync and
        /// LogoffAsync at once, but raises no PropertyChanged when they change it.
        /// </summary>
        public Guid? UserToken
        {
            get
            {
                return PreferencesService.UserToken;
            }
        }

        public Guid Language
        {
            get
            {
                return PreferencesService.Language;
            }
        }

        public Guid ParkingDiscoveryMethod
        {
            get
            {
                return PreferencesService.ParkingDiscoveryMethod;
            }
        }

        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                _isBusy = value;
                // Raised on every set, even when the value does not change.
                RaisePropertyChanged(() => IsBusy);
            }
        }
        
        public bool IsMenuSelected
        {
            get
            {
                return _isMenuSelected;
            }
            set
            {
                _isMenuSelected = value;
                RaisePropertyChanged(() => IsMenuSelected);
            }
        }

        /// <summary>
        /// With clearerrors false, errors from earlier calls stay and same-named properties are
        /// overwritten, so several validators can add to one error set. Exceptions thrown while
        /// validating always reach the caller, which is what throwException (passed by
        /// LoginViewModel) asks for; an invalid result is returned as false, never thrown.
        /// </summary>
        protected bool ValidateData(IValidator validator, object data, bool clearerrors = true, bool throwException = false)
        {
            // With the default true, messages from a previous attempt are removed before the new
            // result is written.
            if (clearerrors)
            {
                Errors.Clear();
            }

            var validationResult = validator.Validate(data);

            foreach (var error in validationResult.Errors)
            {
                // Keyed by property name, so when one property fails two rules only the last
                // message survives; two failures for Email leave just the second.
                Errors[error.PropertyName] = error.ErrorMessage;
            }

            // IsValid is false exactly when the validator reported at least one error, so the
            // result matches whether this call wrote any entry.
            return validationResult.IsValid;
        }

        public virtual void Back()
        {
            // Asks MvvmCross to close this view model; subclasses can override Back to add their
            // own steps.
            Close(this);
        }

        protected async Task SaveUserTokenAsync(Guid usertoken)
        {
            // Set before saving, so the saved preferences include the new token; language and
            // discovery method use the same set-then-save order.
            PreferencesService.UserToken = usertoken;
            await PreferencesService.SavePreferencesAsync();
        }

        protected async Task SaveLanguageAsync(Guid language)
        {
            PreferencesService.Language = language;
            await PreferencesService.SavePreferencesAsync();
        }

        protected async Task SaveParkingDiscoveryMethodAsync(Guid method)
        {
            PreferencesService.ParkingDiscoveryMethod = method;
            await PreferencesService.SavePreferencesAsync();
        }

        /// <summary>
        /// Eftersom vi navigerar till Start*-vyerna från flera ställen, t.ex vid 
        /// uppstart och inloggning, så har vi samlat hela logiken på ett ställe.
        /// </summary>
        public async Task NavigateToParkingAsync()
        {
            // A null response is handled like an inactive session and falls through to the
            // discovery-method checks.
            var response = await WebService.CheckSessionAsync(new CheckSessionRequest());
            // With an active session, a missing start time, current time or price becomes its
            // type's default instead of throwing.
            if (response != null && response.IsSessionActive)
            {
                //Det finnns redan en [aktiv] parkeringssession i systemet
                var data = new SessionStartInfo()
                {
                    ParkingMeter = response.Meter,
                    LicensePlate = response.LicensePlate,
                    StartTime = response.StartTime.GetValueOrDefault(),
                    CurrentTime = response.CurrentTime.GetValueOrDefault(),
                    CurrentPrice = (double)response.CurrentPrice.GetValueOrDefault(),
                };

                // The meter is stored under a global key as well as passed in the navigation data.
                App.AddToGlobalData("SessionParkingMeter", response.Meter);
                ShowViewModel<ParkingSessionViewModel>(data);

            }
            else if (ParkingDiscoveryMethod == ParkingSessionOrigins.MobileApp_History.Key.ParkingSessionOriginId)
            {
                ShowViewModel<StartParkingSessionHistoryViewModel>();
            }
            else if (ParkingDiscoveryMethod == ParkingSessionOrigins.MobileApp_Manual.Key.ParkingSessionOriginId)
            {
                ShowViewModel<StartParkingSessionManualViewModel>();
            }
            else if (ParkingDiscoveryMethod == ParkingSessionOrigins.MobileApp_GPS.Key.ParkingSessionOriginId)
            {
                ShowViewModel<StartParkingSessionGPSViewModel>();
            }
            else
            {
                // Any other saved method, including a value that matches no origin, opens the main
                // menu.
                ShowViewModel<MainMenuViewModel>();
            }

        }

        public async Task SaveUserDataAsync(IPrincipal principal)
        {
            // Runs before anything of the new principal is stored.
            Lifestyle<string, IPrincipal>.Reinitialize();
            // Two separate saves run: one after the language is set and one after the token.
            await SaveLanguageAsync(principal.Customer.CultureId);

            App.AddToGlobalData("Principal", principal);

            // The explicit cast fails when the account has no token, leaving the language and
            // principal already stored.
            await SaveUserTokenAsync((Guid)principal.Account.UserToken);

            var response = await WebService.LoadDefaultPlateWithCountryByUserTokenAsync();
            // Runs only after the token is saved, as the request itself passes no token.
            App.AddToGlobalData("CurrentPlate", response.LicensePlate);
        }

        public void NavigateToMainMenu()
        {
            // Opens the main menu first, then closes this view model so it does not stay beneath
            // the menu.
            ShowViewModel<MainMenuViewModel>();
            Close(this);
        }

        public ICommand GoToAccountCommand
        {
            get
            {
                // Created once and cached in the field, so bindings get the same command instance
                // on each read.
                _accountCommand = _accountCommand ?? new MvxCommand(() =>
                {
                    // Once any menu command has run on this instance the flag stays true, so a
                    // second tap on any menu item is ignored.
                    if (IsMenuSelected)
                    {
                        return;
                    }
                    
                    ShowViewModel<AccountViewModel>();
                    IsMenuSelected = true;
                });

                return _accountCommand;
            }
        }

        public ICommand GoToPaymentMethodCommand
        {
            get
            {
                _paymentMethodCommand = _paymentMethodCommand ?? new MvxCommand(() =>
                {
                    if (IsMenuSelected)
                    {
                        return;
                    }

                    ShowViewModel<PaymentMethodViewModel>();
                    IsMenuSelected = true;
                });

                return _paymentMethodCommand;
            }
        }

        public ICommand GoToLicencePlateCommand
        {
            get
            {
                _licencePlateCommand = _licencePlateCommand ?? new MvxCommand(() =>
                {
                    if (IsMenuSelected)
                    {
                        return;
                    }

                    // Opens plate selection in Manager mode, passed as a DTO so the target view
                    // model receives the mode.
                    ShowViewModel<SelectLicensePlateViewModel>(new LicencePlateViewModeDTO(LicencePlateViewMode.Manager));
                    IsMenuSelected = true;
                });

                return _licencePlateCommand;
            }
        }

        public ICommand GoToChangePasswordCommand
        {
            get
            {
                _changePasswordCommand = _changePasswordCommand ?? new MvxCommand(() =>
                {
                    if (IsMenuSelected)
                    {
                        return;
                    }

                    ShowViewModel<ChangePasswordViewModel>(new ChangePasswordModeDTO(ChangePasswordMode.Menu));
                    IsMenuSelected = true;
                });

                return _changePasswordCommand;
            }
        }
        
        public ICommand GoToAboutCommand
        {
            get
            {
                _goToAboutCommand = _goToAboutCommand ?? new MvxCommand(() =>
                {
                    if (IsMenuSelected)
                    {
                        return;
                    }
                    
                    ShowViewModel<AboutViewModel>();
                    IsMenuSelected = true;
                });

                return _goToAboutCommand;
            }
        }

        public ICommand LogoffCommand
        {
            get
            {
                // The async lambda runs as async void, so the command returns before the logoff
                // finishes.
                _logoffCommand = _logoffCommand ?? new MvxCommand(async () =>
                {
                    if (IsMenuSelected)
                    {
                        return;
                    }

                    await LogoffAsync();
                    // Set only after LogoffAsync finishes, so during the logoff another menu
                    // command is not yet blocked.
                    IsMenuSelected = true;
                });

                return _logoffCommand;
            }
        }

        private async Task LogoffAsync()
        {
            // Declared outside the try so the catch can tell whether the spinner was shown; null
            // means the failure came before ShowSpinnerDialog.
            ICommand spinnerCommand = null;
            bool error = false;

            try
            {
                var principal = App.GetFromGlobalData<Principal>("Principal");
                spinnerCommand = DialogService.ShowSpinnerDialog(Strings.Info.ToUpper(), Strings.LogoffLabel);
                await WebService.LogoffAsync(new LogoffRequest(principal.Customer.CustomerId));
                // Cleared only after the server call succeeds; on failure the principal and token
                // stay stored.
                App.AddToGlobalData("Principal", null);

                PreferencesService.UserToken = null;
                await PreferencesService.SavePreferencesAsync();

                // Runs on success; the catch runs the same command on failure, so the spinner
                // command is executed whichever way the try ends.
                spinnerCommand.Execute(null);
            }
            catch (Exception)
            {
                error = true;

                if (spinnerCommand != null)
                {
                    spinnerCommand.Execute(null);
                }
            }

            // The error dialog is awaited after the spinner command has run, so navigation to the
            // welcome view waits for it, and navigation happens whether or not the logoff failed.
            if(error == true)
            {
                await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.LogoffError);
            }

            //Gå över till start
            ShowViewModel<WelcomeViewModel>();
            //Avsluta denna
            Close(this);
        }
    }
}
