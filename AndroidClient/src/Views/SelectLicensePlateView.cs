/*
 * Shows the license plate selection screen and passes activity lifecycle events to its view model.
 * Each resume calls OnMadeVisible() and each pause calls OnPausing(), both after the base
 * lifecycle call, so the view model hears every time the screen enters or leaves the foreground.
 * Up-arrow selections go to Back(), while the back key keeps the inherited handling.
 */
#region using


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.Droid.Views;

using CoreClient.ViewModels;

#endregion

namespace AndroidClient.Views
{
    [Activity(Label = "SelectLicensePlateView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SelectLicensePlateView : CustomActivityBase
    {
        public SelectLicensePlateView()
        {
        }

        public new SelectLicensePlateViewModel ViewModel
        {
            get { return (SelectLicensePlateViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.SelectLicensePlateView);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            ViewModel.Back();
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// This also runs right after the first OnCreate, so OnMadeVisible() fires on first display
        /// as well as on every return.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            this.ViewModel.OnMadeVisible();
        }

        protected override void OnPause()
        {
            base.OnPause();

            this.ViewModel.OnPausing();
        }
    }
}
