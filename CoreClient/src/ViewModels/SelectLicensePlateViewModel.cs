/*
 * Loads the current user's license plates from the web service and handles a chosen plate in one
 * of two modes set by Init. In manager mode, a picked plate is stored in global data as
 * "PlateToManage" and the detail view opens. Otherwise it is stored as "CurrentPlate" and this
 * view closes. Outside manager mode, the view listens for LicensePlateMessage between
 * OnMadeVisible and OnPausing, so Init must run first because the mode decides whether that
 * subscription happens.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Models;
using CoreClient.Interfaces;
using Cirrious.CrossCore;
using CoreClient.Resources;

namespace CoreClient.ViewModels
{
	public class SelectLicensePlateViewModel : ViewModelBase
	{
		#region ctor

		public SelectLicensePlateViewModel()
		{
			PlateList = new ObservableCollection<LicensePlate>();
		}

		#endregion

		#region Fields

		private LicensePlate _selectedPlate;
		private ObservableCollection<LicensePlate> _plateList;
		private MvxCommand _addPlateCommand;
		private IMvxMessenger _messenger;
		private MvxSubscriptionToken _subscriptionToken;
		private LicencePlateViewMode _mode;
		private string _activityTitle;

		#endregion

		#region Properties

		public bool IsManagerMode
		{
			get
			{
				return _mode == LicencePlateViewMode.Manager;
			}
		}

		public ObservableCollection<LicensePlate> PlateList
		{
			get { return _plateList; }
			set
			{
				_plateList = value;
				RaisePropertyChanged(() => PlateList);
			}
		}
		public string ActivityTitle
		{
			get { return _activityTitle; }
			set
			{
				_activityTitle = value;
				RaisePropertyChanged(() => ActivityTitle);
			}
		}

		public MvxCommand AddPlateCommand
		{
			// The command is created on first access and reused after that.
			get { return _addPlateCommand ?? (_addPlateCommand = new MvxCommand(() => AddPlate())); }
		}

		private void AddPlate()
		{
			// Passes the current mode on to the add screen, then closes this view.
			ShowViewModel<AddLicensePlateViewModel>(new LicencePlateViewModeDTO(_mode));
			Close(this);
		}


		public LicensePlate SelectedPlate
		{
			get { return _selectedPlate; }
			set
			{
				_selectedPlate = value;
				// Every assignment runs PlateSelected, including setting the same plate again or
				// null; a null is then stored in global data as it is.
				PlateSelected();
			}
		}

		public void Init(LicencePlateViewModeDTO modeDTO)
		{
			// A null DTO leaves the mode at the enum's zero value, which need not be Session, the
			// default of the DTO's parameterless constructor.
			_mode = modeDTO == null ? 0 : modeDTO.Mode;
			ActivityTitle = IsManagerMode ? Strings.ManagePlateTitle : Strings.SelectLicensePlateTitle;
		}


		#endregion

		#region Methods

		private void LicensePlateMessageReceived(LicensePlateMessage licensePlateMessage)
		{
			// A plate arriving by message is always opened for detail, whatever the mode, unlike
			// PlateSelected.
			App.AddToGlobalData("PlateToManage", licensePlateMessage.LicensePlate);
			ShowViewModel<LicensePlateDetailViewModel>(new LicencePlateViewModeDTO(_mode));
			Close(this);
		}

		private void PlateSelected()
		{
			// In manager mode this view stays open under the detail view.
			if (IsManagerMode)
			{
				App.AddToGlobalData("PlateToManage", SelectedPlate);
				ShowViewModel<LicensePlateDetailViewModel>(new LicencePlateViewModeDTO(_mode));
			}
			else
			{
				App.AddToGlobalData("CurrentPlate", SelectedPlate);
				Close(this);
			}
		}

		#endregion

		#region Overridden Methods

		public async Task OnMadeVisible()
		{
			IsBusy = true;

			try
			{
				if (!IsManagerMode)
				{
					_messenger = Cirrious.CrossCore.Mvx.Resolve<IMvxMessenger>();
					// The token is kept so OnPausing can unsubscribe; each call resubscribes and
					// overwrites the previous token.
					_subscriptionToken = _messenger.SubscribeOnMainThread<LicensePlateMessage>(LicensePlateMessageReceived);
				}

				// Empties the displayed list while the request runs.
				PlateList.Clear();

				GetPlatesByUserResponse result = await WebService.GetPlatesByUserAsync();

				// Assigns a new collection rather than filling the old one, so the setter raises
				// PropertyChanged and bindings pick up the new instance. A failure here or in the
				// request leaves the list empty and shows the error dialog.
				PlateList = new ObservableCollection<LicensePlate>(result.LicensePlates.Select(d => d));
			}
			catch (Exception)
			{
				DialogService.ShowDialog(Strings.Error.ToUpper(), Strings.SelectLicensePlateErrorLoading);
				IsBusy = false;
			}
			IsBusy = false;
		}

		public void OnPausing()
		{
			// Mirrors OnMadeVisible, which subscribes only outside manager mode.
			if (IsManagerMode)
				return;

			_messenger = Mvx.Resolve<IMvxMessenger>();
			_messenger.Unsubscribe<LicensePlateMessage>(_subscriptionToken);
		}

		public void BackToMainMenu()
		{
			ShowViewModel<MainMenuViewModel>();
		}

		#endregion
	}

	/// <summary>
	/// Carries the plate view mode between view models; without an argument it defaults to Session.
	/// </summary>
	public class LicencePlateViewModeDTO
	{
		public LicencePlateViewModeDTO(LicencePlateViewMode mode)
		{
			Mode = mode;
		}
		public LicencePlateViewModeDTO()
		{
			Mode = LicencePlateViewMode.Session;
		}
		public LicencePlateViewMode Mode { get; set; }
	}
}
