/*
 * Shows the parking history screen used to start a session and tells the view model through
 * OnMadeVisible() on every resume. Back first asks the view model to go to the main menu and then
 * runs the base back handling, so both happen on one key press.
 */
#region using


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.ViewModels;

using CoreClient.ViewModels;

#endregion

namespace AndroidClient.Views
{
    [Activity(Label = "StartParkingSessionHistoryView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class StartParkingSessionHistoryView : CustomMenuActivityBase
    {
        public StartParkingSessionHistoryView()
        {
        }

        public new StartParkingSessionHistoryViewModel ViewModel
        {
            get { return (StartParkingSessionHistoryViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.StartParkingSessionHistoryView);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// Called after OnCreate on first display and again on every return to the foreground.
        /// </summary>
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
