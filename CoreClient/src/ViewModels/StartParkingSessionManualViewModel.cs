/*
 * Drives a manual flow for starting a parking session: the user picks a country, city, parking
 * meter and license plate, then confirms. OnMadeVisible restores earlier picks from App global
 * data and fills any gap by asking the web service for defaults, in the order country, city,
 * parking meter. A city default is fetched only once a country is known, and a parking default
 * only once a city is known. Each fetched default is written back to global data, and each setter
 * refreshes every binding. StartSessionAsync asks for confirmation and then navigates to
 * ParkingSessionViewModel with a SessionStartInfo built from the current picks.
 */
using System;
using System.Threading.Tasks;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Flow.RaltaZo.Domain.Payments;

namespace CoreClient.ViewModels
{
    public class StartParkingSessionManualViewModel
        : ViewModelBase
    {
        public StartParkingSessionManualViewModel()
        {
        }

        #region fields
        /// <summary>
        /// Each command is built on first read of its property and then cached here, so bindings
        /// always get the same instance.
        /// </summary>
        private MvxCommand _selectCityCommand;
        private MvxCommand _selectCountryCommand;
        private MvxCommand _selectParkingCommand;
        private MvxCommand _selectLicensePlateCommand;
        private MvxCommand _startSessionCommand;

        /// <summary>
        /// A null selection means "not chosen yet". The Is*Selected flags, the *String display
        /// texts and both button flags are all derived from these nulls.
        /// </summary>
        private City _selectedCity;
        private Country _selectedCountry;
        private ParkingMeter _selectedParking;
        private LicensePlate _licensePlate;
        private string _busyMessage;
        #endregion

        #region properties
        public LicensePlate LicensePlate
        {
            get
            {
                return _licensePlate;
            }
            set
            {
                _licensePlate = value;
                // All properties are raised, not just this one, because the display strings and
                // both button flags are computed from the selections and have no fields of their
                // own.
                this.RaiseAllPropertiesChanged();
            }
        }
        public City SelectedCity
        {
            get
            {
                return _selectedCity;
            }
            set 
            { 
                _selectedCity = value;
                this.RaiseAllPropertiesChanged();
            }
        }
        public Country SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }
            set 
            { 
                _selectedCountry = value;
                this.RaiseAllPropertiesChanged();
            }
        }
        public ParkingMeter SelectedParking
        {
            get
            {
                return _selectedParking;
            }
            set 
            { 
                _selectedParking = value;
                this.RaiseAllPropertiesChanged();
            }
        }
        public string BusyMessage
        {
            get
            {
                return _busyMessage;
            }
            set
            {
                _busyMessage = value;
                // Only this property is raised because no other property is computed from the busy
                // text.
                this.RaisePropertyChanged(() => BusyMessage);
            }
        }

        public string SelectedParkingString
        {
            get
            {
                // With no meter chosen, the localized prompt is shown instead, so the label is
                // never empty.
                return this.IsParkingSelected ? this.SelectedParking.NameDescriptionFormatted : Strings.ManualSelectParking;
            }
        }
        public string SelectedCountryString
        {
            get
            {
                return this.IsCountrySelected ? this.SelectedCountry.Name : Strings.ManualSelectCountry;
            }
        }
        public string SelectedCityString
        {
            get
            {
                return this.IsCitySelected ? this.SelectedCity.Name : Strings.ManualSelectCity;
            }
        }

        public bool IsCountrySelected
        {
            get
            {
                return (this.SelectedCountry != null);
            }
        }
        public bool IsCitySelected
        {
            get
            {
                return (this.SelectedCity != null);
            }
        }
        public bool IsParkingSelected
        {
            get
            {
                return (this.SelectedParking != null);
            }
        }

        public bool IsStartButtonShowing
        {
            get
            {
                // The license plate is not part of this check. A missing plate is caught later by
                // StartSessionAsync with an error dialog.
                return (!this.IsBusy && this.IsCountrySelected && this.IsCitySelected && this.IsParkingSelected);
            }
        }
        public bool IsGrayButtonShowing
        {
            get
            {
                // This is the same as IsStartButtonShowing but also requires no plate. With
                // country, city and meter set, not busy and no plate, both flags are true. Once a
                // plate is set, only IsStartButtonShowing stays true.
                return (!this.IsBusy && this.IsCountrySelected && this.IsCitySelected && this.IsParkingSelected && this.LicensePlate == null);
            }
        }

        #endregion


        #region Commands
        public MvxCommand SelectCityCommand
        {
            get
            {
                return _selectCityCommand ?? (_selectCityCommand  = new MvxCommand(() => 
                {
                    // A city can only be chosen within a country. The error dialog is not awaited,
                    // and the command returns without navigating.
                    if (!this.IsCountrySelected)
                    {
                        this.DialogService.ShowDialogAsync(Strings.Error, Strings.ManualSelectionMustSelectCountry, CoreClient.Interfaces.DialogType.OK);
                        return;
                    }
                    this.ShowViewModel<CitySelectionViewModel>();
                }));
            }
        }
        public MvxCommand SelectCountryCommand
        {
            get
            {
                return _selectCountryCommand ?? (_selectCountryCommand  = new MvxCommand(() => 
                {
                    this.ShowViewModel<CountrySelectionViewModel>();
                }));
            }
        }
        public MvxCommand SelectParkingCommand
        {
            get
            {
                return _selectParkingCommand ?? (_selectParkingCommand  = new MvxCommand(() => 
                {
                    // The message depends on what is missing: with neither chosen it asks for
                    // country and city, with only the country missing it asks for the country, and
                    // with only the city missing it asks for the city. Navigation happens only
                    // when both are set.
                    if (!this.IsCountrySelected)
                    {
                        if (!this.IsCitySelected)
                        {
                            this.DialogService.ShowDialogAsync(Strings.Error, Strings.ManualSelectionMustSelectCountryAndCity, CoreClient.Interfaces.DialogType.OK);
                            return;
                        }
                        this.DialogService.ShowDialogAsync(Strings.Error, Strings.ManualSelectionMustSelectCountry, CoreClient.Interfaces.DialogType.OK);
                        return;
                    }
                    else if (!this.IsCitySelected)
                    {
                        this.DialogService.ShowDialogAsync(Strings.Error, Strings.ManualSelectionMustSelectCity, CoreClient.Interfaces.DialogType.OK);
                        return;
                    }
                    this.ShowViewModel<ParkingSelectionViewModel>();
                }));
            }
        }
        public MvxCommand SelectLicensePlateCommand
        {
            get
            {
                return _selectLicensePlateCommand ?? (_selectLicensePlateCommand  = new MvxCommand(this.SelectLicensePlate));
            }
        }
        public MvxCommand StartSessionCommand
        {
          get
          {
            // The async lambda is run through a void-returning delegate, so the command returns to
            // its invoker at the first await inside StartSessionAsync.
            return _startSessionCommand ?? (_startSessionCommand = new MvxCommand(async () =>
              {
                await StartSessionAsync();
              }));
          }
        }
        #endregion



        #region private methods
        private async Task StartSessionAsync()
        {
            if (this.LicensePlate != null)
            {
                // The user is asked to confirm before anything is stored or any navigation
                // happens.
                CoreClient.Interfaces.DialogResultType dialogResult = await this.DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ParkingSessionAskStart, CoreClient.Interfaces.DialogType.YesNo);
                
                // Any result other than No counts as consent, which includes Yes.
                if (dialogResult != CoreClient.Interfaces.DialogResultType.No)
                {
                    // The chosen meter is stored under its own key before navigation, apart from
                    // the ManualSelected* keys this view model restores from.
                    App.AddToGlobalData("SessionParkingMeter", this.SelectedParking);

                    SessionStartInfo sessionStartInfo = new SessionStartInfo();
                    sessionStartInfo.LicensePlate = this.LicensePlate.Number;
                    // Reading Value requires the plate's nullable CountryId to hold a value. If it
                    // is null, an InvalidOperationException is thrown.
                    sessionStartInfo.CountryPlateId = this.LicensePlate.CountryId.Value;
                    sessionStartInfo.ParkingMeter = this.SelectedParking;
                    // This is normally the manual origin id, because OnMadeVisible writes it to
                    // preferences each time the view appears.
                    sessionStartInfo.OriginType = this.PreferencesService.ParkingDiscoveryMethod;

                    this.ShowViewModel<ParkingSessionViewModel>(sessionStartInfo);
                }
            }
            else
            {
                await this.DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.ValidationEmptyLicenseplate, CoreClient.Interfaces.DialogType.OK);
            }
        }
        /// <summary>
        /// The method only navigates. The chosen plate comes back through the CurrentPlate
        /// global-data key, which OnMadeVisible reads.
        /// </summary>
        private void SelectLicensePlate()
        {
            this.ShowViewModel<SelectLicensePlateViewModel>();
        }
        #endregion


        #region method override
        public async Task OnMadeVisible()
        {
            // While busy, both button flags are false, so the start button stays hidden during
            // loading.
            this.IsBusy = true;
            this.BusyMessage = Strings.ManualGetDefaultCountry;

            // Earlier picks are restored from global data. The selection screens and the default
            // fetchers store under these same keys.
            this.SelectedCountry = App.GetFromGlobalData<Country>("ManualSelectedCountry");
            this.SelectedCity = App.GetFromGlobalData<City>("ManualSelectedCity");
            this.SelectedParking = App.GetFromGlobalData<ParkingMeter>("ManualSelectedParking");
            this.LicensePlate = App.GetFromGlobalData<LicensePlate>("CurrentPlate");

            // The discovery method is saved before any fetch, so a later StartSessionAsync uses
            // the manual origin even if every fetch fails.
            this.PreferencesService.ParkingDiscoveryMethod = ParkingSessionOrigins.MobileApp_Manual.Key.ParkingSessionOriginId;
            await this.PreferencesService.SavePreferencesAsync();

            // Each fetch depends on the previous selection. For example, if nothing is restored,
            // the chain runs country, then city using its Id, then meter using the city Id. If the
            // country fetch returns null, the city and meter steps are skipped.
            if (this.SelectedCountry == null)
            {
                this.SelectedCountry = await GetDefaultCountryAsync();
            }

            if (this.SelectedCountry != null && this.SelectedCity == null)
            {
                this.SelectedCity = await GetDefaultCityAsync();
            }

            if (this.SelectedCity != null && this.SelectedParking == null)
            {
                this.SelectedParking = await GetDefaultParkingAsync();
            }

            // Each helper already clears IsBusy when it finishes, so the flag can drop between
            // steps. It is cleared here in case no helper ran.
            this.IsBusy = false;

            // The setters raised IsStartButtonShowing while IsBusy was still true, so it is raised
            // again here so bindings re-read it after the busy flag is cleared.
            this.RaisePropertyChanged("IsStartButtonShowing");
        }
        #endregion


        #region helper methods
        /// <summary>
        /// All three default fetchers follow the same pattern: set busy, show a progress text, call
        /// the service, cache a non-null result in global data, clear busy and return it. On any
        /// exception they show a non-awaited error dialog, clear busy and return null.
        /// </summary>
        private async Task<Country> GetDefaultCountryAsync()
        {
            try
            {
                this.IsBusy = true;

                // This repeats the preference save that OnMadeVisible already did before calling
                // here.
                this.PreferencesService.ParkingDiscoveryMethod = ParkingSessionOrigins.MobileApp_Manual.Key.ParkingSessionOriginId;
                await this.PreferencesService.SavePreferencesAsync();

                this.BusyMessage = Strings.ManualGetDefaultCountry;

                GetDefaultCountryResponse response = await this.WebService.GetDefaultCountryAsync();

                // Only a non-null country is cached, so a later visit retries the fetch instead of
                // restoring null.
                if (response.Country != null)
                {
                    App.AddToGlobalData("ManualSelectedCountry", response.Country);
                }

                this.IsBusy = false;

                return response.Country;
            }
            catch (Exception ex)
            {
                this.DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.ManualGetDefaultCountryError);
                this.IsBusy = false;

                return null;
            }
        }
        private async Task<City> GetDefaultCityAsync()
        {
            try
            {
                this.IsBusy = true;

                City city = null;

                this.BusyMessage = Strings.ManualGetDefaultCity;

                GetDefaultCityByCountryResponse response = await this.WebService.GetDefaultCityByCountryIdAsync(
                    new GetDefaultCityByCountryRequest(this.SelectedCountry.Id));

                // Unlike the other fetchers, this checks the response rather than its City. A
                // response carrying a null City is still stored, and null is returned.
                if (response != null)
                {
                    App.AddToGlobalData("ManualSelectedCity", response.City);
                    city = response.City;
                }

                this.IsBusy = false;

                return city;
            }
            catch (Exception ex)
            {
                this.DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.ManualGetDefaultCityError);
                this.IsBusy = false;

                return null;
            }
        }
        private async Task<ParkingMeter> GetDefaultParkingAsync()
        {
            try
            {
                this.IsBusy = true;

                ParkingMeter parkingMeter = null;

                this.BusyMessage = Strings.ManualGetDefaultParking;

                GetParkingMeterDefaultByCityResponse response = await this.WebService.GetParkingMeterDefaultByCityAsync(
                    new GetParkingMeterDefaultByCityRequest(this.SelectedCity.Id));

                // Only a non-null meter is cached. Otherwise null is returned and the prompt text
                // stays visible.
                if (response.ParkingMeter != null)
                {
                    App.AddToGlobalData("ManualSelectedParking", response.ParkingMeter);
                    parkingMeter = response.ParkingMeter;
                }

                this.IsBusy = false;

                return parkingMeter;
            }
            catch (Exception ex)
            {
                // An error here leaves SelectedParking null, so the start button remains hidden
                // until a meter is picked by hand.
                this.DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.ManualGetDefaultParkingError);
                this.IsBusy = false;

                return null;
            }
        }
        #endregion
    }
}
