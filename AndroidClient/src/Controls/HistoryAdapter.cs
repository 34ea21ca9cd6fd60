/*
 * Adapts a list of parking session history entries so that the first entry of each calendar day
 * uses a header layout and the later entries of that day use the normal template. SetItemsSource
 * keeps a typed copy of the items. GetItemViewType compares each entry with the one before it by
 * SessionStart date, and GetBindableView looks up the item's index in that copy to pick the
 * layout. Two view types are reported, so header rows and normal rows are recycled separately.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidClient.Views;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Models;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using System.Linq;
using Android.Graphics;
using System.Collections;
using Cirrious.MvvmCross.Binding.Droid.Target;

namespace AndroidClient.Controls
{
    public class HistoryAdapter : CustomFontMvxAdapter
    {
        /// <summary>
        /// Android requires view types in the range 0 to ViewTypeCount minus 1, so these must stay
        /// 0 and 1.
        /// </summary>
        private static int _normalcell = 0, _headercell = 1;
        private List<ParkingSessionHistory> _history;

        public HistoryAdapter(Context context) : base(context)
        {
            
        }

        public HistoryAdapter(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
        }

        public override int GetItemViewType(int position)
        {
            if(position == 0)
            {
                return _headercell;
            }
            // Entries dated the 3rd, 3rd and 4th give header, normal and header; days are grouped
            // only when their entries sit next to each other.
            if(_history[position - 1].SessionStart.Date == _history[position].SessionStart.Date)
            {
                return _normalcell;
            }
            return _headercell;
        }

        protected override void SetItemsSource(IEnumerable value)
		{
			base.SetItemsSource(value);
			if (ItemsSource != null)
			{
                _history = ItemsSource.Cast<ParkingSessionHistory>().ToList();
			}
			else
			{
                _history = new List<ParkingSessionHistory>();
			}
		}

        public override int ViewTypeCount
        {
            get
            {
                return 2;
            }
        }

		protected override View GetBindableView(View convertView, object dataContext, int templateId)
        {
            var historycontext = dataContext as ParkingSessionHistory;
            var viewType = GetItemViewType(_history.FindIndex(d => d == historycontext));
            return viewType == _normalcell ?
                base.GetBindableView(convertView, dataContext, templateId) : base.GetBindableView(convertView, dataContext, Resource.Layout.historyheader);
        }
    }
}
