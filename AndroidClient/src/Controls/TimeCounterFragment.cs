/*
 * Shows a parking session's elapsed time as hours, minutes and seconds, plus a ring showing how
 * much of the allowed period has passed. A timer started in OnResume and disposed in OnPause calls
 * Refresh every second on a thread-pool thread. Refresh reads the session from the view model,
 * advances its own clock between view-model updates, and posts the text and percentage to the UI
 * thread. The views are found by tag in OnViewCreated, so the layout must carry the tags hours,
 * minutes, seconds and percentage.
 */
using System;
using System.Threading;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;
using CoreClient.ViewModels;
using Cirrious.MvvmCross.Binding.BindingContext;

namespace AndroidClient.Controls
{
	public class TimeCounterFragment : MvxFragment
    {
		private TextView _hoursTextView;
		private TextView _minutesTextView;
		private TextView _secondsTextView;
		private TimeCounterView _timeCounterView;
		private Timer _timer;
		private DateTime _timeStamp;

		public TimeCounterFragment()
        {
            
        }

		public DateTime StartTime { get; set; }
		public DateTime MaxSessionTime { get; set; }
		public DateTime CurrentTime { get; set; }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);


			var innerView = this.BindingInflate(Resource.Layout.parkingsessiontimecounterfragment, container, false);
			// The bound view is returned without being attached, so the fragment adds it itself.
			return innerView;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			_hoursTextView = view.FindViewWithTag("hours") as TextView;
			_minutesTextView= view.FindViewWithTag("minutes") as TextView;
			_secondsTextView = view.FindViewWithTag("seconds") as TextView;
			_timeCounterView = view.FindViewWithTag("percentage") as TimeCounterView;
		}

		public override void OnResume()
		{
			base.OnResume();
			// Due time 0 makes the first refresh run at once, then every 1000 ms.
			_timer = new Timer(Refresh, null, 0, 1000);
            
		}

		public override void OnPause()
		{
			base.OnPause();
			_timer.Dispose();
		}

		private void Refresh(object state)
		{
			var vm = ViewModel as ParkingSessionViewModel;
			if (vm == null || vm.ParkingSession == null || vm.ParkingSession.Meter == null)
			{
				return;
			}
			MaxSessionTime = vm.ParkingSession.Meter.ZoneMaxEndTime;
			StartTime = vm.ParkingSession.StartTime;

			// A new CurrentTime from the view model resets the local clock; otherwise one second
			// is added per tick, so 10:00:00 becomes 10:00:01, then 10:00:02, until the next
			// update.
			if (vm.ParkingSession.CurrentTime != _timeStamp)
			{
				CurrentTime = vm.ParkingSession.CurrentTime;
				_timeStamp = CurrentTime;
				
			}
			else
			{
				CurrentTime = CurrentTime.AddSeconds(1);
			}

			if ((StartTime == DateTime.MinValue) ||
				(MaxSessionTime == DateTime.MinValue) ||
				(CurrentTime == DateTime.MinValue))
			{
				return;
			}

			var delta = this.CurrentTime - this.StartTime;
			var maxTime = this.MaxSessionTime - this.StartTime;
			var timePassed = this.CurrentTime - this.StartTime;
			// This reduces to timePassed divided by maxTime: with a start of 9:00, a maximum of
			// 11:00 and now 10:00, it gives 0.5, shown as 50.
			var percentage = 1f - (float)(maxTime.Ticks - timePassed.Ticks) / maxTime.Ticks;

			Activity.RunOnUiThread(() =>
			{
				// D2 pads to two digits, so 5 shows as 05; Hours drops whole days.
				_hoursTextView.Text = delta.Hours.ToString("D2");
				_minutesTextView.Text = delta.Minutes.ToString("D2");
				_secondsTextView.Text = delta.Seconds.ToString("D2");
				_timeCounterView.Percentage = (int)(percentage * 100);
			});
		}
	}
}
