/*
 * View model for the screen that shows one running parking session. Init fills the start info with
 * a meter from global data and fires StartSessionAsync without awaiting it. That method either
 * starts a session through the web service or rebuilds one that is already running from the
 * supplied info, then starts a timer that polls CheckSessionAsync on the main thread. Each poll
 * refreshes price and times, or, when the server reports the session inactive, stops the timer and
 * goes to the main menu. StopSessionCommand asks for confirmation, stops the session and leaves
 * the same way; IsSessionOngoing gates polling and is cleared by both end paths.
 */
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using System;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using ITimer = CoreClient.Interfaces.ITimer;

namespace CoreClient.ViewModels
{
    public class ParkingSessionViewModel : ViewModelBase
    {
        public ParkingSessionViewModel()
        {
        }

        #region Variables
        private ParkingSession _parkingSession;
        private MvxCommand _stopSessionCommand;
        private string _busyMessage;
        private ITimer _timer;
        private bool _isLicenceAndTarifShowing;
        #endregion

        #region Properties
        /// <summary>
        /// Raises no change notification; CheckSessionAsync reads it to decide whether a poll does
        /// anything. It is set true only at the end of a successful start.
        /// </summary>
        public bool IsSessionOngoing { get; set; }
        
        public bool IsLicenceAndTarifShowing
        {
            get { return _isLicenceAndTarifShowing; }
            set { _isLicenceAndTarifShowing = value; RaisePropertyChanged(() => IsLicenceAndTarifShowing); }
        }

        public MvxCommand StopSessionCommand
        {
            get
            {
                // Created on first access and reused afterwards; because the lambda is async,
                // executing the command returns before the stop finishes.
                return _stopSessionCommand ?? (_stopSessionCommand = new MvxCommand(async () => await StopSessionAsync()));
            }
        }

        public ParkingSession ParkingSession
        {
            get { return _parkingSession; }
            // ParkingMeter is derived from the session, so its change is raised here as well.
            set { _parkingSession = value; RaisePropertyChanged(() => ParkingSession); RaisePropertyChanged(() => ParkingMeter); }
        }

        public ParkingMeter ParkingMeter
        {
            // Null until a session has been built, so bindings get null rather than an exception.
            get { return _parkingSession != null ? _parkingSession.Meter : null; }
        }

        public string BusyMessage
        {
            get { return _busyMessage; }
            set { _busyMessage = value; RaisePropertyChanged(() => BusyMessage); }
        }
        #endregion

        #region Public methods
        public void Init(SessionStartInfo sessionstartinfo)
        {
            // Any meter already on the start info is replaced by the one stored under
            // "SessionParkingMeter".
            sessionstartinfo.ParkingMeter = App.GetFromGlobalData<ParkingMeter>("SessionParkingMeter");
            // The returned task is not awaited, so Init returns at once; StartSessionAsync handles
            // its own failures.
            StartSessionAsync(sessionstartinfo);
        }
        #endregion

        #region Private methods
        private async Task StartSessionAsync(SessionStartInfo sessionStartInfo)
        {
            // The failure is recorded here and the dialog is awaited after the try block, where
            // await is allowed in every C# version.
            var isException = false;

            Start();
            IsBusy = true;
            // Both flags are cleared so polls do nothing and the details stay hidden until the
            // session is ready.
            IsSessionOngoing = false;
            IsLicenceAndTarifShowing = false;

            try
            {
                BusyMessage = Strings.ParkingSessionStarting;

                if (!sessionStartInfo.IsAlreadyStarted)
                {
                    var result =
                        await
                            WebService.StartSessionAsync(
                                new ParkingSessionStartRequest(
                                    sessionStartInfo.ParkingMeter.Id,
                                    sessionStartInfo.LicensePlate,
                                    sessionStartInfo.CountryPlateId,
                                    sessionStartInfo.OriginType,
                                    (decimal) sessionStartInfo.Longitude,
                                    (decimal) sessionStartInfo.Latitude));

                    // On failure the server's validation messages are shown when present,
                    // otherwise a generic error; the screen closes before any timer is created.
                    if (!result.IsSuccess)
                    {
                        await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), 
                            result.HasValidationMessages ? result.ValidationMessages : Strings.ParkingSessionStartError,
                            DialogType.OK);
                        Close(this);
                        return;
                    }
                    else
                    {
                        ParkingSession = new ParkingSession
                        {
                            StartTime = result.StartTime,
                            CurrentTime = result.CurrentTime,
                            CurrentPrice = result.CurrentPrice,
                            Meter = result.Meter,
                            LicensePlate = result.LicensePlate
                        };
                    }
                }
                else
                {
                    // The session is already running, so it is rebuilt from the start info without
                    // a web call; the meter is read again from the same global key that Init used.
                    ParkingSession = new ParkingSession
                    {
                        StartTime = sessionStartInfo.StartTime,
                        CurrentPrice = (decimal)sessionStartInfo.CurrentPrice,
                        CurrentTime = sessionStartInfo.CurrentTime,
                        Meter = App.GetFromGlobalData<ParkingMeter>("SessionParkingMeter"),
                        LicensePlate = sessionStartInfo.LicensePlate
                    };
                }
                BusyMessage = String.Empty;
                _timer = Mvx.Resolve<ITimer>();
                // The callback is marshalled to the main thread so that CheckSessionAsync updates
                // bound properties there; its task is not awaited.
                _timer.StartTimer(10000, 60000, () => Dispatcher.RequestMainThreadAction(() => CheckSessionAsync()));
                IsBusy = false;
                IsLicenceAndTarifShowing = true;
                // Set last, so a poll only does work once ParkingSession has been populated.
                IsSessionOngoing = true;
            }
            catch (Exception)
            {
                // Any exception, including one from resolving or starting the timer, ends in the
                // error dialog and closes the screen.
                isException = true;
            }

            if (isException)
            {
                await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.ParkingSessionStartError, DialogType.OK);
                Close(this);
            }
        }

        private async Task CheckSessionAsync()
        {
            Start();

            // Polls that arrive before a start completes, or after either end path, do nothing.
            if (IsSessionOngoing)
            {
                // A failed poll is swallowed and leaves the displayed values unchanged.
                try
                {
                    var result = await WebService.CheckSessionAsync(new CheckSessionRequest());

                    if (!result.IsSessionActive)
                    {
                        // Cleared before the dialog is awaited, so ticks that fire meanwhile skip
                        // the check.
                        IsSessionOngoing = false;
                        _timer.EndTimer();
                        await DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ParkingSessionServerEnded, DialogType.OK);
                        ShowViewModel<MainMenuViewModel>();
                        Close(this);
                    }
                    else
                    {
                        // Missing values fall back to a price of 0.00 and default(DateTime). The
                        // existing object is changed in place, so the ParkingSession change is
                        // raised explicitly afterwards.
                        ParkingSession.CurrentPrice = result.CurrentPrice ?? 0.00m;
                        ParkingSession.StartTime = result.StartTime ?? default(DateTime);
                        ParkingSession.CurrentTime = result.CurrentTime ?? default(DateTime);
                        RaisePropertyChanged(() => ParkingSession);
                    }
                }
                catch { }
            }
        }

        private async Task StopSessionAsync()
        {
            var result = await DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ParkingSessionAskEnd, DialogType.YesNo);
            // Any answer other than No, not only Yes, goes on to stop the session.
            if (result != DialogResultType.No)
            {
                IsBusy = true;
                IsLicenceAndTarifShowing = true;

                try
                {
                    BusyMessage = Strings.ParkingSessionStoping;
                    var theResult = await WebService.StopSessionAsync();
                    _timer.EndTimer();
                    BusyMessage = String.Empty;
                    IsSessionOngoing = false;
                    await DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ParkingSessionEnded, DialogType.OK);
                    ShowViewModel<MainMenuViewModel>();
                    Close(this);
                }
                catch (Exception)
                {
                    // If the stop request throws, the timer and IsSessionOngoing are left as they
                    // were, so polling carries on.
                    DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.ParkingSessionStopError);
                }
                // Runs after both the success and the error path, even once the view model has
                // been closed.
                IsBusy = false;
            }
        }
        #endregion
    }
}
