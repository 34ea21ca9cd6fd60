/*
 * Formats a history date as the localized Today or Yesterday text relative to the device clock, or
 * else as the current culture's short date pattern.
 */
using System;
using Cirrious.CrossCore.Converters;
using CoreClient.Resources;

namespace AndroidClient.Converters
{
	public class HistoryDateToStringConverter
		: MvxValueConverter<DateTime, string>
	{
        protected override string Convert(DateTime value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			var dateOnly = value.Date;
			// Only the date parts are compared, so any time of day today counts as Today.
			if(dateOnly == DateTime.Now.Date)
			{
                return Strings.Today;
			}
			else if(dateOnly == DateTime.Now.AddDays(-1d).Date)
            {
                return Strings.Yesterday;
            }
			return dateOnly.ToString("d");
		}
	}
}
