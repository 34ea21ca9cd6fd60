/*
 * Loads a customer account into bindable properties and saves edits back through the web service.
 * Start fills the title and country pick lists, each headed by a placeholder, loads the account of
 * the principal kept in global app data, and preselects the matching title and country.
 * SaveAccountAsync, run by SaveCommand, validates the customer, copies the selected ids onto it,
 * sends the update and reports the result in a dialog. Both paths set IsBusy and BusyMessage while
 * running and reset them afterwards.
 */
using CoreClient.Resources;
using CoreClient.Validations;
using CoreClient.Models;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Contacts;
using Customer = CoreClient.Models.Customer;
using Country = CoreClient.Models.Country;
using System.Linq;

namespace CoreClient.ViewModels
{
    public class AccountViewModel : ViewModelBase
    {
        private MvxCommand _saveCommand;
        private readonly AccountValidator _dataValidator;
        private Customer _currentCustomer;
        private string _busyMessage;
        private List<ITitle> _titles;

        public AccountViewModel()
        {
            this._dataValidator = new AccountValidator();
            this.Countries = new ObservableCollection<Country>();
        }

        public Customer CurrentCustomer 
        {
            get
            {
                return this._currentCustomer;
            }
            set
            {
                this._currentCustomer = value;
                RaisePropertyChanged(() => CurrentCustomer);
            }
        }

        public List<ITitle> Titles
        {
            get
            {
                return _titles;
            }
            set
            {
                _titles = value;
                RaisePropertyChanged(() => Titles);
            }
        }

        /// <summary>
        /// Start refills this in place; the first entry is a placeholder with no Id set.
        /// </summary>
        public ObservableCollection<Country> Countries { get; set; }

        /// <summary>
        /// These selection auto-properties raise no change notification themselves, so Start raises
        /// it for them explicitly.
        /// </summary>
        public ITitle TitleSelected { get; set; }

        public Country CountrySelected { get; set; }

        /// <summary>
        /// MvxCommand takes a plain action, so the async lambda runs without being awaited by the
        /// caller; SaveAccountAsync catches its own exceptions.
        /// </summary>
        public MvxCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                          (_saveCommand = new MvxCommand(async () => await SaveAccountAsync()));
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
                RaisePropertyChanged(() => BusyMessage);
            }
        }

        private async Task SaveAccountAsync()
        {
            try
            {
                this.IsBusy = true;

                // Only a customer that passes AccountValidator is modified and sent; otherwise the
                // else branch shows a validation-error dialog.
                if (this.ValidateData(this._dataValidator, this.CurrentCustomer, true))
                {
                    this.BusyMessage = Strings.AccountSavingData;
                    // No selection, or the placeholder whose Id is Guid.Empty, clears CountryId
                    // instead of keeping the old value; the title below follows the same rule.
                    if (CountrySelected != null && !CountrySelected.Id.Equals(Guid.Empty))
                        CurrentCustomer.CountryId = CountrySelected.Id;
                    else
                        CurrentCustomer.CountryId = null;

                    if (TitleSelected != null && !TitleSelected.Key.TitleId.Equals(Guid.Empty))
                        CurrentCustomer.TitleId = TitleSelected.Key.TitleId;
                    else
                        CurrentCustomer.TitleId = null;

                    var response = await WebService.SaveAccountAsync(new UpdateAccountRequest(this.CurrentCustomer));

                    if (response.IsSuccess)
                    {
                        await this.DialogService.ShowDialogAsync(
                            Strings.Info.ToUpper(),
                            Strings.AccountSaveSuccess,
                            DialogType.OK);

                        this.CurrentCustomer.ConcurrencyId = response.ConcurrencyId;
                        this.Close(this);
                    }
                    else
                    {
                        // Server validation messages are shown when present; blank or whitespace
                        // text falls back to the generic save-error message.
                        var contents = response.ValidationMessages;
                        await this.DialogService.ShowDialogAsync(
                            Strings.Error.ToUpper(),
                            string.IsNullOrWhiteSpace(contents) ? Strings.AccountSaveError : contents,
                            DialogType.OK);
                    }
                }
                else
                {
                    await this.DialogService.ShowDialogAsync(
                        Strings.Error.ToUpper(),
                        Strings.AccountValidationError,
                        DialogType.OK);
                }
            }
            catch (Exception)
            {
                // Any exception, whether from validation, the web call or a dialog, ends here with
                // the generic save-error message.
                this.DialogService.ShowDialog(
                    Strings.Error.ToUpper(),
                    Strings.AccountSaveError);
            }
            finally
            {
                // Runs on every path, so the busy indicator clears even after an error.
                this.IsBusy = false;
                this.BusyMessage = string.Empty;
            }
        }

        /// <summary>
        /// Async void lifecycle override: nothing awaits it, so all failures are caught below and
        /// shown as a load error.
        /// </summary>
        public async override void Start()
        {
            base.Start();

            try
            {
                this.IsBusy = true;
                this.BusyMessage = Strings.AccountLoadingData;
                IEnumerable<ITitle> titlelist = null;
                
                // Fetches the domain titles on a worker thread, sorted by name, keeping only the
                // values.
                await Task.Run(() => titlelist = Flow.RaltaZo.Domain.Contacts.Titles.All().OrderBy(d => d.Value.Name).Select(d => d.Value));
                this.Titles = new List<ITitle>() { new Title() { Name = Strings.AccountSelectTitle } };
                this.Titles.AddRange(titlelist);

                // Clearing first keeps a repeated Start from duplicating the countries.
                this.Countries.Clear();

                // The principal is read from app-wide data under the key Principal; its account ID
                // selects which account to load.
                var principal = App.GetFromGlobalData<IPrincipal>("Principal");

                var accountResponse = await WebService.LoadAccountAsync(new LoadAccountRequest(principal.Account.ID));
                var customer = accountResponse.Customer;

                var countryResponse = await WebService.GetCountryListAsync();

                this.Countries.Add(new Country() { Name = Strings.AccountSelectCountry });
                foreach (var item in countryResponse.Countries)
                    this.Countries.Add(item);

                // A stored CountryId selects its match; otherwise the configured default country
                // is preselected. FirstOrDefault yields null if nothing matches.
                this.CountrySelected = customer.CountryId.HasValue
                  ? this.Countries.FirstOrDefault(d => d.Id == customer.CountryId)
                  : this.Countries.FirstOrDefault(d => d.Id == Constants.Preferences.DefaultCountryId);

                // Without a stored TitleId the selection is left as it was, which on a first Start
                // is null.
                if (customer.TitleId.HasValue)
                {
                    this.TitleSelected = this.Titles.FirstOrDefault(d => d.Key.TitleId == customer.TitleId);
                }

                // CurrentCustomer is assigned only after both lists and selections are ready, and
                // the selection notifications follow it.
                this.CurrentCustomer = customer;
                RaisePropertyChanged(() => CountrySelected);
                RaisePropertyChanged(() => TitleSelected);
            }
            catch (Exception)
            {
                this.DialogService.ShowDialog(
                    Strings.Error.ToUpper(),
                    Strings.AccountErrorLoadingData);
            }
            finally
            {
                this.IsBusy = false;
                this.BusyMessage = string.Empty;
            }
        }
    }
}
