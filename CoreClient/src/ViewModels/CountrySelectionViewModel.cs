/*
 * Lists countries that have active cities and records the user's pick. Start fetches them from the
 * web service into CountryList. Assigning SelectedCountry stores the country under
 * "ManualSelectedCountry" for the city selection view, then clears the stored city and parking,
 * since both belong to the previous country, and closes the view.
 */
using System;
using System.Collections.ObjectModel;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;

namespace CoreClient.ViewModels
{
    public class CountrySelectionViewModel : ViewModelBase
    {
        private Country _selectedCountry;

        public CountrySelectionViewModel()
        {
            CountryList = new ObservableCollection<Country>();
        }

        public ObservableCollection<Country> CountryList { get; set; }

        public Country SelectedCountry
        {
            get { return _selectedCountry; }
            // As with any assignment here, a null value is stored too and also closes the view.
            set { _selectedCountry = value; CountrySelected(); }
        }

        private void CountrySelected()
        {
            App.AddToGlobalData("ManualSelectedCountry", SelectedCountry);
            App.AddToGlobalData("ManualSelectedCity", null);
            App.AddToGlobalData("ManualSelectedParking", null);
            Close(this);
        }

        public async override void Start()
        {
            base.Start();
            IsBusy = true;

            try
            {
                // Clearing before the request keeps a repeated Start from duplicating entries.
                CountryList.Clear();

                var resp = await WebService.GetCountryWithActiveCityListAsync();
                foreach (var country in resp.Countries)
                {
                    CountryList.Add(country);
                }
            }
            catch (Exception)
            {
                DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.CountryServiceError, DialogType.OK);
                IsBusy = false;
            }
            IsBusy = false;
        }
    }
}
