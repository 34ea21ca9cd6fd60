/*
 * Binding converter that returns the logical negation of a bool source value.
 */
using System;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace CoreClient.Converters
{
    public class InvertBoolConverter : MvxValueConverter<bool>
    {
        #region Methods

        protected override object Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }

        #endregion Methods
    }
}
