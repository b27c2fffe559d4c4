// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the colour converters that SharedConverters.xaml and CarouselViewItemTemplates.xaml declare.
using System.Globalization;

namespace TelmeNia.Shared.Core.Converters
{
    /// <summary>
    /// A hex string such as #B02F35 to its Color, and back; text that is no colour gives null.
    /// </summary>
    public class StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => ToColor(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => ToHex(value);

        internal static object ToColor(object value) => value is string text && Color.TryParse(text, out Color color) ? color : null;

        internal static object ToHex(object value) => value is Color color ? color.ToArgbHex(includeAlpha: color.Alpha < 1) : null;
    }

    /// <summary>
    /// A Color to its hex string, and back.
    /// </summary>
    public class ColorToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => StringToColorConverter.ToHex(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => StringToColorConverter.ToColor(value);
    }

    /// <summary>
    /// Black on a colour whose perceived brightness (ITU-R BT.601 weights of red, green and blue)
    /// is above one half, else white: whichever reads on it.
    /// </summary>
    public class ColorToBlackWhiteConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => BlackOrWhite(value as Color);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        internal static Color BlackOrWhite(Color color)
        {
            if (color is null)
                return null;
            return 0.299 * color.Red + 0.587 * color.Green + 0.114 * color.Blue > 0.5 ? Colors.Black : Colors.White;
        }
    }

    /// <summary>
    /// The same rule for the colour of a SolidColorBrush.
    /// </summary>
    public class BrushToBlackWhiteConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            ColorToBlackWhiteConverter.BlackOrWhite((value as SolidColorBrush)?.Color);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
