/*
 * Lets a user view and update the stored payment card. Start loads the saved card from the web
 * service and preselects its expiration month and year, or placeholders when none is saved. The
 * save command rebuilds the expiration date from the two selections, validates the card data, and
 * registers the card with the payment provider. If that succeeds, it saves the masked card details
 * with the returned authorization data and closes the view. IsBusy is set at the start of each
 * operation and reset after it, and errors are shown in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using CoreClient.Validations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;

namespace CoreClient.ViewModels
{
	/// <summary>
	/// ViewModel for Payment Method
	/// </summary>
	public class PaymentMethodViewModel : ViewModelBase
	{
		private MvxCommand _saveCommand;
		private readonly CreditCardValidator _dataValidator;
		/// <summary>
		/// Copy of the global payment method list; it is also exposed as CardTypeSource.
		/// </summary>
		private readonly List<PaymentMethod> _paymentMethods;
		private CreditCardData _data;

		/// <summary>
		/// constructor for <see cref="PaymentMethodViewModel"/>
		/// </summary>
		public PaymentMethodViewModel()
		{
			_paymentMethods = App.GetFromGlobalData<List<PaymentMethod>>("PaymentMethods").ToList();
			CardTypeSource = _paymentMethods;
			// The placeholder comes first, then "01" to "12", giving 13 entries; index 0 is the
			// "nothing chosen" entry that Start selects when no card is saved.
			CardExpirationMonthSource = new List<string> { Strings.CreditCartEmptyMonthPlaceHolder }.Union(Enumerable.Range(1, 12).Select(d => d.ToString("D2"))).ToList();
			// The placeholder comes first, then the current year and following years; with a
			// constant of 10 and current year Y, the years run from Y to Y+9.
			CardExpirationYearSource = new List<string> { Strings.CreditCartEmptyYearPlaceHolder }.Union(Enumerable.Range(DateTime.Now.Year, Constants.Preferences.YearsEntriesForCreditCardValidityDate).Select(d => d.ToString())).ToList();
			_dataValidator = new CreditCardValidator();
		}

		/// <summary>
		/// CreditCardData
		/// </summary>
		public CreditCardData Data
		{
			get { return _data; }
			// Setting Data also raises change notifications for both expiration selections, whose
			// own setters raise none, so bound pickers refresh only through this setter.
			set
			{
				_data = value;
				RaisePropertyChanged(() => Data);
				RaisePropertyChanged(() => CreditCardExpirationMonthSelected);
				RaisePropertyChanged(() => CreditCardExpirationYearSelected);
			}
		}

		/// <summary>
		/// Card Types
		/// </summary>
		public List<PaymentMethod> CardTypeSource { get; set; }

		/// <summary>
		/// Expiration months
		/// </summary>
		public List<string> CardExpirationMonthSource { get; set; }

		/// <summary>
		/// Expiration years
		/// </summary>
		public List<string> CardExpirationYearSource { get; set; }

		/// <summary>
		/// Month to be Expired
		/// </summary>
		public string CreditCardExpirationMonthSelected { get; set; }

		/// <summary>
		/// Year to Be Expired
		/// </summary>
		public string CreditCardExpirationYearSelected { get; set; }

		/// <summary>
		/// Save command
		/// </summary>
		public MvxCommand SaveCommand
		{
			get { return _saveCommand ?? (_saveCommand = new MvxCommand(async () => await SaveCardAsync())); }
		}

		/// <summary>
		/// Function to Start
		/// </summary>
		public override async void Start()
		{
			base.Start();
			try
			{
				IsBusy = true;
				var loadPaymentInfoResponse = await WebService.LoadPaymentInfoAsync();
				// A null payment method means no card is saved yet, so the card number is cleared
				// and both pickers fall back to their placeholder entries.
				if (loadPaymentInfoResponse.CardData.PaymentMethod != null)
				{
					CreditCardExpirationMonthSelected = loadPaymentInfoResponse.CardData.ExpirationDate.Month.ToString("D2");
					CreditCardExpirationYearSelected = loadPaymentInfoResponse.CardData.ExpirationDate.Year.ToString();
				}
				else
				{
					loadPaymentInfoResponse.CardData.CardNumber = string.Empty;
					CreditCardExpirationYearSelected = CardExpirationYearSource[0];
					CreditCardExpirationMonthSelected = CardExpirationMonthSource[0];
				}
				Data = loadPaymentInfoResponse.CardData;
			}
			catch (Exception e)
			{
				DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.PaymentMethodErrorLoading);
			}
			// Runs after both the success path and the catch, so the busy flag is cleared either
			// way.
			IsBusy = false;
		}

		private async Task SaveCardAsync()
		{
			try
			{
				IsBusy = true;
				var principal = App.GetFromGlobalData<Principal>("Principal");
				DateTime expirationDate;
				// Month and year are joined into a day-month-year string such as "1 03 2027",
				// which parses under this culture as 1 March 2027; if a placeholder is still
				// selected, parsing fails and expirationDate stays default(DateTime).
				DateTime.TryParse(string.Format("1 {0} {1}", CreditCardExpirationMonthSelected, CreditCardExpirationYearSelected), new CultureInfo("fr-BE"), DateTimeStyles.None, out expirationDate);
				Data.ExpirationDate = expirationDate;
				if (ValidateData(_dataValidator, Data))
				{
					// The final argument tells the provider whether the customer already has a
					// provider token.
					var response = await WebService.RegisterPaymentAsync(new RegisterPaymentRequest(principal.Customer.CustomerId, Data.PaymentMethod, Data.CardNumber, Data.ExpirationDate, principal.Customer.PspReferenceId, Data.CCV, !string.IsNullOrEmpty(principal.Customer.PspToken)));
					if (response.IsSuccess)
					{
						Data.PspAuthorizationDate = response.PaymentAuthorizationDate;
						Data.PspAuthorizationTransactionId = response.PaymentAuthorizationTransaction;
						Data.PspToken = response.PaymentToken;
						// The card details are saved only after the provider authorizes them, and
						// only the masked card number is sent.
						var savePaymentInfoResponse = await WebService.SavePaymentInfoAsync(new SavePaymentInfoRequest(
							Data.PaymentMethod.Id,
							Data.CardholderName,
							Data.CardNumberMasked,
							Data.ExpirationDate,
							Data.CCV,
							response.PaymentAuthorizationTransaction,
							response.PaymentAuthorizationDate.GetValueOrDefault(),
							response.PspReferenceId.Value,
							response.PaymentToken
							));
						if (savePaymentInfoResponse.IsSuccess)
						{
							// Closing returns before the busy flag is reset below.
							Close(this);
							return;
						}
						else
						{
							await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), savePaymentInfoResponse.HasValidationMessages ? savePaymentInfoResponse.ValidationMessages : Strings.RegistrationErrorMessage, DialogType.OK);
						}
					}
					else
					{
						await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), response.HasValidationMessages ? response.ValidationMessages : Strings.RegistrationErrorMessage, DialogType.OK);
					}
				}
				else
				{
					// Validation messages are de-duplicated and joined, one per line, into a
					// single dialog.
					var error = string.Join(Environment.NewLine, Errors.Select(i => i.Value).Distinct());
					await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), error, DialogType.OK);
				}
			}
			catch (Exception)
			{
				DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.PaymentMethodSaveError);
			}
			IsBusy = false;
		}
	}
}
