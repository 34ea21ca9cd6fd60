/*
 * Shows the first screen, with Dutch and French language buttons and a version label, no action
 * bar and no entry transition. OnCreate inflates the bound layout, keeps the two buttons in
 * fields, fills in the version text and styles the buttons by the device UI language. The
 * SetContentView override then sets the light typeface on the other language's button. Back sends
 * the user to the home screen instead of closing this activity.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;

using CoreClient.ViewModels;

namespace AndroidClient.Views
{
    [Activity(Label = "WelcomeView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class WelcomeView : CustomActivityBase
    {
        private Button _buttonnl;
        private Button _buttonfr;

        public WelcomeView()
        {
        }


        public new WelcomeViewModel ViewModel
        {
            get { return (WelcomeViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            OverridePendingTransition(0, 0);

            var view = this.BindingInflate(Resource.Layout.WelcomeView, null);
            _buttonnl = view.FindViewById<Button>(Resource.Id.buttonnl);
            _buttonfr = view.FindViewById<Button>(Resource.Id.buttonfr);
            // The label is "BETA " followed by the version name from the installed package info.
            var versionString = string.Format("BETA {0}", ApplicationContext.PackageManager.GetPackageInfo(PackageName, 0).VersionName);
            var textView = view.FindViewById<TextView>(Resource.Id.versionTextView);
            textView.Text = versionString;

            // For example, a French UI culture gives "fr", so the French button gets the platform
            // text style and the Dutch one the light font. Any other language, such as "nl" or
            // "en", takes the opposite branch.
            if (System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
            {
                _buttonfr.SetTextAppearance(this, Resource.Style.textStylePlatform);
                _buttonnl.SetTypeface(_lightFont, TypefaceStyle.Normal);
            }
            else
            {
                _buttonnl.SetTextAppearance(this, Resource.Style.textStylePlatform);
                _buttonfr.SetTypeface(_lightFont, TypefaceStyle.Normal);
            }

            SetContentView(view);
            this.ActionBar.Hide();
        }

        public override void OnBackPressed()
        {
            // Starting the home intent in a new task puts the app in the background, and this
            // activity stays as it is.
            Intent intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryHome);
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(intent);
        }

        /// <summary>
        /// This reads both button fields, so they must be assigned before any call; OnCreate looks
        /// them up before calling it.
        /// </summary>
        public override void SetContentView(View view)
        {
            base.SetContentView(view);

            if (System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
            {
                _buttonnl.SetTypeface(_lightFont, TypefaceStyle.Normal);
            }
            else
            {
                _buttonfr.SetTypeface(_lightFont, TypefaceStyle.Normal);
            }
        }
    }

}
