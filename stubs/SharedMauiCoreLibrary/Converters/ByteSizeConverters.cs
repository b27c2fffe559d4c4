// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the byte count converters that SharedConverters.xaml declares.
using System.Globalization;

namespace TelmeNia.Shared.Core.Converters
{
    /// <summary>
    /// A byte count (long) to a number of units of the given size, and back.
    /// </summary>
    public abstract class LongToByteUnitConverter(double bytesPerUnit) : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            System.Convert.ToInt64(value, culture) / bytesPerUnit;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            (long)Math.Round(System.Convert.ToDouble(value, culture) * bytesPerUnit);
    }

    /// <summary>
    /// Bytes to gigabytes of 1024 x 1024 x 1024 bytes.
    /// </summary>
    public class LongToGigaByteConverter() : LongToByteUnitConverter(1024d * 1024d * 1024d);

    /// <summary>
    /// Bytes to megabytes of 1024 x 1024 bytes.
    /// </summary>
    public class LongToMegaByteConverter() : LongToByteUnitConverter(1024d * 1024d);
}
