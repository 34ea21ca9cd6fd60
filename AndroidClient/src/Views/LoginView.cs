/*
 * Shows the login screen in portrait with the keyboard visible. Both the action-bar up arrow and
 * the hardware back key go to the view model's Back() instead of the default handling.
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
    [Activity(Label = "LoginView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateVisible)]
    public class LoginView : CustomActivityBase
    {
        public LoginView()
        {
        }

        public new LoginViewModel ViewModel
        {
            get { return (LoginViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }




        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.LoginView);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// There is no item id check, so any option item calls Back() before the base handling
        /// runs.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            ViewModel.Back();
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Base is not called, so the activity is not finished here; leaving the screen depends on
        /// Back().
        /// </summary>
        public override void OnBackPressed()
        {
            ViewModel.Back();
        }
    }
}
