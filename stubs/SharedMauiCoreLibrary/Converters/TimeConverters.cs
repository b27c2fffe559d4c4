// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the time converters that SharedConverters.xaml declares.
using System.Globalization;

namespace TelmeNia.Shared.Core.Converters
{
    /// <summary>
    /// A number of hours to the TimeSpan that long.
    /// </summary>
    public class DoubleHoursToTimeSpanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            TimeSpan.FromHours(System.Convert.ToDouble(value, culture));

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            ((TimeSpan)value).TotalHours;
    }

    /// <summary>
    /// Rule chosen: the value counts hours since the Unix epoch (UTC), and the result is the local
    /// time of day that moment falls on.
    /// </summary>
    public class UnixDoubleHoursToTimeSpanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            DateTime.UnixEpoch.AddHours(System.Convert.ToDouble(value, culture)).ToLocalTime().TimeOfDay;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// Seconds left to the local clock time (a DateTime) at which they run out.
    /// </summary>
    public class DoubleSecondsToETAConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            DateTime.Now.AddSeconds(System.Convert.ToDouble(value, culture));

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
