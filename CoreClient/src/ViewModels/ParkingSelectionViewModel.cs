/*
 * Lists the parking meters for the city stored in global data under "ManualSelectedCity" and lets
 * the user pick one. Start clears the list and fills it from the web service. Assigning
 * SelectedParking stores the choice under "ManualSelectedParking" and closes the view, so the
 * caller reads the result from global data rather than from a return value.
 */
namespace CoreClient.ViewModels
{
    using Cirrious.MvvmCross.ViewModels;
    using System;
    using System.Collections.ObjectModel;
    using Interfaces;
    using Models;
    using Resources;

    public class ParkingSelectionViewModel : ViewModelBase
    {
        private ParkingMeter _selectedParking;

        public ParkingSelectionViewModel()
        {
            this.ParkingList = new ObservableCollection<ParkingMeter>();
        }

        /// <summary>
        /// Created once in the constructor; parkings are added one at a time so a bound list
        /// updates as it fills.
        /// </summary>
        public ObservableCollection<ParkingMeter> ParkingList { get; set; }

        public ParkingMeter SelectedParking
        {
            get { return _selectedParking; }
            // Each assignment stores the value and closes the view at once, with no separate
            // confirm step.
            set
            {
                _selectedParking = value;

                this.ParkingSelected();
            }
        }

        private void ParkingSelected()
        {
            App.AddToGlobalData("ManualSelectedParking", this.SelectedParking);

            this.Close(this);
        }

        public override async void Start()
        {
            base.Start();

            IsBusy = true;

            try
            {
                // Clearing first keeps a repeated Start from duplicating entries.
                this.ParkingList.Clear();
                // The city must be placed in global data before this view starts, because its Id
                // keys the request.
                var city = App.GetFromGlobalData<City>("ManualSelectedCity");

                var parkings = await this.WebService.GetParkingMeterListByCityAsync(new GetParkingMeterListByCityRequest(city.Id));

                foreach (var parking in parkings.ParkingMeters)
                {
                    this.ParkingList.Add(parking);
                }
            }
            catch (Exception e)
            {
                // On failure an error dialog is shown, and the list keeps whatever had been added
                // before the exception.
                DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.ParkingServiceError, DialogType.OK);

                IsBusy = false;
            }

            IsBusy = false;
        }
    }
}
