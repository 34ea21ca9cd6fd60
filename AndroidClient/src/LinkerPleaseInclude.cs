/*
 * Subscribes to events and reads and writes properties on Android widgets and binding interfaces
 * so that each of these members is referenced from compiled code. Data binding reaches such
 * members only by reflection, and a linker that strips unreferenced members could otherwise remove
 * them. The handler bodies write values back only to touch both the getter and the setter.
 */
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Cirrious.CrossCore.IoC;

namespace AndroidClient 
{
    public class LinkerPleaseInclude
    {
        public void Include(Button button)
        {
            // Appending an empty string reads and then assigns Text, so both accessors and the
            // Click event are referenced.
            button.Click += (s, e) => button.Text = button.Text + "";
        }

        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += (sender, args) => checkBox.Checked = !checkBox.Checked;
        }

		public void Include(View view)
		{
			view.Click += (s, e) => view.ContentDescription = view.ContentDescription + "";
		}

        public void Include(Android.Widget.TextView text)
        {
            text.TextChanged += (sender, args) => text.Text = "" + text.Text;
            // Hint gets the same read-and-assign treatment outside any handler, so its accessors
            // are referenced directly.
            text.Hint = "" + text.Hint;
        }

        public void Include(Android.Widget.CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) => cb.Checked = !cb.Checked;
        }

        public void Include(Android.Widget.SeekBar sb)
        {
            sb.ProgressChanged += (sender, args) => sb.Progress = sb.Progress + 1;
        }

        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += (s, e) =>
            {
                // Formatting every property of the event args references each getter; the result
                // is discarded.
                var test = string.Format("{0}{1}{2}{3}{4}", e.Action, e.NewItems, e.NewStartingIndex, e.OldItems, e.OldStartingIndex);
            };
        }

        public void Include(System.Windows.Input.ICommand command)
        {
            // One handler touches CanExecuteChanged, CanExecute and Execute, the three members a
            // command binding uses.
            command.CanExecuteChanged += (s, e) => { if (command.CanExecute(null)) command.Execute(null); };
        }

        public void Include(MvxPropertyInjector injector)
        {
            // The parameter is overwritten only so that the parameterless constructor is
            // referenced.
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += (sender, e) =>
            {
                var test = e.PropertyName;
            };
        }

        public void Include(Guid guid)
        {
            var newGuid = Guid.NewGuid();
        }

        public void Include()
        {
            // Only the constructor matters; the converter is never used.
            var converter = new ReferenceConverter(typeof(void));
        }
    }
}
