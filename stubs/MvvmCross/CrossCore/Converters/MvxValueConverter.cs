// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;
using System.Globalization;

namespace Cirrious.CrossCore.Converters
{
    /// <summary>
    /// Untyped converter base; subclasses override Convert.
    /// </summary>
    public abstract class MvxValueConverter : IMvxValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(GetType().Name + " does not convert");
        }
    }
}
