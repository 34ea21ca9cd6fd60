// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;
using System.Globalization;

namespace Cirrious.CrossCore.Converters
{
    /// <summary>
    /// Turns a view model value into the value a view shows.
    /// </summary>
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
