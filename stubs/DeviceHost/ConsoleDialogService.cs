// Stands in for the Android device: AndroidClient's DialogService (its alert and spinner dialogs).
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;

namespace RaltaZoDevice
{
    /// <summary>
    /// Prints each dialog's title and message. A Yes/No or OK/Cancel dialog takes the next typed
    /// line as its answer ("yes"/"y", "ok"; anything else is No or Cancel); other dialogs answer OK
    /// at once.
    /// </summary>
    internal sealed class ConsoleDialogService : IDialogService
    {
        private readonly MainThread _mainThread;
        private readonly TextWriter _output;

        public ConsoleDialogService(MainThread mainThread, TextWriter output)
        {
            _mainThread = mainThread;
            _output = output;
        }

        public async Task<DialogResultType> ShowDialogAsync(string title, string message, DialogType dialogType = DialogType.OK)
        {
            switch (dialogType)
            {
                case DialogType.YesNo:
                    _output.Write("[dialog] " + title + ": " + message + " [yes/no] ");
                    var yesNo = (await _mainThread.AskLine()).Trim().ToLowerInvariant();
                    return yesNo == "yes" || yesNo == "y" ? DialogResultType.Yes : DialogResultType.No;
                case DialogType.OKCancel:
                    _output.Write("[dialog] " + title + ": " + message + " [ok/cancel] ");
                    var okCancel = (await _mainThread.AskLine()).Trim().ToLowerInvariant();
                    return okCancel == "ok" ? DialogResultType.OK : DialogResultType.Cancel;
                default:
                    ShowDialog(title, message);
                    return DialogResultType.OK;
            }
        }

        public void ShowDialog(string title, string message)
        {
            _output.WriteLine("[dialog] " + title + ": " + message);
        }

        /// <summary>
        /// The returned command closes the spinner.
        /// </summary>
        public ICommand ShowSpinnerDialog(string title, string message)
        {
            _output.WriteLine("[spinner] " + title + ": " + message);
            return new MvxCommand(() => _output.WriteLine("[spinner closed]"));
        }
    }
}
