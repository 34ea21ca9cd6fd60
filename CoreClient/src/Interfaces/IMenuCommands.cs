/*
 * Groups the menu commands, five navigation commands plus log-off, that ViewModelBase exposes for
 * views to bind.
 */
using System.Windows.Input;

namespace CoreClient.Interfaces
{
    public interface IMenuCommands
    {
        ICommand GoToAccountCommand { get; }
        ICommand GoToPaymentMethodCommand { get; }
        ICommand GoToLicencePlateCommand { get; }
        ICommand GoToChangePasswordCommand { get; }
        ICommand GoToAboutCommand { get; }

        ICommand LogoffCommand { get; }
    }
}
