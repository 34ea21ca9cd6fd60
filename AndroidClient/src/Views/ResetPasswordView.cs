/*
 * Shows the password reset screen in portrait with the keyboard visible and sends up-arrow
 * selections to the view model's Back(). The back key is not overridden here, so it keeps the
 * inherited handling.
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
    [Activity(Label = "ResetPasswordView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateVisible)]
    public class ResetPasswordView : CustomActivityBase
    {
        public ResetPasswordView()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.ResetPasswordView);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public new ResetPasswordViewModel ViewModel
        {
            get { return (ResetPasswordViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        /// <summary>
        /// Any option item calls Back() first, then the base result is returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            ViewModel.Back();
            return base.OnOptionsItemSelected(item);
        }
    }
}
