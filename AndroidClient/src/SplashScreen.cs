/*
 * Launcher activity that shows the splash layout in portrait, with no history entry. It starts its
 * own view model every time it resumes.
 */
using Android.App;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using CoreClient.ViewModels;
using Android.Content.PM;

namespace AndroidClient
{
    [Activity(Label = "RaltaZo"
              , MainLauncher = true
              , Icon = "@drawable/icon"
              , Theme = "@style/Theme.Splash"
              , NoHistory = true
              , ScreenOrientation = ScreenOrientation.Portrait
     )]
    public class SplashScreen : MvxSplashScreenActivity
    {
        private SplashScreenViewModel _viewModel;
        /// <summary>
        /// The new ViewModel hides the base property and creates a SplashScreenViewModel directly
        /// on first access rather than taking one from the framework.
        /// </summary>
        public new SplashScreenViewModel ViewModel { get { return this._viewModel ?? (this._viewModel = new SplashScreenViewModel()); } }

        public SplashScreen () : base (Resource.Layout.splash_screen)
        {

        }

        /// <summary>
        /// Left empty; start-up work is driven from OnResume instead.
        /// </summary>
        public override void InitializationComplete ()
        {
        }

        /// <summary>
        /// This is async void because the lifecycle override's signature is fixed; StartAsync runs
        /// again on every resume.
        /// </summary>
        protected async override void OnResume()
        {
            base.OnResume();

            await ViewModel.StartAsync();
        }
    }
}
