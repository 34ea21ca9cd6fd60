/*
 * A binding converter that maps true to the check drawable reference and false to the wrong
 * drawable reference, both as resource path strings.
 */
using System;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Binding;
using Android.Widget;
using System.Globalization;
using Cirrious.CrossCore.Converters;

namespace AndroidClient.Converters
{
    public class BoolToImageConverter : MvxValueConverter<bool, string>
    {
        protected override string Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? "@drawable/check" : "@drawable/wrong";
        }
    }
}
