/*
 * Configures MvvmCross for Android. It creates the core App and a debug trace, registers the
 * platform services, installs a certificate check, adds two custom binding targets and loads the
 * Messenger plugin. Service registration happens in InitializeFirstChance, so the services are in
 * the container before the core app starts resolving them.
 */
using System;
using System.Net;
using System.Net.Security;
using CoreClient;
using AndroidClient.CustomBindings;
using AndroidClient.Services;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.Plugins;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.Binding.Binders;
using Cirrious.MvvmCross.Binding.Bindings.Target;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid.Binders;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.Plugins.Visibility;
using CoreClient.Interfaces;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Util;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;
using AndroidClient.Controls;

namespace AndroidClient
{
    public class Setup : MvxAndroidSetup
    {
        public Setup (Context applicationContext)
            : base(applicationContext)
        {
        }

        protected override IMvxApplication CreateApp ()
        {
            return new CoreClient.App();
        }

        protected override IMvxTrace CreateDebugTrace ()
        {
            return new DebugTrace();
        }

        protected override void InitializeFirstChance()
        {
            base.InitializeFirstChance();

            // This process-wide callback accepts a server certificate only when no SSL policy
            // error is reported.
            ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) =>
            {
                return sslerror == SslPolicyErrors.None;
            };

            // Registering a factory makes the container create each service once, on first
            // resolve, and then share that instance.
            Mvx.RegisterSingleton(new Func<IDialogService> (() => { return new DialogService (); }));
            Mvx.RegisterSingleton(new Func<IPlatformSpecificServices> (() => { return new AndroidServices (); }));
            Mvx.RegisterSingleton(new Func<IPreferencesService> (() => { return new PreferencesService (); }));
            Mvx.RegisterSingleton(new Func<IGPSService> (() => { return new GPSService (); }));
			Mvx.RegisterSingleton(new Func<ITimer> (() => { return new AndroidTimer (); }));
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);

            // This lets layouts bind the "Background" property of a TableRow through
            // TableRowBackgroundBinding.
            registry.RegisterFactory(new MvxCustomBindingFactory<TableRow>("Background", view => new TableRowBackgroundBinding(view)));
			// The target property name "ItemSource" must match the binding text in layouts
			// exactly.
			registry.RegisterFactory(new MvxCustomBindingFactory<ViewFlipper>("ItemSource", view => new ViewFlipperItemSourceBinding(view)));
        }


        public override void LoadPlugins (Cirrious.CrossCore.Plugins.IMvxPluginManager pluginManager)
        {
            base.LoadPlugins (pluginManager);
            // The Messenger plugin is loaded explicitly in addition to whatever the base setup
            // loads.
            pluginManager.EnsurePluginLoaded<Cirrious.MvvmCross.Plugins.Messenger.PluginLoader>();
        }
    }
}
