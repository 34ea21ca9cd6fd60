/*
 * A custom binding that colours a table row: a null or empty bound value gives the not-paid
 * background, and any other value gives the paid one.
 */
using Android.Widget;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Graphics.Drawables;
using System;
using Android.Content.Res;

namespace AndroidClient.CustomBindings
{
	public class TableRowBackgroundBinding : MvxAndroidTargetBinding
	{
		private readonly TableRow _tableRow;
		public TableRowBackgroundBinding(TableRow target)
            : base(target)
		{
			_tableRow = target;
		}

		protected override void SetValueImpl(object target, object value)
		{
			//nothing
		}

		/// <summary>
		/// SetValue is overridden directly, so each bound value reaches the row here rather than
		/// through SetValueImpl.
		/// </summary>
		public override void SetValue(object value)
		{
			// The value is tested through ToString, so any object whose text is empty also counts
			// as not paid.
			if (value == null || string.IsNullOrEmpty(value.ToString()))
			{
                _tableRow.SetBackgroundResource(Resource.Drawable.NoPaidColor);
			}
			else
			{
				_tableRow.SetBackgroundResource(Resource.Drawable.PaidColor);
			}
		}

        public override MvxBindingMode DefaultMode
        {
            get
            {
                return base.DefaultMode;
            }
        }

        public override System.Type TargetType
        {
            get
            {
                return typeof(string);
            }
        }
    }
}
