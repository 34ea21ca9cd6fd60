/*
 * Hides placeholder prompts in bound views by turning them, or a null value, into an empty string,
 * while passing every other value through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Cirrious.CrossCore.Converters;
using CoreClient.Resources;

namespace CoreClient.Converters
{
    public class DummyEntityToEmptyStringValueConverter : MvxValueConverter
    {
        private readonly List<string> _placeholderlist;

        public DummyEntityToEmptyStringValueConverter()
        {
            // Filled once per converter instance from the Strings values read when the converter
            // is constructed.
            _placeholderlist = new List<string>
            {
                    Strings.PaymentMethodChooseCard,
                    Strings.AccountSelectCountry,
                    Strings.AccountSelectTitle,
                    Strings.CreditCartEmptyYearPlaceHolder,
                    Strings.CreditCartEmptyMonthPlaceHolder
            };
        }
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            // Matches the value's ToString() exactly against the list; for example, a value equal
            // to Strings.AccountSelectCountry gives "", while any other text is returned as the
            // original object.
            return _placeholderlist.IndexOf(value.ToString()) == -1 ? value : string.Empty;
        }
    }
}
