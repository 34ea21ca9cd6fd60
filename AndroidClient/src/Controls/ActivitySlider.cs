/*
 * Slides an activity's window content sideways to reveal a side menu drawn in a frame beside it.
 * The constructor takes the parent of the window content and adds a hidden menu container next to
 * it in the same frame, and SetMenuFragment fills that container with a fragment. ShowMenu and
 * HideMenu move the content by rewriting its layout margins and then play a translate animation
 * from the old offset, while the menu container slides in from, or out to, the end edge. The
 * content's position lives only in its FrameLayout margins, which every position helper reads and
 * writes.
 */
using System;
using AndroidClient.Views;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.App;

namespace AndroidClient.Controls
{
	internal class ActivitySlider
	{
		private readonly MvxActionBarActivity _activity;
		private readonly View _content;
		private readonly FrameLayout _menuContainer;

		public ActivitySlider(MvxActionBarActivity activity)
		{
			_activity = activity;
			_content = activity.FindViewById(Android.Resource.Id.Content).Parent as View; //This is the view the window displays itself
			var contentFrame = (ViewGroup)_content.Parent;

			_menuContainer = new FrameLayout(_activity);
			// The fixed id lets the fragment transaction in SetMenuFragment target this container,
			// which is created in code rather than inflated.
			_menuContainer.Id = Resource.Id.MenuFragment;
			_menuContainer.Visibility = ViewStates.Gone;
			contentFrame.AddView(_menuContainer);
		}

		public void SetMenuFragment(Fragment fragment)
		{
			var fragmentManager = _activity.FragmentManager;

			var fragmentTransaction = fragmentManager.BeginTransaction();
			fragmentTransaction.Replace(Resource.Id.MenuFragment, fragment);
			fragmentTransaction.Commit();
		}

		public bool IsMenuVisible
		{
			get { return _menuContainer.Visibility == ViewStates.Visible; }
		}

		public void ShowMenu(int dpWidth)
		{
			var width = Utils.DpToPixel(_activity, dpWidth);
			// The content moves toward the start by the menu width: for example, 250 dp at density
			// 2 gives 500 px, so the left margin becomes -500 and the right margin 500.
			SlideTo(-width, 0);
			var rect = new Rect();
			_activity.Window.DecorView.GetWindowVisibleDisplayFrame(rect);

			var top = rect.Top; //This is the beginning of the application according to android.
			var lp = new FrameLayout.LayoutParams(width, ViewGroup.LayoutParams.MatchParent);
			lp.Gravity = GravityFlags.End;
			// A top margin equal to the visible frame's top starts the menu where the visible
			// display area begins.
			lp.SetMargins(0, top, 0, 0);
			_menuContainer.LayoutParameters = lp;
			if (!IsMenuVisible)
			{
				_menuContainer.Visibility = ViewStates.Visible;
				var ani = new TranslateAnimation(width, 0, 0, 0);
				ani.Duration = 500;
				_menuContainer.StartAnimation(ani);
			}
		}

		public void HideMenu()
		{
			if (IsMenuVisible)
			{
				SlideTo(0, 0);

				var visibleWidth = _menuContainer.Width;
				var ani = new TranslateAnimation(0, visibleWidth, 0, 0);
				ani.Duration = 500;
				// Gone is set only after the slide-out ends, so the menu stays on screen while it
				// animates and IsMenuVisible reports true until then.
				ani.AnimationEnd += (sender, args) => _menuContainer.Visibility = ViewStates.Gone;
				_menuContainer.StartAnimation(ani);
			}
		}

		public void HideMenuFast()
		{
			if (!IsMenuVisible)
				return;
			
			var x = GetActivityPositionX();
			var y = GetActivityPositionY();

			SetActivityPosition(0, 0);
			TranslateAnimation contentAni = new TranslateAnimation(x, 0, y, 0);
			// Durations of 10 ms make this an almost instant reset, unlike the 500 ms slides of
			// ShowMenu and HideMenu.
			contentAni.Duration = 10;
			TranslateAnimation ani = new TranslateAnimation(0, _menuContainer.Width, 0, 0);
			ani.Duration = 10;
			ani.AnimationEnd += (sender, args) => _menuContainer.Visibility = ViewStates.Gone;
			_menuContainer.StartAnimation(ani);
			_content.StartAnimation(contentAni);
		}

		private void SlideTo(int x, int y)
		{
			var previousX = GetActivityPositionX();
			var previousY = GetActivityPositionY();

			SetActivityPosition(x, y);
			// The margins are already applied, so the animation starts at the old offset relative
			// to the new position (fromX is previousX minus x) and ends at zero.
			var ani = new TranslateAnimation(previousX - x, 0, previousY + y, 0);
			ani.Duration = 500;
			_content.StartAnimation(ani);
		}

		private void SetActivityPosition(int x, int y)
		{
			var lp = (FrameLayout.LayoutParams)_content.LayoutParameters;
			// Opposite right and bottom margins shift the content without resizing it: x of -500
			// gives left -500 and right 500.
			lp.SetMargins(x, y, -x, -y);
			_content.LayoutParameters = lp;
		}

		private int GetActivityPositionX()
		{
			var lp = (FrameLayout.LayoutParams)_content.LayoutParameters;
			return lp.LeftMargin;
		}
		private int GetActivityPositionY()
		{
			var lp = (FrameLayout.LayoutParams)_content.LayoutParameters;
			return lp.TopMargin;
		}
	}
}
