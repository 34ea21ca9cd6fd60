/*
 * Shows the screen for starting a parking session from a selected history entry, in portrait with
 * the up arrow shown. Each time the activity resumes, including right after creation, it calls the
 * view model's OnMadeVisible(). There is no matching pause call, and back keeps the inherited
 * handling.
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
    [Activity(Label = "StartParkingSessionHistorySelectedView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class StartParkingSessionHistorySelectedView : CustomMenuActivityBase
    {
        public StartParkingSessionHistorySelectedView()
        {
        }

        public new StartParkingSessionHistorySelectedViewModel ViewModel
        {
            get { return (StartParkingSessionHistorySelectedViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.StartParkingSessionHistorySelectedView);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnResume()
        {
            base.OnResume();

            this.ViewModel.OnMadeVisible();
        }
    }
}
