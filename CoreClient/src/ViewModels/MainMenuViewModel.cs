/*
 * Main menu offering three ways to start a parking session: by GPS, manually or from history. Each
 * command opens the matching screen and then closes the menu. On start it resets the stored
 * parking discovery method to Guid.Empty and saves the preferences.
 */
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Resources;
using System;
using System.Windows.Input;

namespace CoreClient.ViewModels
{
    public class MainMenuViewModel : ViewModelBase
    {
        #region ICommand
        private MvxCommand _goToGPSCommand;
        public MvxCommand GoToGPSCommand
        {
            // Each command is created once on first access, and showing the next screen before
            // closing keeps a view on the navigation stack.
            get { return _goToGPSCommand ?? (_goToGPSCommand = new MvxCommand(() => { base.ShowViewModel<StartParkingSessionGPSViewModel>(); base.Close(this); })); }
        }
       
        private MvxCommand _goToManualCommand;
        public MvxCommand GoToManualCommand
        {
            get { return _goToManualCommand ?? (_goToManualCommand = new MvxCommand(() => { base.ShowViewModel<StartParkingSessionManualViewModel>(); base.Close(this); })); }
        }

        private MvxCommand _goToHistoryCommand;
        public MvxCommand GoToHistoryCommand
        {
            get { return _goToHistoryCommand ?? (_goToHistoryCommand = new MvxCommand(() => { base.ShowViewModel<StartParkingSessionHistoryViewModel>(); base.Close(this); })); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Being async void, the caller does not wait for the preferences save to finish.
        /// </summary>
        public override async void Start()
        {
            base.Start();

            //Clear discovery settings
            base.PreferencesService.ParkingDiscoveryMethod = Guid.Empty;
            await base.PreferencesService.SavePreferencesAsync();
        }
        #endregion
    }
}
