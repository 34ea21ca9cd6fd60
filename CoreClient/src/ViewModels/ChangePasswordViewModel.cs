/*
 * Changes the user's password and then signs the user in again. ChangePasswordCommand runs
 * ChangePassword, which validates Data locally and sends the old and new password. On success it
 * stores the returned user token, saves preferences, reinitializes the Lifestyle<string,
 * IPrincipal> cache and authenticates again before saving the returned principal as user data.
 * Init sets the mode; in Server mode a successful change continues to the parking screen. Every
 * outcome shows a dialog, and only success and a failed re-authentication close the view.
 */
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using CoreClient.Validations;
using Flow.RaltaZo.Domain.Security;
using Braterio.Framework.Construction;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace CoreClient.ViewModels
{
    public class ChangePasswordViewModel : ViewModelBase
    {
        private MvxCommand _changePasswordCommand;
        private ChangePasswordMode _mode;

        public ChangePasswordViewModel()
        {
            Data = new ChangePasswordData();
        }

        public ChangePasswordData Data { get; set; }

        public MvxCommand ChangePasswordCommand
        {
            get
            {
                return _changePasswordCommand ?? (_changePasswordCommand = new MvxCommand(async () => await ChangePassword()));
            }
        }

        private async Task ChangePassword()
        {
            try
            {
                IsBusy = true;
                if (ValidateData(new ChangePasswordDataValidator(), Data))
                {
                    var response = await WebService.ChangePasswordAsync(new ChangePasswordRequest(Data.OldPassword, Data.NewPassword));
                    if (response.IsSuccess)
                    {
                        // The token is saved before re-authentication, so the new credentials are
                        // already persisted if the following sign-in fails.
                        PreferencesService.UserToken = response.NewUserToken;
                        await PreferencesService.SavePreferencesAsync();
                        Lifestyle<string, IPrincipal>.Reinitialize();
                        var authResponse = await WebService.AuthenticateAsync(new AuthenticateRequest(UserToken.Value));
                        if (!authResponse.IsSuccess)
                        {
                            await DialogService.ShowDialogAsync(Strings.Warning.ToUpper(), Strings.AuthenticationError, DialogType.OK);
                            // After a failed sign-in the user is sent back to the welcome screen
                            // and no user data is saved.
                            ShowViewModel<WelcomeViewModel>();
                            Close(this);
                            IsBusy = false;
                            // This return skips the IsBusy reset at the end of the method, so the
                            // flag is cleared here.
                            return;
                        }
                        await SaveUserDataAsync(authResponse.Principal);
                        await DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.ChangePasswordSucceed, DialogType.OK);
                        if (_mode == ChangePasswordMode.Server)
                        {
                            await NavigateToParkingAsync();
                        }
                        Close(this);
                    }
                    else
                    {
                        // A rejected change keeps this view open; validation messages from the
                        // server take priority over the generic error text.
                        await DialogService.ShowDialogAsync(Strings.Error.ToUpper(),
                            response.HasValidationMessages
                                ? response.ValidationMessages
                                : Strings.ChangePasswordError, DialogType.OK);
                    }
                }
                else
                {
                    // Validation can put the same text under several property keys; Distinct shows
                    // it once, so two keys both holding "Passwords do not match" produce a single
                    // line.
                    string msg = String.Join(Environment.NewLine, Errors.Select(i => i.Value).Distinct());
                    await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), msg, DialogType.OK);
                }
            }
            catch (Exception)
            {
                DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.ChangePasswordError, DialogType.OK);
            }
            IsBusy = false;
        }

        public void Init(ChangePasswordModeDTO modeDTO)
        {
            // A null parameter falls back to Menu mode, which does not navigate to parking after
            // success.
            _mode = (modeDTO == null) ? ChangePasswordMode.Menu : modeDTO.Mode;
        }
    }
}
