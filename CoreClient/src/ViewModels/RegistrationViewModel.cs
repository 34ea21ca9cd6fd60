/*
 * Runs a registration screen that collects account data and optional credit card data, validates
 * them, registers the card with the payment service first when a card type is chosen, and then
 * registers the customer. The card type, month and year properties translate between picker
 * selections and CardData: an index into the payment method list, two-digit month strings, and an
 * expiration date kept on the first of the month. RegisterAsync uses one generated customer id for
 * both the payment and account requests. IsBusy is cleared on every failure path, and on success
 * the screen moves to login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using CoreClient.Validations;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Globalizations;

namespace CoreClient.ViewModels
{
    public class RegistrationViewModel : ViewModelBase
    {

        public RegistrationViewModel()
        {
            try
            {
                _dataValidator = new RegistrationDataValidator();
                _cardValidator = new CreditCardValidator();
                _paymentMethods = App.GetFromGlobalData<List<PaymentMethod>>("PaymentMethods");
                Data = new RegistrationData();
                // The first payment method is the default, which IsCardTypeSelected reads as "no
                // card", so the list must hold at least one entry; starting at the current date
                // makes the month and year pickers open on the current month.
                CardData = new CreditCardData { PaymentMethod = _paymentMethods[0], ExpirationDate = DateTime.Now };
                CardTypeSource = new List<string>(_paymentMethods.Select(d => d.Name));
                // Produces "01" to "12", so index Month - 1 maps back to the month string, e.g.
                // March gives index 2, "03".
                CardExpirationMonthSource = Enumerable.Range(1, 12).Select(d => d.ToString("D2")).ToList();
                // Years start at the current year and run for the configured count, e.g. a count
                // of 10 gives the current year plus the next nine.
                CardExpirationYearSource = Enumerable.Range(DateTime.Now.Year, Constants.Preferences.YearsEntriesForCreditCardValidityDate).ToList();
            }
            catch (Exception)
            {
            }
        }

        public RegistrationData Data { get; set; }
        public CreditCardData CardData { get; set; }
        public List<string> CardTypeSource { get; set; }
        public List<string> CardExpirationMonthSource { get; set; }
        public List<int> CardExpirationYearSource { get; set; }
        public bool IsCardTypeSelected
        {
            // Index 0 is the default entry, so only a later choice counts as a card; an unmatched
            // Id gives -1, which also reads as selected.
            get { return CardTypeSelectedIndex != 0; }
        }

        public int CardTypeSelectedIndex
        {
            // Matches on Id rather than reference, so an equal method object from elsewhere still
            // finds its position.
            get { return _paymentMethods.FindIndex(d => CardData.PaymentMethod.Id == d.Id); }
            set
            {
                // The value must be a valid index into the payment method list.
                CardData.PaymentMethod = _paymentMethods[value];
                RaisePropertyChanged(() => IsCardTypeSelected);
            }
        }

        public string CardTypeSelected
        {
            get { return _paymentMethods.FirstOrDefault(d => CardData.PaymentMethod.Id == d.Id).Name; }
            set
            {
                // The value must be one of the names in CardTypeSource, or FindIndex returns -1
                // and the index setter throws.
                var index = _paymentMethods.FindIndex(d => d.Name == value);
                CardTypeSelectedIndex = index;
                RaisePropertyChanged(() => CardTypeSelected);
                // Month and year are raised too so that bound pickers refresh alongside the card
                // type.
                RaisePropertyChanged(() => CreditCardExpirationMonthSelected);
                RaisePropertyChanged(() => CreditCardExpirationYearSelected);
            }
        }

        public string CreditCardExpirationMonthSelected
        {
            get { return CardExpirationMonthSource[CardData.ExpirationDate.Month - 1]; }
            set
            {
                // Keeps the current year and forces day 1, e.g. choosing "07" gives the first of
                // July of the selected year.
                CardData.ExpirationDate = new DateTime(CreditCardExpirationYearSelected, Convert.ToInt32(value), 1);
            }
        }

        public int CreditCardExpirationYearSelected
        {
            get { return CardData.ExpirationDate.Year; }
            set
            {
                // Keeps the current month and forces day 1, so a year change never lands on an
                // invalid day.
                CardData.ExpirationDate = new DateTime(value, CardData.ExpirationDate.Month, 1);
            }
        }

        private MvxCommand _registerCommand;
        public MvxCommand RegisterCommand
        {
            // Created once on first access; the async lambda lets Execute return before
            // registration finishes.
            get { return _registerCommand ?? (_registerCommand = new MvxCommand(async () => await RegisterAsync())); }
        }

        private async Task RegisterAsync()
        {
            try
            {
                IsBusy = true;
                // Short-circuiting skips the card validator entirely when no card type is chosen.
                if (ValidateData(_dataValidator, Data, true) && (!IsCardTypeSelected || ValidateData(_cardValidator, CardData, false)))
                {
                    // The same id links the payment registration to the account registration
                    // below.
                    var customerId = Guid.NewGuid();
                    if (IsCardTypeSelected)
                    {
                        CardData.PspReferenceId = Guid.NewGuid(); // Note: A new guid is generated each time when registering
                        var response = await WebService.RegisterPaymentAsync(new RegisterPaymentRequest(customerId, CardData.PaymentMethod, CardData.CardNumber, CardData.ExpirationDate, CardData.PspReferenceId, CardData.CCV, false), false);
                        if (!response.IsSuccess)
                        {
                            await
                                DialogService.ShowDialogAsync(Strings.Error.ToUpper(),
                                    response.HasValidationMessages? response.ValidationMessages : Strings.RegistrationErrorMessage, 
                                    DialogType.OK);
                            IsBusy = false;
                            return;
                        }
                        // These payment results travel to the server inside CardData with the
                        // account request.
                        CardData.PspAuthorizationDate = response.PaymentAuthorizationDate;
                        CardData.PspAuthorizationTransactionId = response.PaymentAuthorizationTransaction;
                        CardData.PspToken = response.PaymentToken;
                    }

                    var cultureId = Lifestyle<CultureKey, ICultures>.Current().Key.CultureId;
                    // The country plate is fixed, and the card data is sent only when a card type
                    // is selected.
                    var result = await WebService.RegisterAsync(new RegisterRequest(customerId, Data.Email, Data.Password, cultureId, Data.LicensePlate, Flow.RaltaZo.Domain.Contacts.CountryPlates.BE.Key.CountryPlateId, IsCardTypeSelected ? CardData : null));
                    if (result.IsSuccess)
                    {
                        await DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.RegistrationCompleted, DialogType.OK);
                        // IsBusy stays set here because the screen navigates away.
                        ShowViewModel<LoginViewModel>();
                    }
                    else
                    {                        
                        await
                                DialogService.ShowDialogAsync(Strings.Error.ToUpper(),
                                    result.HasValidationMessages ? result.ValidationMessages : Strings.RegistrationErrorMessage,
                                    DialogType.OK);
                        IsBusy = false;
                    }
                }
                else
                {
                    // Repeated messages are removed and the rest shown one per line.
                    string message = string.Join(Environment.NewLine, Errors.Select(i => i.Value).Distinct());
                    await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), message, DialogType.OK);
                    IsBusy = false;
                }
            }
            catch (Exception)
            {
                // Any exception from validation, either web call or a dialog ends here with the
                // generic message.
                DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.RegistrationErrorMessage);
                IsBusy = false;
            }
        }

        /// <summary>
        /// Opens the welcome screen before closing this one.
        /// </summary>
        public override void Back()
        {
            ShowViewModel<WelcomeViewModel>();
            Close(this);
        }
        
        
        private readonly RegistrationDataValidator _dataValidator;
        private readonly CreditCardValidator _cardValidator;
        private readonly List<PaymentMethod> _paymentMethods;

    }
}
