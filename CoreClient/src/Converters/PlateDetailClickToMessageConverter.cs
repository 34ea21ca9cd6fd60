/*
 * Turns a bound LicensePlate into a command that, when run, publishes a LicensePlateMessage
 * through the MvvmCross messenger.
 */
using System;
using System.Globalization;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Models;

namespace CoreClient.Converters
{
    public class PlateDetailClickToMessageConverter : MvxValueConverter<LicensePlate, ICommand>
    {
        protected override ICommand Convert(LicensePlate value, Type targetType, object parameter, CultureInfo culture)
        {
            // The command's own argument is ignored; it always publishes the plate that was bound
            // when Convert ran, and it looks up the messenger only when it executes.
            return new MvxCommand<LicensePlate>(l =>
            {
                var messenger = Mvx.Resolve<IMvxMessenger>();
                var message = new LicensePlateMessage(this, value);
                messenger.Publish(message);
            });
        }
    }
}
