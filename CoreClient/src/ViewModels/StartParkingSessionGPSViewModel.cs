/*
 * Finds nearby parking meters from a GPS fix and starts a parking session for the chosen plate and
 * meter. When the view is shown, OnMadeVisible loads the current plate, starts a repeating timer
 * and runs Start once. Start saves GPS as the discovery method, waits for a position and asks the
 * web service for meters near it. If positioning fails or is slow, the user is offered manual
 * entry, the main menu, or another try. OnPause stops the timer and GPS and marks the view hidden,
 * which changes how a slow fix and the timer prompt are handled.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

using CoreClient.Models;
using CoreClient.Interfaces;
using CoreClient.Resources;

namespace CoreClient.ViewModels
{
	public class StartParkingSessionGPSViewModel : ViewModelBase
	{
		/// <summary>
		/// Both commands are created on first access and reused afterwards.
		/// </summary>
		private MvxCommand _selectLicensePlateCommand;
		private MvxCommand _startSessionCommand;
		private IGPSService _gpsService;
		private List<ParkingMeter> _meterList;
		private LicensePlate _selectedPlate;
		private string _licensePlateNumber;
		private Coordinate _location;
		readonly ITimer _timer;
		/// <summary>
		/// Set when the GPS service reports a GPSServiceException; on a No answer it sends the user
		/// to the main menu instead of retrying.
		/// </summary>
		private bool _gpsPermissionError;
		/// <summary>
		/// Stops repeated timer ticks from stacking several manual-entry prompts.
		/// </summary>
		private bool _dialogshowing;
		/// <summary>
		/// Set at the start of Start and cleared only when a slow fix is dropped while hidden, so
		/// OnMadeVisible runs Start again.
		/// </summary>
		private bool _started;
		private bool _isHidden;
		/// <summary>
		/// Passed as both timing arguments to StartTimer.
		/// </summary>
		readonly int _gpsTimeout = 20000; //20 seconds

		public StartParkingSessionGPSViewModel(): base()
		{
			MeterList = new List<ParkingMeter>();
			_timer = Mvx.Resolve<ITimer>();
		}

		#region Bindings
		public LicensePlate SelectedPlate
		{
			get { return _selectedPlate; }
			// Also notifies IsStartButtonVisible; a null plate leaves LicensePlateNumber holding
			// its previous value.
			set {
				_selectedPlate = value;
                RaisePropertyChanged(() => SelectedPlate);
                RaisePropertyChanged(() => IsStartButtonVisible);
                if(_selectedPlate != null)
                {
					LicensePlateNumber = _selectedPlate.NumberFormatted;
                }
			}
		}

		public string LicensePlateNumber
		{
			get { return _licensePlateNumber; }
			set { 
				_licensePlateNumber = value;
				RaisePropertyChanged(() => LicensePlateNumber);
			}
		}

		public bool IsStartButtonVisible
		{
			// Start raises this change itself after clearing IsBusy, because IsBusy does not do so
			// here.
			get { return !IsBusy; }
		}

		/// <summary>
		/// Index into MeterList; it defaults to 0, so the first meter is used when nothing else
		/// sets it.
		/// </summary>
		public int SelectedIndex { get; set; }

		public MvxCommand SelectLicensePlateCommand
		{
			get { return _selectLicensePlateCommand ?? (_selectLicensePlateCommand = new MvxCommand(SelectLicensePlate)); }
		}

		public MvxCommand StartSessionCommand
		{
			get { return _startSessionCommand ?? (_startSessionCommand = new MvxCommand(async () => await StartSessionAsync())); }
		}

		public List<ParkingMeter> MeterList
		{
			get { return _meterList; }
			set {
				_meterList = value;
				RaisePropertyChanged(() => MeterList);
			}
		}
		#endregion

		/// <summary>
		/// Validates the typed plate number, asks for confirmation, checks that SelectedIndex
		/// points into MeterList, then stores the meter and navigates to the session view with a
		/// SessionStartInfo.
		/// </summary>
		private async Task StartSessionAsync()
		{
			if(string.IsNullOrWhiteSpace(LicensePlateNumber))
			{
				await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.ValidationEmptyLicenseplate, DialogType.OK);
				return;
			}

			var result = await DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ParkingSessionAskStart, DialogType.YesNo) ;

			if(result == DialogResultType.No)
			{
				return;
			}

            // Assumes a position is loaded; without a meter at SelectedIndex the user is told
            // no nearby parking was found.
            if(MeterList == null || SelectedIndex < 0 || SelectedIndex >= MeterList.Count)
            {
                await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.GPSFindNearestParkingError, DialogType.OK);
                return;
            }
            // The chosen meter is stored in global data under this key before the session view
            // opens.
            App.AddToGlobalData("SessionParkingMeter",  MeterList[SelectedIndex]);

			SessionStartInfo info = new SessionStartInfo()
			{
				Latitude = _location.Latitude,
                Longitude = _location.Longitude,
                LicensePlate = SelectedPlate.Number,
                CountryPlateId = SelectedPlate.CountryId.GetValueOrDefault(),
				ParkingMeter = MeterList[SelectedIndex],
                OriginType = PreferencesService.ParkingDiscoveryMethod
			};
            ShowViewModel<ParkingSessionViewModel>(info);
		}

        /// <summary>
        /// Runs as async void, so callers cannot await it; errors are turned into dialogs and
        /// navigation.
        /// </summary>
        public override async void Start()
		{
            string errorMessage = string.Empty;
            bool gpsFailure = false;
            // Set before the first await, so an OnMadeVisible call during positioning does not
            // start a second run.
            _started = true;
            base.Start();

            IsBusy = true;
            _gpsService = Mvx.Resolve<IGPSService>();

            try
            {
                if (_gpsService.IsEnabled)
                {
                    try
                    {
                        // The GPS origin is saved before positioning, so StartSessionAsync later
                        // reads it as OriginType.
                        PreferencesService.ParkingDiscoveryMethod = Flow.RaltaZo.Domain.Payments.ParkingSessionOrigins.MobileApp_GPS.Key.ParkingSessionOriginId; 
                        await PreferencesService.SavePreferencesAsync();
                        _location = await _gpsService.GetPositionAsync();
						// Once a position exists, the timer is stopped; AskGoManual also returns
						// early because _location is no longer null.
						_timer.EndTimer();
                        var parkingMeters = await WebService.GetParkingMeterByGeolocation(new ParkingMetersByGeopositionRequest(3, (decimal)_location.Longitude, (decimal)_location.Latitude));
                        MeterList = new List<ParkingMeter>(parkingMeters.ParkingMeters.Select(d => d));

                        // Cleared on success so an earlier failure does not send the user to the
                        // main menu.
                        _gpsPermissionError = false;
                    }
                    catch (GPSServiceException gex)
                    {
                        gpsFailure = true;
                        errorMessage = gex.Message;
                        _gpsPermissionError = true;
                    }
                    catch (SlowGPSException sgex)
                    {
                        // A slow fix while the screen is hidden is dropped without a dialog,
                        // and positioning starts again when the screen is shown.
                        if (_isHidden)
                        {
                            _started = false;
                            return;
                        }
                        gpsFailure = true;
                        errorMessage = sgex.Message;
                    }
                    catch(Exception)
                    {
                        gpsFailure = true;
                        errorMessage = Strings.GPSFindNearestParkingError;
                    }

                    if (gpsFailure)
                    {
                        _timer.EndTimer();

                        var result = await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), string.Format("{0}. {1}", errorMessage, Strings.GPSServiceAskManual), DialogType.YesNo);
						if(result == DialogResultType.Yes)
						{
                            ShowViewModel<StartParkingSessionManualViewModel>();
                            Close(this);
						}
                        else
                        {
                            // A permission error ends at the main menu. Any other failure restarts
                            // the timer and runs Start again, which repeats the whole lookup.
                            if (_gpsPermissionError)
                            {
                                ShowViewModel<MainMenuViewModel>();
                                Close(this);
                            }
                            else
                            {
                                _timer.StartTimer(_gpsTimeout, _gpsTimeout, AskGoManual);
                                Start();
                            }
                        }
                        // This return skips the permission check and the IsBusy reset below; the
                        // rerun of Start or the closed view takes their place.
                        return;
                    }
                }
                else
                {
                    // With GPS disabled, the user is told there is no provider and taken back to
                    // the main menu.
                    await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.GPSServiceNoProvider, DialogType.OK);
                    ShowViewModel<MainMenuViewModel>();
                    Close(this);
                }
            }
            catch (GPSServiceException)
            {
                // Catches a GPSServiceException thrown outside the inner try, for example while
                // reading IsEnabled.
                _gpsPermissionError = true;
            }

			// Only the outer catch can make this true here, because the inner GPSServiceException
			// path has already returned.
			if(_gpsPermissionError)
            {
				await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.GPSServiceNoPermission, DialogType.OK);
				ShowViewModel<MainMenuViewModel>();
				Close(this);
			}

            IsBusy = false;
            RaisePropertyChanged(() => IsStartButtonVisible);			
		}

        void AskGoManual()
		{
			// No prompt is shown while another one is open, after a position has arrived, or while
			// the view is hidden.
			if (_dialogshowing || _location != null || _isHidden)
			{
				return;
			}

            _dialogshowing = true;
            // The dialog is run through InvokeOnMainThread because this method is the timer
            // callback.
            InvokeOnMainThread(async () =>
            {
                var result = await DialogService.ShowDialogAsync(Strings.Warning.ToUpper(), string.Format("{0}. {1}", Strings.GPSLocalisationLongtime, Strings.GPSServiceAskManual), DialogType.YesNo);
                if (result == DialogResultType.Yes)
                {
                    _timer.EndTimer();
                    ShowViewModel<StartParkingSessionManualViewModel>();
                    Close(this);
                }
                else
                {
                    // On No without a permission error the timer keeps running, so the prompt can
                    // return after another period.
                    if (_gpsPermissionError)
                    {
                        _timer.EndTimer();
                        ShowViewModel<MainMenuViewModel>();
                        Close(this);
                    }
                }

                // Cleared only after the dialog has been answered, so later ticks can prompt
                // again.
                _dialogshowing = false;
            });
		}

		#region Public

        void SelectLicensePlate()
		{
			ShowViewModel<SelectLicensePlateViewModel>();
		}

        public void OnMadeVisible()
        {   
			// The plate is reloaded from global data each time the view is shown.
			SelectedPlate = App.GetFromGlobalData<LicensePlate>("CurrentPlate");
            // The timer restarts on every show, but Start runs only if no run is marked as
            // started.
            _timer.StartTimer(_gpsTimeout, _gpsTimeout, AskGoManual);
            _isHidden = false;
            if(!_started)
            {
                Start();
            }
		}

		public void OnPause()
		{
			// Stopping GPS and setting _isHidden makes a SlowGPSException that arrives later end
			// the run silently.
			_timer.EndTimer();
            _gpsService.StopGPS();
            _isHidden = true;
		}
		#endregion

	}
}
