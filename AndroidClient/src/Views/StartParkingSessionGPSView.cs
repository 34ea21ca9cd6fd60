/*
 * Shows the GPS-based start-parking screen: a swipeable flipper of pages with a bouncing swipe
 * hint, plus lifecycle calls into the view model. OnCreate sets the layout and attaches a swipe
 * touch listener to the flipper. Focus changes replay the hint animation, and resume and pause
 * call OnMadeVisible() and OnPause(). Back asks the view model to go to the main menu and then
 * runs the base back handling.
 */
#region using


using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Cirrious.CrossCore.CrossPlatform;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Views;

using CoreClient.ViewModels;

using Flow.RaltaZo.Domain.Configurations;

#endregion;

namespace AndroidClient.Views
{
    [Activity(Label = "StartParkingSessionGPSView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class StartParkingSessionGPSView : CustomMenuActivityBase
    {
        public StartParkingSessionGPSView()
        {
        }

        public new StartParkingSessionGPSViewModel ViewModel
        {
            get { return (StartParkingSessionGPSViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.StartParkingSessionGPSView);

            var flipper = FindViewById<ViewFlipper>(Resource.Id.flipper);
            // The listener gets a reference to the same flipper whose touches it receives.
            flipper.SetOnTouchListener(new ViewFlipperSwipeListener { ViewFlipper = flipper });

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// Runs on both gaining and losing window focus; each call loads a fresh animation and
        /// restarts it on the hint image.
        /// </summary>
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            var swipeImageView = FindViewById<ImageView>(Resource.Id.swipeAnimation);
            var swipe = AnimationUtils.LoadAnimation(this, Resource.Animation.SwipeBounceAnimation);

            swipeImageView.StartAnimation(swipe);
        }

        public override void OnBackPressed()
        {
            ViewModel.NavigateToMainMenu();
            base.OnBackPressed();
        }

        protected override void OnResume()
        {
            base.OnResume();

            this.ViewModel.OnMadeVisible();
        }

        protected override void OnPause()
        {
            base.OnPause();

            this.ViewModel.OnPause();
        }
    }


}
