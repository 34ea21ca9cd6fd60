// Stands in for the Android device: what AndroidClient's Setup (InitializeFirstChance, the
// Messenger plugin bootstrap, the view presenter) and SplashScreen do for the app at run time.
using System;
using System.IO;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Views;
using CoreClient.Interfaces;
using CoreClient.ViewModels;

namespace RaltaZoDevice
{
    public static class DeviceHost
    {
        /// <summary>
        /// Registers the device services, creates and initializes CoreClient.App, runs
        /// SplashScreenViewModel.StartAsync() and then serves the screens on the main thread until
        /// the app terminates, the user quits or the input ends. Returns the exit code: 0, or 1 when
        /// the app crashed. echo writes each line read back to the output (for piped input).
        /// </summary>
        public static int Start(TextReader input, TextWriter output, string preferencesPath, bool echo = true)
        {
            output = TextWriter.Synchronized(output);
            var mainThread = new MainThread(input, output, echo);
            var presenter = new ConsolePresenter(mainThread, output);

            // What the MvvmCross Android setup registers for itself: the UI thread and the presenter.
            Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(mainThread);
            Mvx.RegisterSingleton<IMvxViewPresenter>(presenter);
            // MessengerPluginBootstrap: the Messenger plugin's loader registers the hub.
            Mvx.RegisterSingleton(new Func<IMvxMessenger>(() => new MvxMessengerHub()));

            // Setup.InitializeFirstChance: each service is made once, on first use. (Its certificate
            // callback accepts only certificates without errors, which is the default here.)
            Mvx.RegisterSingleton(new Func<IDialogService>(() => new ConsoleDialogService(mainThread, output)));
            Mvx.RegisterSingleton(new Func<IPlatformSpecificServices>(() => new ConsolePlatformServices(mainThread, output)));
            Mvx.RegisterSingleton(new Func<IPreferencesService>(() => new FilePreferencesService(preferencesPath, presenter)));
            Mvx.RegisterSingleton(new Func<IGPSService>(() => new ConsoleGPSService(mainThread, output)));
            Mvx.RegisterSingleton(new Func<ITimer>(() => new ConsoleTimer(mainThread)));

            // Setup.CreateApp, then the app's own initialization.
            var app = new CoreClient.App();
            app.Initialize();

            // SplashScreen.OnResume: the splash view model is made by hand, not through Mvx.
            var splash = new SplashScreenViewModel();
            mainThread.Post(async _ => await splash.StartAsync(), null);

            return mainThread.Run(presenter.Execute, presenter.DrawIfChanged, presenter.IsBusy);
        }
    }
}
