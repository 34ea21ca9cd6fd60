// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;
using System.Globalization;

namespace Cirrious.CrossCore.Converters
{
    /// <summary>
    /// Typed converter base: the untyped Convert casts the value to TFrom and calls the typed one.
    /// </summary>
    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert((TFrom)value, targetType, parameter, culture);
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(GetType().Name + " does not convert");
        }
    }
}
