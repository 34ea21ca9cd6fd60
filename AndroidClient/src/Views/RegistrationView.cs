/*
 * Shows the registration screen, binds its layout to the view model, and makes two terms text
 * views open their links in another app. The layout is inflated with bindings first, the text
 * views are looked up in that inflated tree, and only then is the tree set as content. NoHistory
 * removes the activity from the back stack once the user leaves it. The back key and the up arrow
 * both go to the view model's Back().
 */
#region using

using System;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;

using CoreClient.ViewModels;

using Flow.RaltaZo.Domain.Configurations;

#endregion

namespace AndroidClient.Views
{
    [Activity(Label = "RegistrationView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, NoHistory = true, WindowSoftInputMode = SoftInput.StateVisible)]
    public class RegistrationView : CustomActivityBase
    {
        private TextView _conditionalTermsTextView;
        private TextView _mobileTermsTextView;

        public RegistrationView()
        {
        }

        public new RegistrationViewModel ViewModel
        {
            get { return (RegistrationViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var view = this.BindingInflate(Resource.Layout.RegistrationView, null);
            _conditionalTermsTextView = view.FindViewById<TextView>(Resource.Id.tv_terms1);
            _mobileTermsTextView = view.FindViewById<TextView>(Resource.Id.tv_terms2);

            // Each handler reads its URL from the settings when the text view is clicked, not once
            // at creation.
            _conditionalTermsTextView.Click += (sender, args) => LaunchBrowser(AppSettings.ConditionalTermsURL.Value);
            _mobileTermsTextView.Click += (sender, args) => LaunchBrowser(AppSettings.MobileTermsURL.Value);

            SetContentView(view);
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            ViewModel.Back();
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            ViewModel.Back();
        }

        /// <summary>
        /// Opens url through an ACTION_VIEW intent and leaves the choice of handling app to
        /// Android.
        /// </summary>
        private void LaunchBrowser(string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Intent(Intent.ActionView, uri);

            StartActivity(intent);
        }
    }
}
