/*
 * A list view that installs a HistoryAdapter by default when inflated from layout XML, with a
 * second constructor that accepts any MvvmCross adapter.
 */
using Android.Content;
using Android.Util;
using AndroidClient.Controls;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Platform;

namespace AndroidClient.Controls
{
    public class HistoryListView : MvxListView
    {
        public HistoryListView(Context context, IAttributeSet attrs) : base(context, attrs, new HistoryAdapter(context))
		{
		}

        public HistoryListView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
			: base(context, attrs, adapter)
		{
			
		}
    }
}
