using System;
using System.Collections.Generic;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.Target;
using CoreClient.Models;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid.Platform;
using Android.Views;

namespace AndroidClient.CustomBindings
{
    /// <summary>
    /// Turns a sequence of parking meters into ViewFlipper pages, one inflated info layout per
    /// meter. Each new value clears the flipper and rebuilds every page, filling the page's text
    /// fields from its meter. Layouts are inflated through the current top activity, which is
    /// resolved from the MvvmCross container.
    /// </summary>
    public class ViewFlipperItemSourceBinding : MvxAndroidTargetBinding
    {
        private readonly ViewFlipper _viewFlipper;

        public ViewFlipperItemSourceBinding(object target) : base(target)
        {
            _viewFlipper = target as ViewFlipper;
        }

        public override System.Type TargetType
        {
            get
            {
                return typeof(IEnumerable<ParkingMeter>);
            }
        }

        protected override void SetValueImpl(object target, object value)
        {
            // Resolved on each call, so the inflater belongs to whichever activity is on top when
            // the value arrives.
            var currentActivity = Mvx.Resolve<IMvxAndroidCurrentTopActivity>();
            var viewFlipper = target as ViewFlipper;
            var parkingmeters = value as IEnumerable<ParkingMeter>;
            // Existing pages are removed so that each new value replaces the pages already
            // there. A null value leaves the flipper empty.
            viewFlipper.RemoveAllViews();
            if (parkingmeters == null)
                return;
            foreach (var pm in parkingmeters)
            {
                // Inflated without a parent; AddView below then attaches the page to the flipper.
                var meterInfoView = currentActivity.Activity.LayoutInflater.Inflate(Resource.Layout.parkingmeterinfolayout, null);
                var parkingmeterdescriptiontextview = meterInfoView.FindViewById<TextView>(Resource.Id.parkingmeterinfolayout_parkingmeterdescriptiontextview);
                var cityname = meterInfoView.FindViewById<TextView>(Resource.Id.parkingmeterinfolayout_citynametextview);
                var maxendtime = meterInfoView.FindViewById<TextView>(Resource.Id.parkingmeterinfolayout_maxendtime);
                var parkingmetername = meterInfoView.FindViewById<TextView>(Resource.Id.parkingmeterinfolayout_parkingmetername);
                var parkingmetertarifplan = meterInfoView.FindViewById<TextView>(Resource.Id.parkingmeterinfolayout_parkingmetertarifplan);

                parkingmeterdescriptiontextview.Text = pm.Description;
                cityname.Text = pm.CityName;
                parkingmetername.Text = pm.TarifPlanDescriptionFormatted;
                parkingmetertarifplan.Text = pm.NameFormatted;
                // ZoneMaxEndTime uses the culture's short time pattern (for example 18:30) and is
                // inserted into the localized format string.
                maxendtime.Text = string.Format(CoreClient.Resources.Strings.ParkingMeterMaxPeriodFormat, pm.ZoneMaxEndTime.ToString("t"));
                viewFlipper.AddView(meterInfoView);
            }
        }
    }
}
