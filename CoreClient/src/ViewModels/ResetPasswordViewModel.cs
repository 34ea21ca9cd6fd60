/*
 * Collects an email address, checks it with a validator, and asks the web service to reset that
 * account's password. On success it shows a confirmation and navigates to the login view;
 * validation or service failures are reported in error dialogs.
 */
using System;
using System.Threading.Tasks;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Resources;
using CoreClient.Validations;

namespace CoreClient.ViewModels
{
	/// <summary>
	/// ViewModel for reset password
	/// </summary>
	public class ResetPasswordViewModel : ViewModelBase
	{
		private string _email;
		private MvxCommand _resetPasswordCommand;
		private readonly ResetPasswordValidator _requestValidator;

		/// <summary>
		/// Constructor <see cref="ResetPasswordViewModel"/>
		/// </summary>
		public ResetPasswordViewModel()
		{
			_requestValidator = new ResetPasswordValidator();
		}

		/// <summary>
		/// Email
		/// </summary>
		public string Email
		{
			get { return _email; }
			set
			{
				_email = value;
				RaisePropertyChanged(() => Email);
			}
		}

		/// <summary>
		/// Reset Password Command
		/// </summary>
		public MvxCommand ResetPasswordCommand
		{
			get { return _resetPasswordCommand ?? (_resetPasswordCommand = new MvxCommand(async () => await ResetPassword())); }
		}

		/// <summary>
		/// Initialization
		/// </summary>
		/// <param name="email"></param>
		public void Init(string email)
		{
			Email = email;
		}

		private async Task ResetPassword()
		{
			try
			{
				IsBusy = true;
				// An invalid email gets one generic message rather than the individual validation
				// errors.
				if (ValidateData(_requestValidator, Email))
				{
					var response = await WebService.ResetPasswordAsync(new ResetPasswordRequest(Email));
					if (response.IsSuccess)
					{
						await DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ResetPasswordSucceed, DialogType.OK);
						ShowViewModel<LoginViewModel>();
					}
					else
					{
						// Service failures show the messages the response returns.
						await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), response.ValidationMessages, DialogType.OK);
					}
				}
				else
				{
					await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.ResetPasswordValidationFailed, DialogType.OK);
				}
			}
			catch (Exception)
			{
				DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.ResetPasswordErrorMessage);
			}
			// Reached after success, handled failures, and exceptions alike, so the busy flag is
			// always cleared.
			IsBusy = false;
		}
	}
}
