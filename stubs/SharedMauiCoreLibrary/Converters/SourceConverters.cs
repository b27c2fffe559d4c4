// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the image source converters that SharedConverters.xaml and the item templates declare.
using System.Globalization;

namespace TelmeNia.Shared.Core.Converters
{
    /// <summary>
    /// Image bytes to an ImageSource that reads them.
    /// </summary>
    public class ByteArrayToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is byte[] bytes ? ImageSource.FromStream(() => new MemoryStream(bytes)) : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// A Uri to its text, and back.
    /// </summary>
    public class UriToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as Uri)?.OriginalString;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is string text ? new Uri(text, UriKind.RelativeOrAbsolute) : null;
    }
}
