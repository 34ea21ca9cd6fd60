/*
 * Shows the manual entry screen for starting a parking session, in portrait with the up arrow
 * shown and the layout set from resources. On every resume, including the first after creation, it
 * calls the view model's OnMadeVisible(). Back asks the view model for the main menu and then runs
 * the inherited back handling.
 */
#region using


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using CoreClient.ViewModels;

#endregion

namespace AndroidClient.Views
{
    [Activity(Label = "StartParkingSessionManualView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class StartParkingSessionManualView : CustomMenuActivityBase
    {
        public StartParkingSessionManualView()
        {
        }
        public new StartParkingSessionManualViewModel ViewModel
        {
            get { return (StartParkingSessionManualViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
            SetContentView(Resource.Layout.StartParkingSessionManualView);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnResume()
        {
            base.OnResume();

            this.ViewModel.OnMadeVisible();
        }

        public override void OnBackPressed()
        {
            this.ViewModel.NavigateToMainMenu();
            base.OnBackPressed();
        }
    }
}
