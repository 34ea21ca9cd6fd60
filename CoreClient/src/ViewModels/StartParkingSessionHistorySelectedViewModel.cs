/*
 * Shows one past parking session so it can be started again. Start reads the entry and a plate
 * from the app's global data, then refreshes the entry's meter details from the web service.
 * StartSessionAsync asks the user to confirm and then navigates to ParkingSessionViewModel with a
 * SessionStartInfo built from the plate and the entry's meter. An entry must already be stored
 * under "SelectedHistory" before Start runs, because History is used without a null check.
 * OnMadeVisible reads "CurrentPlate" again, so the plate can change after Start.
 */
using System;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using Flow.RaltaZo.Domain.Payments;
using ParkingSessionHistory = CoreClient.Models.ParkingSessionHistory;

namespace CoreClient.ViewModels
{
    public class StartParkingSessionHistorySelectedViewModel : ViewModelBase
    {
        private ParkingSessionHistory _history;
        private LicensePlate _selectedPlate;

        private MvxCommand _selectLicensePlateCommand;

        private string _licensePlateNumber;

        private MvxCommand _startSessionCommand;

        public StartParkingSessionHistorySelectedViewModel()
        {

        }

        public LicensePlate SelectedPlate
        {
            get { return _selectedPlate; }
            set
            {
                _selectedPlate = value;
                RaisePropertyChanged(()=>SelectedPlate);

                // Assigning a null plate leaves LicensePlateNumber at its previous value, so the
                // number and SelectedPlate can disagree.
                if (_selectedPlate != null) LicensePlateNumber = _selectedPlate.NumberFormatted;
            }
        }

        public string LicensePlateNumber
        {
            get { return _licensePlateNumber; }
            set
            {
                _licensePlateNumber = value;
                RaisePropertyChanged(()=> LicensePlateNumber);
            }
        }

        public ParkingSessionHistory History
        {
            get { return _history; }
            set
            {
                _history = value;
                RaisePropertyChanged(()=>History);
            }
        }

        public MvxCommand SelectLicensePlateCommand
        {
            get
            {
                return _selectLicensePlateCommand = _selectLicensePlateCommand ??
                                                    new MvxCommand(SelectLicensePlate);
            }
        }

        public MvxCommand StartSessionCommand
        {
            get
            {
                return _startSessionCommand = _startSessionCommand ??
                                              new MvxCommand(async () => await StartSessionAsync());
            }
        }


        /// <summary>
        /// These flags are computed, not stored, so each change to IsBusy or SelectedPlate needs
        /// explicit RaisePropertyChanged calls for them. While busy both are false, and otherwise
        /// exactly one is true.
        /// </summary>
        public bool IsStartButtonVisible{
            get { return !IsBusy && SelectedPlate != null; }
        }

        public bool IsGrayButtonVisible
        {
            get { return !IsBusy && SelectedPlate == null; }
        }



        public override async void Start()
        {
            base.Start();

            History = App.GetFromGlobalData<ParkingSessionHistory>("SelectedHistory");

            // The history plate is assigned first so LicensePlateNumber gets its number. The next
            // line replaces SelectedPlate, and if "CurrentPlate" holds null the plate becomes null
            // while LicensePlateNumber still shows the history plate's number.
            SelectedPlate = History.Plate;
            SelectedPlate = App.GetFromGlobalData<LicensePlate>("CurrentPlate");

            IsBusy = true;

            try
            {
                var response = await WebService.GetParkingMeterById(new ParkingMeterByIdRequest(History.ParkingMeterId));

                // Copies the meter's current zone, name and tariff details onto History.
                History.ZoneMaxEndTime = response.ParkingMeter.ZoneMaxEndTime;
                History.ZoneName = response.ParkingMeter.NameFormatted;
                History.ParkingMeterName = response.ParkingMeter.Name;
                History.TarifPlanDescription = response.ParkingMeter.TarifPlanDescriptionFormatted;
                History.ParkingMeterDescription = response.ParkingMeter.Description;
            }
            catch (Exception)
            {
                // On any failure History keeps its earlier field values, and execution continues
                // below to clear IsBusy.
                DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.HistoryServiceError,
                    DialogType.OK);
            }
            
            IsBusy = false;

            // History is raised again because its inner fields changed while the object itself was
            // not replaced.
            RaisePropertyChanged(()=>History);
            RaisePropertyChanged(()=>IsStartButtonVisible);
            RaisePropertyChanged(()=>IsGrayButtonVisible);
        }

        public void OnMadeVisible()
        {
            // Whatever plate is stored under "CurrentPlate" now becomes the selection, and the
            // button flags that depend on it are refreshed.
            SelectedPlate = App.GetFromGlobalData<LicensePlate>("CurrentPlate");
            RaisePropertyChanged(() => IsStartButtonVisible);
            RaisePropertyChanged(() => IsGrayButtonVisible);
        }

        private void SelectLicensePlate()
        {
            ShowViewModel<SelectLicensePlateViewModel>();
        }

        private async Task StartSessionAsync()
        {
            // Validation checks LicensePlateNumber, but the info built below reads SelectedPlate,
            // which must be non-null by then.
            if (string.IsNullOrWhiteSpace(LicensePlateNumber))
            {
                await DialogService.ShowDialogAsync(Strings.Error.ToUpper(),
                    Strings.ValidationEmptyLicenseplate, DialogType.OK);

                return;
            }

            var result =
                await
                    DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ParkingSessionAskStart,
                        DialogType.YesNo);

            // Any answer other than No continues to the session start.
            if (result == DialogResultType.No) return;

            // The meter id is also stored in global data under "SessionParkingMeter", separately
            // from the navigation parameter.
            App.AddToGlobalData("SessionParkingMeter",
                    new ParkingMeter { Id = History.ParkingMeterId });

            // A plate with no country id sends the default value of the id's type. OriginType
            // carries the discovery method saved by the history list.
            var info = new SessionStartInfo()
            {
                LicensePlate = SelectedPlate.Number,
                CountryPlateId = SelectedPlate.CountryId.GetValueOrDefault(),
                ParkingMeter = new ParkingMeter { Id = History.ParkingMeterId },
                OriginType = PreferencesService.ParkingDiscoveryMethod
            };

            ShowViewModel<ParkingSessionViewModel>(info);
        }
    }
}
