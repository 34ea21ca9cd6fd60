/*
 * A fragment that hosts the side menu list. It attaches a MenuAdapter and, when a row is clicked,
 * runs the view model command at the same position and asks the activity to hide the menu quickly.
 * A flag blocks further clicks after the first one until the fragment resumes.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidClient.Views;
using CoreClient.Interfaces;
using Android.App;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;
using Android.Graphics;
using System.Collections.Generic;
using System.Windows.Input;

namespace AndroidClient.Controls
{
	public class MenuFragment : MvxFragment
    {
		private CustomMenuActivityBase _activity;
		private bool _menuSelected;

		public MenuFragment()
		{
		}

		public MenuFragment(Activity activity)
		{
			_activity = activity as CustomMenuActivityBase;
		}

		/// <summary>
		/// Built anew on each access, in the same order as the adapter's rows, so a click position
		/// maps straight to its command.
		/// </summary>
		private List<ICommand> Commands
		{
			get
			{
				var commands = new List<ICommand>();
				commands.Add((_activity.ViewModel as IMenuCommands).GoToAccountCommand);
				commands.Add((_activity.ViewModel as IMenuCommands).GoToPaymentMethodCommand);
				commands.Add((_activity.ViewModel as IMenuCommands).GoToLicencePlateCommand);
				commands.Add((_activity.ViewModel as IMenuCommands).GoToChangePasswordCommand);
				commands.Add((_activity.ViewModel as IMenuCommands).GoToAboutCommand);
				commands.Add((_activity.ViewModel as IMenuCommands).LogoffCommand);
				return commands;
			}
		}


		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			// When the framework recreates the fragment through the parameterless constructor, the
			// activity is still unset, so it is taken from the attached Activity here.
			if (_activity == null)
				_activity = Activity as CustomMenuActivityBase;
			var view = inflater.Inflate(Resource.Layout.menufragment, container, false);
			var listview = view.FindViewById<ListView>(Resource.Id.listview);
			listview.Adapter = new MenuAdapter(_activity);
			listview.ItemClick += listview_ItemClick;
			return view;
		}

		void listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			// Ignores repeated taps, so one command runs per showing of the fragment; OnResume
			// clears the flag.
			if (_menuSelected)
				return;
			_menuSelected = true;
			Commands[e.Position].Execute(null);
			_activity.HideMenuFast();
		}


        public override void OnResume()
		{
			base.OnResume();
			_menuSelected = false;
		}
	}
}
