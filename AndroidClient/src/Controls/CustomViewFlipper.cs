/*
 * Extends ViewFlipper so that stepping with ShowNext or ShowPrevious raises DisplayedChildChanged,
 * and draws a centered row of indicator dots over the bottom of the view. The dot for the
 * displayed child takes the highlight color. The dot size and spacing come from dimension
 * resources.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using System.ComponentModel;

namespace AndroidClient.Controls
{
    public class CustomViewFlipper : ViewFlipper, INotifyPropertyChanged
    {
        private readonly Paint _paint = new Paint();
        private bool _firstdraw = true;

        protected CustomViewFlipper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
		{
		}

        public CustomViewFlipper(Context context) : base(context) { }
        public CustomViewFlipper(Context context,  IAttributeSet attrs) :
            base(context, attrs)
        {
        }

        public event EventHandler DisplayedChildChanged;

        /// <summary>
        /// Hides the base property; assigning through it does not raise DisplayedChildChanged,
        /// since only ShowNext and ShowPrevious do.
        /// </summary>
        public new int DisplayedChild
        {
            get
            {
                return base.DisplayedChild;
            }
            set
            {
                base.DisplayedChild = value;
            }
        }

        /// <summary>
        /// Raises the event after the base call, so handlers read the new DisplayedChild.
        /// </summary>
        public override void ShowNext()
        {
            base.ShowNext();

            if (this.DisplayedChildChanged != null)
            {
                this.DisplayedChildChanged(this, new EventArgs());
            }
        }

        public override void ShowPrevious()
        {
            base.ShowPrevious();

            if (this.DisplayedChildChanged != null)
            {
                this.DisplayedChildChanged(this, new EventArgs());
            }
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            // With fewer than two children no dots are drawn.
            if (ChildCount < 2)
            {
                base.DispatchDraw(canvas);
                return;
            }

            int width = this.Width;
            float circle_radius = Resources.GetDimension(Resource.Dimension.tab_margin);
            float circle_diameter = Resources.GetDimension(Resource.Dimension.tab_diameter);

            // Children are drawn first so the dots paint on top of them.
            base.DispatchDraw(canvas);

            // Adjacent dots are spaced 2*(diameter+radius) apart, and the row is centered on the
            // view. For example, with width 400, radius 4, diameter 8 and 3 children, the spacing
            // is 24 and the dots fall at 176, 200 and 224.
            float cx = (float)width / 2 - ((ChildCount - 1) * 2 * (circle_diameter + circle_radius)) / 2;
            // DrawCircle uses circle_diameter as its radius, so this places the lowest point of
            // each dot on the bottom edge.
            float cy = this.Height - circle_diameter;

            canvas.Save();
            for (int i = 0; i < ChildCount; ++i)
            {
                if (i == DisplayedChild)
                {
                    _paint.Color = Resources.GetColor(Resource.Color.TabColor1_Highlight);
                    canvas.DrawCircle(cx, cy, circle_diameter, _paint);
                }
                else
                {
                    _paint.Color = Resources.GetColor(Resource.Color.TabColor1);
                    canvas.DrawCircle(cx, cy, circle_diameter, _paint);
                }
                cx = cx + 2 * (circle_radius + circle_diameter);
            }
            canvas.Restore();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
