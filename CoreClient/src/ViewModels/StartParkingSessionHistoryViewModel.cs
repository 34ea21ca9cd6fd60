/*
 * Lists the current user's past parking sessions, newest first and grouped by calendar day, and
 * hands a tapped entry to StartParkingSessionHistorySelectedViewModel through the app's global
 * data. OnMadeVisible does the loading. It clears any selection, records the history screen as the
 * parking discovery origin in preferences, and then reloads the list from the web service. IsBusy
 * decides whether the empty message or the list is shown.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using Flow.RaltaZo.Domain.Payments;
using ParkingSessionHistory = CoreClient.Models.ParkingSessionHistory;

namespace CoreClient.ViewModels
{
    public class StartParkingSessionHistoryViewModel : ViewModelBase
    {
        private ParkingSessionHistory _selectedHistory;
        private ObservableCollection<ParkingSessionHistory> _historyList;
        private ObservableCollection<IGrouping<DateTime, ParkingSessionHistory>> _historyList2;

        public StartParkingSessionHistoryViewModel()
        {
            HistoryList = new ObservableCollection<ParkingSessionHistory>();
        }

        public ObservableCollection<ParkingSessionHistory> HistoryList
        {
            get { return _historyList; }
            set
            {
                _historyList = value;
                RaisePropertyChanged(()=>HistoryList);

                // HistoryList2 is rebuilt only when HistoryList is assigned, so Clear or Add on
                // the existing collection leaves the grouping unchanged. Groups keep their order
                // of first appearance, so with sessions sorted newest first, today's group comes
                // before yesterday's.
                HistoryList2 = new ObservableCollection<IGrouping<DateTime, ParkingSessionHistory>>(
                    from d in _historyList
                    group d by d.SessionStart.Date into groups
                    select groups);
            }
        }

        public ObservableCollection<IGrouping<DateTime, ParkingSessionHistory>> HistoryList2
        {
            get { return _historyList2; }
            set
            {
                _historyList2 = value;
                RaisePropertyChanged(()=>HistoryList2);
            }
        }

        public ParkingSessionHistory SelectedHistory
        {
            get { return _selectedHistory; }
            set
            {
                // HistorySelected runs on every assignment, even when the same item is assigned
                // again, and it ignores null.
                _selectedHistory = value;
                HistorySelected();
            }
        }


        public bool ShowEmptyMessage
        {
            get { return !IsBusy && !HistoryList.Any(); }
        }

        public bool ShowList
        {
            get { return !IsBusy && HistoryList.Any(); }
        }

        public override async void Start()
        {
            base.Start();
        }

        private void HistorySelected()
        {
            if (SelectedHistory != null)
            {
                // Both entries are read by StartParkingSessionHistorySelectedViewModel.Start,
                // which ends up using the "CurrentPlate" value as its selected plate.
                App.AddToGlobalData("CurrentPlate", SelectedHistory.Plate);
                App.AddToGlobalData("SelectedHistory", SelectedHistory);

                ShowViewModel<StartParkingSessionHistorySelectedViewModel>();
            }

            
        }

        public async void OnMadeVisible()
        {
            IsBusy = true;
            // Raising all properties is needed because ShowEmptyMessage and ShowList are computed
            // from IsBusy and HistoryList and raise no notifications of their own.
            RaiseAllPropertiesChanged();

            try
            {
                {
                    // Resetting the selection lets the same entry be picked again later, and the
                    // null check in HistorySelected keeps this reset from navigating.
                    SelectedHistory = null;
                    // The selected view model passes this preference on as the session's
                    // OriginType.
                    PreferencesService.ParkingDiscoveryMethod =
                        ParkingSessionOrigins.MobileApp_History.Key.ParkingSessionOriginId;
                    await PreferencesService.SavePreferencesAsync();
                }


                HistoryList.Clear();
                var response = await WebService.GetParkingHistoryByCurrentUserAsync();
                // A failure after Clear leaves the list empty, so ShowEmptyMessage becomes true
                // once IsBusy is cleared.
                HistoryList = new ObservableCollection<ParkingSessionHistory>(
                    response.History.OrderByDescending(d => d.SessionStart));
            }
            catch (Exception exception)
            {
                DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.HistoryServiceError);
            }

            IsBusy = false;
            RaiseAllPropertiesChanged();

        }
    }
}
