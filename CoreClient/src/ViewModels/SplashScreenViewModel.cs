/*
 * Runs app startup. It first initialises with a culture picked from the UI language and loads
 * preferences and entities. If that fails, it shows an error and terminates; otherwise it tries an
 * automatic logon with the stored token. Network-type failures give a service-unreachable message.
 * Any other failure gives a fatal error and clears and saves the stored token before terminating.
 * AutologonAsync then authenticates, saves the user data and locale, and navigates according to
 * the result.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using System.Globalization;
using CoreClient.Resources;
using CoreClient.Interfaces;

namespace CoreClient.ViewModels
{
	public class SplashScreenViewModel : ViewModelBase
	{
		#region Constructor

		public SplashScreenViewModel()
		{
		}

		#endregion

		#region Methods

		public async Task StartAsync()
		{
			bool isDataException = false;
			bool isWebException = false;

			Start();

			try
			{
				var language = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
				// Only French maps to "fr-BE"; any other language, such as "en" or "de", maps to
				// "nl-BE".
				language = language.StartsWith("fr", StringComparison.OrdinalIgnoreCase) ? "fr-BE" : "nl-BE";
				await Task.Run(() =>
				{
					Bootstrapper.InitializeLifestyles(new System.Globalization.CultureInfo(language));
				});

				var preferencesService = Mvx.Resolve<IPreferencesService>();

				await preferencesService.LoadPreferencesAsync();
				await preferencesService.LoadEntitiesAsync();
			}
			catch (AggregateException ae)
			{
				foreach (var innerException in ae.InnerExceptions)
				{
					if (innerException is WebException)
						isWebException = true;

					else if (innerException is EndpointNotFoundException || innerException.InnerException is System.Net.Http.HttpRequestException)
						isWebException = true;

					else if (innerException is TimeoutException)
						isWebException = true;
				}
				// Every AggregateException counts as a data failure; the loop only decides whether
				// it is also a network one. HttpRequestException is checked one level deeper, as
				// the inner exception's own InnerException.
				isDataException = true;
			}
			catch (WebException ex)
			{
				// A cancelled request sets neither flag, so startup continues to autologon.
				if (ex.Status != WebExceptionStatus.RequestCanceled)
				{
					isDataException = true;
					isWebException = true;
				}
			}
			catch (EndpointNotFoundException)
			{
				isWebException = true;
				isDataException = true;
			}
			catch (TimeoutException)
			{
				isWebException = true;
				isDataException = true;
			}
			catch (Exception)
			{
				isDataException = true;
			}
			if (isDataException)
			{
				if (isWebException)
				{
					await DialogService.ShowDialogAsync("Error", Strings.ErrorServiceUnreachable);
				}
				else
				{
					await DialogService.ShowDialogAsync("Error", Strings.FatalError);
					PreferencesService.UserToken = null;
					await PreferencesService.SavePreferencesAsync();
				}
				PlatformSpecificServices.Terminate();
			}
			else
			{
				await AutologonAsync();
			}
		}

		private async Task AutologonAsync()
		{
			// With no stored token, the welcome screen is shown and no request is made.
			if (UserToken == null)
			{
				ShowViewModel<WelcomeViewModel>();
				return;
			}

			AuthenticateResponse response = null;
			bool isAuthenticationError = false;

			try
			{
				response = await WebService.AuthenticateAsync(new AuthenticateRequest(UserToken.Value));
			}
			catch (Exception)
			{
				isAuthenticationError = true;
			}

			// Any exception from authentication is fatal: the token is cleared and saved, then the
			// app terminates.
			if (isAuthenticationError)
			{
				await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.FatalError);
				PreferencesService.UserToken = null;
				await PreferencesService.SavePreferencesAsync();
				PlatformSpecificServices.Terminate();
				return;
			}

			// Runs for every result, including a blocked user, before the switch decides where to
			// navigate.
			await SaveUserDataAsync(response.Principal);
			await PreferencesService.SetLocaleAsync(false);

			switch (response.AuthenticationResult)
			{
				case AuthenticationResultType.Success:
					await NavigateToParkingAsync();
					return;

				case AuthenticationResultType.MustChangePassword:
					await DialogService.ShowDialogAsync(Strings.Warning.ToUpper(), Strings.AccountMustChangePassword);
					ShowViewModel<ChangePasswordViewModel>(new ChangePasswordModeDTO(ChangePasswordMode.Server));
					break;

				case AuthenticationResultType.UserBlocked:
					await DialogService.ShowDialogAsync(Strings.Warning.ToUpper(), Strings.AccountClosed);
					ShowViewModel<WelcomeViewModel>();
					break;

				// Any result not handled above falls back to the welcome screen.
				default:
					ShowViewModel<WelcomeViewModel>();
					break;
			}
		}

		#endregion
	}
}
