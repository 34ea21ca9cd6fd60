/*
 * Declares the dialog contract: an awaited dialog returning the pressed button, a plain message
 * dialog, and a spinner dialog whose returned command callers execute when done.
 */
using System.Threading.Tasks;
using System.Windows.Input;

namespace CoreClient.Interfaces
{
    public enum DialogResultType
    {
        OK,
        Cancel,
        Yes,
        No
    }

    public enum DialogType
    {
        OK,
        OKCancel,
        YesNo,
        Progress
    }

    public interface IDialogService
    {
        Task<DialogResultType> ShowDialogAsync(string title, string message, DialogType dialogType = DialogType.OK);
        void ShowDialog(string title, string message);
        ICommand ShowSpinnerDialog(string title, string message);
    }
}
