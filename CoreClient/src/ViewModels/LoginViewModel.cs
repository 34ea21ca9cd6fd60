/*
 * Drives the sign-in screen: the view binds its input to Request, and LoginCommand runs
 * LoginAsync, which validates the request, calls the web service and branches on the logon result.
 * On success, or when a password change is required, it stores the returned principal and applies
 * the locale before moving on and closing itself. A blocked account is sent back to the welcome
 * screen. Other results and validation failures only show a dialog and leave the screen open for
 * another try.
 */
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Resources;
using CoreClient.Validations;
using System;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace CoreClient.ViewModels
{
    public class LoginViewModel : ViewModelBase
    {
        readonly LoginDataValidator _loginDataValidator;
        private MvxCommand _resetPasswordCommand;
        private MvxCommand _loginCommand;

        public LoginViewModel() : base()
        {
            this._loginDataValidator = new LoginDataValidator();
            this.Request = new LogonRequest();
        }

        public MvxCommand ResetPasswordCommand
        {
            // Built on first access and reused afterwards; the email currently in Request is
            // passed as the navigation parameter to the reset screen.
            get { return _resetPasswordCommand ?? (_resetPasswordCommand = new MvxCommand(() => base.ShowViewModel<ResetPasswordViewModel>(this.Request.Email))); }
        }
        public MvxCommand LoginCommand
        {
            // MvxCommand takes a plain action, so the command does not wait for LoginAsync; IsBusy
            // is what marks a login still in progress.
            get { return _loginCommand ?? (_loginCommand = new MvxCommand(async () => await this.LoginAsync())); }
        }

        private async Task LoginAsync()
        {
            string msg = string.Empty;
            this.IsBusy = true;
            try
            {
                // The else branch builds its message from base.Errors keyed by field name, while
                // an exception raised during validation lands in the general catch below.
                if (base.ValidateData(_loginDataValidator, this.Request, throwException: true))
                {
                    var response = await base.WebService.LoginAsync(this.Request);
                    switch (response.LogonResult)
                    {
                        case LogonResultType.Success:
                            // The principal is saved and the locale applied before navigating, and
                            // this screen closes only after navigation has been requested.
                            await base.SaveUserDataAsync(response.Principal);
                            await base.PreferencesService.SetLocaleAsync(false);
                            await base.NavigateToParkingAsync();
                            base.Close(this);
                            return;
                        case LogonResultType.MustChangePassword:
                            // The dialog is awaited first, so the user acknowledges it before the
                            // principal is saved and the server-mode password change screen opens.
                            await base.DialogService.ShowDialogAsync(Strings.Warning.ToUpper(), Strings.AccountMustChangePassword, DialogType.OK);
                            await base.SaveUserDataAsync(response.Principal);
                            await base.PreferencesService.SetLocaleAsync(false);
                            base.ShowViewModel<ChangePasswordViewModel>(new ChangePasswordModeDTO(ChangePasswordMode.Server));
                            base.Close(this);
                            return;
                        case LogonResultType.UserBlocked:
                            await base.DialogService.ShowDialogAsync(Strings.Warning.ToUpper(), Strings.AccountClosed, DialogType.OK);
                            base.ShowViewModel<WelcomeViewModel>();
                            base.Close(this);
                            return;
                        case LogonResultType.MustVerifyAccount:
                            await base.DialogService.ShowDialogAsync(Strings.Info.ToUpper(), Strings.AccountMustVerifyAccount, DialogType.OK);
                            // The account is not yet usable, so the screen stays open and the
                            // method goes on to clear IsBusy.
                            break;
                        case LogonResultType.UserNameOrPasswordIncorrect:
                            // Messages returned by the server take priority over the local
                            // wrong-credentials text.
                            await base.DialogService.ShowDialogAsync(Strings.Warning.ToUpper(),
                                                                     response.HasValidationMessages ? response.ValidationMessages : Strings.AccountMustPasswordUserNameError,
                                                                     DialogType.OK);
                            break;
                        default:
                            await base.DialogService.ShowDialogAsync(Strings.Error.ToUpper(),
                                                                     response.HasValidationMessages ? response.ValidationMessages : Strings.LoginErrorMessage, DialogType.OK);
                            break;
                    }
                }
                else
                {
                    // With errors under both Email and Password, msg becomes the username message,
                    // a newline, then the password message. With only Password, it is just the
                    // password message with no leading newline. With errors under neither key, msg
                    // stays empty and the generic LoginValidationError text is shown.
                    msg = string.Empty;
                    if (base.Errors.ContainsKey("Email"))
                        msg = $"{CoreClient.Resources.Strings.ValidationUsernameEmptyField}";
                    if (base.Errors.ContainsKey("Password"))
                        msg += $"{(string.IsNullOrEmpty(msg) ? string.Empty : Environment.NewLine)}{CoreClient.Resources.Strings.ValidationPasswordEmpty}";
                    if (string.IsNullOrEmpty(msg))
                    {
                        await base.DialogService.ShowDialogAsync(Strings.Error.ToUpper(), CoreClient.Resources.Strings.LoginValidationError, DialogType.OK);
                    }
                    else
                        await base.DialogService.ShowDialogAsync(Strings.Error.ToUpper(), msg, DialogType.OK);
                }
            }
            catch (global::System.ServiceModel.EndpointNotFoundException)
            {
                // This more specific catch must stay ahead of the general one, or an unreachable
                // service would get the generic login error text instead.
                base.DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.ErrorServiceUnreachable);
            }
            catch (global::System.Exception)
            {
                base.DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.LoginErrorMessage);
            }

            // Reached after the outcomes that only show a dialog and after caught exceptions; the
            // three cases that close the screen return before this line.
            this.IsBusy = false;
        }

        /// <summary>
        /// Set to an empty LogonRequest in the constructor and filled in through the view's
        /// bindings.
        /// </summary>
        public LogonRequest Request { get; set; }

        public override void Back()
        {
            base.ShowViewModel<WelcomeViewModel>();
            base.Close(this);
        }
    }
}
