/*
 * Shows a spinner dialog on the current top activity and returns a command that dismisses it. The
 * view comes from the spinner_dialog layout and is filled with the given title and message before
 * the dialog exists. Both showing and dismissing are queued to the main thread.
 */
using System.Windows.Input;
using AndroidClient.Controls;
using Android.App;
using Android.Widget;
using CoreClient;
using CoreClient.Interfaces;
using CoreClient.Resources;
using Braterio.Framework.Abstraction;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Localization;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore;

namespace AndroidClient.Services
{
    public class DialogService : IDialogService
    {
        public DialogService()
        {
        }

        public ICommand ShowSpinnerDialog(string title, string message)
        {
            Activity activity = Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

            // The layout is inflated with no parent because the dialog that will host it has not
            // been built yet.
            var view = activity.LayoutInflater.Inflate(Resource.Layout.spinner_dialog, null);
            var titleTextView = view.FindViewById<TextView>(Resource.Id.TitleTextView);
            var textTextView = view.FindViewById<TextView>(Resource.Id.TextTextView);
            titleTextView.Text = title;
            textTextView.Text = message;

            AlertDialog dialog = null;
            // Creating and showing a dialog must happen on the UI thread, so the calls are marshalled there and
            // this method may be called from any thread.
            Utils.RequestMainThread(() =>
            {
                dialog = new AlertDialog.Builder(activity).SetView(view).Create();
                dialog.Show();
            });

            // The dialog variable is captured by both lambdas. The null check covers a dismiss
            // request that runs before the queued show action has assigned it.
            return new MvxCommand(() => Utils.RequestMainThread(() =>
            {
                if (dialog != null)
                    dialog.Dismiss();
            }));
        }
    }
}
