/*
 * Lists the cities of the country chosen earlier and records the user's pick. Start reads
 * "ManualSelectedCountry" from global data, asks the web service for that country's cities and
 * fills CityList. Assigning SelectedCity stores the city as "ManualSelectedCity", clears
 * "ManualSelectedParking" so a parking from another city is not kept, and closes the view.
 */
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using System.Collections.ObjectModel;
using System;

namespace CoreClient.ViewModels
{
    public class CitySelectionViewModel : ViewModelBase
    {
        private City _selectedCity;

        public CitySelectionViewModel()
        {
            CityList = new ObservableCollection<City>();
        }

        public ObservableCollection<City> CityList { get; set; }

        public City SelectedCity
        {
            get { return _selectedCity; }
            // Any assignment, including null, immediately records the value and closes the view.
            set { _selectedCity = value; CitySelected(); }
        }

        private void CitySelected()
        {
            App.AddToGlobalData("ManualSelectedCity", SelectedCity);
            App.AddToGlobalData("ManualSelectedParking", null);
            Close(this);
        }

        public async override void Start()
        {
            base.Start();
            IsBusy = true;
            try
            {
                // Clearing first keeps a repeated Start from listing cities twice.
                CityList.Clear();
                var country = App.GetFromGlobalData<Country>("ManualSelectedCountry");
                var resp = await WebService.GetCityListByCountryIdAsync(new GetCityListByCountryRequest(country.Id));
                foreach (var city in resp.Cities)
                {
                    CityList.Add(city);
                }
            }
            catch (Exception)
            {
                // Any failure, including a missing stored country, ends here with an error dialog
                // and an empty or partial list.
                DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.CityServiceError);
                IsBusy = false;
            }
            IsBusy = false;
        }
    }
}
