/*
 * Draws a circular progress ring. An orange disc is drawn first, then a green pie slice that
 * sweeps clockwise from the top in proportion to Percentage, then a background-coloured inner disc
 * at 70% of the radius that leaves only a ring. Setting Percentage invalidates the view so it
 * redraws.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Util;
using Android.Graphics;
using Java.Interop;
using Android.Runtime;

namespace AndroidClient.Controls
{
	public class TimeCounterView : View
	{
		private int _percentage;
		private readonly Paint _paint = new Paint();

		protected TimeCounterView(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
		{
		}

		public TimeCounterView(Context context) : base(context)
		{
		}

		public TimeCounterView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public TimeCounterView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public int Percentage
		{
			get
			{
				return _percentage;
			}
			set
			{
				_percentage = value;
				Invalidate();
			}
		}

		protected override void DispatchDraw(Canvas canvas)
		{
			base.DispatchDraw(canvas);


			// For example, 25 gives a 90-degree sweep; the slice starts at 270 degrees, which is
			// the twelve o'clock position.
			var sweepAngle = (Percentage / 100f) * 360;
			var centerX = this.Width / 2;
			var centerY = this.Height / 2;
			canvas.Save();

			_paint.Color = Resources.GetColor(Resource.Color.ParkOrange);
			canvas.DrawCircle(centerX, centerY, this.Width / 2, _paint);

			_paint.Color = Resources.GetColor(Resource.Color.ParkGreen);
			// The arc bounds are a square as wide as the view and centred vertically, so the slice
			// matches the discs' radius of half the width.
			canvas.DrawArc(new RectF(0, (Height - Width)/2, Width, Height - (Height - Width) / 2), 270, sweepAngle, true, _paint);

			_paint.Color = Resources.GetColor(Resource.Color.ParkBackground);
			canvas.DrawCircle(centerX, centerY, ((float)Width / 2) * 0.7f, _paint);

			canvas.Restore();
		}
	}
}
