// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the visibility converters that SharedConverters.xaml declares, for IsVisible bindings.
using System.Globalization;

namespace TelmeNia.Shared.Core.Converters
{
    /// <summary>
    /// true shows, anything else hides.
    /// </summary>
    public class BooleanVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is true;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is true;
    }

    /// <summary>
    /// true hides, anything else shows.
    /// </summary>
    public class BooleanReverseVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;
    }

    /// <summary>
    /// A value shows, null hides.
    /// </summary>
    public class NullToBooleanVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
