// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.MvvmCross.Views
{
    /// <summary>
    /// Puts view models on screen and takes them off; the host registers one in Mvx.
    /// </summary>
    public interface IMvxViewPresenter
    {
        void Show(MvxViewModel viewModel);

        void Close(MvxViewModel viewModel);
    }
}
