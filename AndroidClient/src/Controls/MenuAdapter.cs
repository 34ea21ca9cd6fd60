/*
 * Supplies the six rows of the side menu, each with an icon, a localized label and a command from
 * the hosting activity's view model. The constructor reads the view model as IMenuCommands when
 * the activity is a CustomActivityBase, then builds the fixed item list once. GetView inflates a
 * row or reuses one and fills its text and image from that list. Positions double as item ids, so
 * the list order decides what each row means.
 */
using System;
using Android.Views;
using Android.App;
using Android.Widget;
using Cirrious.CrossCore.Droid.Platform;
using AndroidClient.Resources;
using System.Collections.Generic;
using CoreClient.Interfaces;
using AndroidClient.Views;
using Java.Lang;
using System.Windows.Input;

namespace AndroidClient.Controls
{
	public class MenuAdapter : BaseAdapter
	{
		private readonly IMenuCommands _menuCommands;
		private readonly Activity _context;
		private readonly List<MenuItemClass> _items;

		public MenuAdapter(Activity context)
		{
			_context = context;
			if (_context is CustomActivityBase)
			{
				_menuCommands = (_context as CustomActivityBase).ViewModel as IMenuCommands;
            }
			// Must run after _menuCommands is assigned, because each item takes its command from
			// it.
			_items = GetMenuItems();
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return _items[position];
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// A recycled row is reused as it is, and only its text and image are overwritten.
			var view = convertView ?? _context.LayoutInflater.Inflate(Resource.Layout.menuitem, null);
			var textview = view.FindViewById<TextView>(Resource.Id.textview);
            textview.Text = _items[position].MenuText;
			var imageview = view.FindViewById<ImageView>(Resource.Id.imageview);
            imageview.SetImageResource(_items[position].Image);
			return view;
		}

		public override int Count
		{
            get
			{
				return _items.Count;
			}
		}

		/// <summary>
		/// This order must match the command list in MenuFragment, which runs commands by click
		/// position.
		/// </summary>
		private List<MenuItemClass> GetMenuItems()
		{
			var items = new List<MenuItemClass>();
			items.Add(new MenuItemClass { Image = Resource.Drawable.account, MenuText = CoreClient.Resources.Strings.MenuItemAccount, MenuCommand = _menuCommands.GoToAccountCommand });
			items.Add(new MenuItemClass { Image=Resource.Drawable.credit_card, MenuText = CoreClient.Resources.Strings.MenuItemPaymentInfo, MenuCommand = _menuCommands.GoToPaymentMethodCommand });
			items.Add(new MenuItemClass { Image=Resource.Drawable.username, MenuText = CoreClient.Resources.Strings.MenuItemLicensePlate, MenuCommand = _menuCommands.GoToLicencePlateCommand });
			items.Add(new MenuItemClass { Image=Resource.Drawable.credit_card, MenuText = CoreClient.Resources.Strings.MenuItemChangePassword, MenuCommand = _menuCommands.GoToChangePasswordCommand });
			items.Add(new MenuItemClass { Image = Resource.Drawable.about, MenuText = CoreClient.Resources.Strings.MenuItemAbout, MenuCommand = _menuCommands.GoToAboutCommand });
			items.Add(new MenuItemClass { Image = Resource.Drawable.logout, MenuText = CoreClient.Resources.Strings.MenuItemLogoff, MenuCommand = _menuCommands.LogoffCommand });
			return items;
		}

		/// <summary>
		/// Derives from Java.Lang.Object so that GetItem can hand it to Android.
		/// </summary>
		private class MenuItemClass : Java.Lang.Object
		{
			public string MenuText { get; set; }
			public int Image { get; set; }
            public ICommand MenuCommand { get; set; }
		}
	}
}
