/*
 * Adds a license plate for the user: the typed number is validated locally, sent to the web
 * service, and the returned plate is stored in global data under "CurrentPlate". AddPlateCommand
 * runs AddPlateAsync, and Init sets the view mode that decides where navigation goes after saving.
 * Plate and LicensePlateNumber share one LicensePlate object, so the bound number writes straight
 * into the plate that is validated and sent.
 */
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;
using CoreClient.Validations;
using FluentValidation;
using System.Threading.Tasks;
using System;

namespace CoreClient.ViewModels
{
    public class AddLicensePlateViewModel : ViewModelBase
    {
        private MvxCommand _addPlateCommand;
        private IValidator _plateValidator;
        private LicencePlateViewMode _mode;

        public AddLicensePlateViewModel()
        {
            _plateValidator = new LicensePlateValidator();
        }

        private LicensePlate _plate = new LicensePlate();

        public LicensePlate Plate
        {
            get { return _plate; }
            set
            {
                _plate = value;
                // Replacing the whole plate changes the number shown, so the binding for
                // LicensePlateNumber is notified rather than one for Plate.
                RaisePropertyChanged(() => LicensePlateNumber);
            }
        }

        public MvxCommand AddPlateCommand
        {
            get
            {
                return _addPlateCommand ?? (_addPlateCommand = new MvxCommand(async () => await AddPlateAsync()));
            }
        }

        public string LicensePlateNumber
        {
            get { return Plate.Number; }
            set { Plate.Number = value; }
        }

        private async Task AddPlateAsync()
        {
            bool hasError = false;
            try
            {
                IsBusy = true;
                if (ValidateData(_plateValidator, Plate))
                {
                    AddPlateResponse plateResponse =
                        await
                            WebService.AddPlateAsync(new AddPlateRequest(Plate.Number,
                                Flow.RaltaZo.Domain.Contacts.CountryPlates.BE.Key.CountryPlateId));
                    App.AddToGlobalData("CurrentPlate", plateResponse.LicensePlate);
                }
                else
                {
                    // A validation failure shows the message stored under the "Number" key and
                    // returns early, leaving the view open so the number can be corrected; this is
                    // the only path that skips Close.
                    await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Errors["Number"], DialogType.OK);
                    IsBusy = false;
                    return;
                }
            }
            catch (Exception)
            {
                hasError = true;
            }
            if (hasError)
            {
                await DialogService.ShowDialogAsync(Strings.Error.ToUpper(), Strings.AddPlateErrorSaving, DialogType.OK);
            }
            // A web-service failure also reaches this point, so after the error dialog the view
            // closes as it does after success; on Android in Manager mode the plate selection view
            // opens first with the same mode.
            if (PlatformSpecificServices.OS == OSType.Android && _mode == LicencePlateViewMode.Manager)
            {
                ShowViewModel<SelectLicensePlateViewModel>(new LicencePlateViewModeDTO(_mode));
            }

            Close(this);
        }


        public void OnMadeVisible()
        {
        }

        public override void Back()
        {
            Close(this);
        }

        public void Init(LicencePlateViewModeDTO modeDTO)
        {
            // A null parameter falls back to Normal mode.
            _mode = (modeDTO == null) ? LicencePlateViewMode.Normal : modeDTO.Mode;
        }
    }
}
