/*
 * Edits, saves or deletes one license plate taken from app-wide global data, sends the change to
 * the web service, and then closes itself. Init records the view mode passed in a DTO,
 * OnMadeVisible loads the plate stored under "PlateToManage", and the two commands run the save
 * and delete flows. The mode decides what happens next: in Check mode a saved plate becomes
 * "CurrentPlate", and outside Manager mode a failed save or any delete reopens plate selection
 * with the same mode.
 */
namespace CoreClient.ViewModels
{
    using Cirrious.MvvmCross.ViewModels;
    using FluentValidation;
    using Models;
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Validations;

    public class LicensePlateDetailViewModel : ViewModelBase
    {
        private MvxCommand _addPlateCommand;
        private MvxCommand _deletePlateCommand;

        /// <summary>
        /// Created once in the constructor and reused by every save.
        /// </summary>
        private readonly IValidator _plateValidator;

        private LicensePlate _plate = null;
        /// <summary>
        /// Set only in Init, and left at the enum's default value when no DTO is passed.
        /// </summary>
        private LicencePlateViewMode _mode;

        public LicensePlateDetailViewModel()
        {
            _plateValidator = new LicensePlateValidator();
        }

        private bool IsManagerMode
        {
            get { return _mode == LicencePlateViewMode.Manager; }
        }

        /// <summary>
        /// Compares by Id rather than by reference, so a separately fetched copy of the same plate
        /// still matches; it reads _plate.Id, so Plate must already be set.
        /// </summary>
        private bool IsCurrentPlate
        {
            get
            {
                var currentPlate = App.GetFromGlobalData<LicensePlate>("CurrentPlate");
                return currentPlate != null && currentPlate.Id == this._plate.Id;
            }
        }

        public LicensePlate Plate
        {
            get { return _plate; }
            // Raises the change for LicensePlateNumber rather than Plate, so a control bound to
            // the number refreshes when a new plate is loaded.
            set
            {
                _plate = value;
                this.RaisePropertyChanged(() => this.LicensePlateNumber);
            }
        }

        public MvxCommand AddPlateCommand
        {
            // Built on first access and cached, so every binding gets the same command instance.
            get { return _addPlateCommand ?? (_addPlateCommand = new MvxCommand(async () => await this.SavePlateAsync())); }
        }

        public MvxCommand DeletePlateCommand
        {
            get { return _deletePlateCommand ?? (_deletePlateCommand = new MvxCommand(async () => await this.DeletePlateAsync())); }
        }

        /// <summary>
        /// Reads as an empty string while no plate is loaded, but the setter writes straight into
        /// Plate.Number and so needs a plate.
        /// </summary>
        public string LicensePlateNumber
        {
            get { return this.Plate != null ? Plate.Number : string.Empty; }
            set { this.Plate.Number = value; }
        }

        private async Task DeletePlateAsync()
        {
            IsBusy = true;
            bool hasErrors = false;

            try
            {
                // Any exception from the service only sets hasErrors; after the error dialog, the
                // flow navigates and closes just as it does on success.
                var response = await WebService.DeletePlateAsync(new Interfaces.DeletePlateRequest(Plate.Id));
            }
            catch (Exception e)
            {
                hasErrors = true;
            }

            if (hasErrors)
            {
                await DialogService.ShowDialogAsync(Resources.Strings.Error.ToUpper(), Resources.Strings.ManagePlateErrorDeleting, Interfaces.DialogType.OK);
            }

            if (!this.IsManagerMode)
            {
                // Passes the same mode on so the selection screen keeps behaving the way this
                // screen was opened.
                this.ShowViewModel<SelectLicensePlateViewModel>(new LicencePlateViewModeDTO(this._mode));
            }

            this.Close(this);
        }

        private async Task SavePlateAsync()
        {
            IsBusy = true;
            bool hasErrors = false;

            try
            {
                if (ValidateData(_plateValidator, Plate, true))
                {
                    var response = await WebService.SavePlateAsync(new Interfaces.SavePlateRequest(Plate));

                    // Only in Check mode does the plate returned by the service, not the local
                    // one, become the current plate.
                    if(this._mode == LicencePlateViewMode.Check)
                    {
                        App.AddToGlobalData("CurrentPlate", response.LicensePlate);
                    }
                }
                else
                {
                    await
                        DialogService.ShowDialogAsync(Resources.Strings.Error.ToUpper(), Errors["Number"],
                            Interfaces.DialogType.OK);

                    this.IsBusy = false;
                    return;
                }
            }
            catch (Exception e)
            {
                hasErrors = true;
            }

            if (hasErrors)
            {
                await DialogService.ShowDialogAsync(Resources.Strings.Error.ToUpper(), Resources.Strings.ManagePlateErrorSaving, Interfaces.DialogType.OK);

                if (!this.IsManagerMode)
                {
                    this.ShowViewModel<SelectLicensePlateViewModel>(new LicencePlateViewModeDTO(this._mode));
                }
            }

            this.Close(this);
        }

        public void OnMadeVisible()
        {
            // Reloads the plate each time the view is shown, then clears the busy flag that a save
            // or delete sets.
            this.Plate = App.GetFromGlobalData<LicensePlate>("PlateToManage");

            this.IsBusy = false;
        }

        public void Init(LicencePlateViewModeDTO modeDTO)
        {
            // A null DTO falls back to default(LicencePlateViewMode).
            this._mode = modeDTO == null ? default(LicencePlateViewMode) : modeDTO.Mode;
        }
    }
}
