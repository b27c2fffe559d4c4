// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the converter that ListViewItemTemplates' ChangeInfo row looks up.
using System.Globalization;

namespace TelmeNia.Shared.Core.Converters
{
    /// <summary>
    /// A change type to a Material Design Icons glyph. Rule chosen: the kinds of change that a
    /// changelog commonly names (Added, Changed, Fixed, Removed; case ignored) each get their
    /// glyph, and any other type gets the information glyph.
    /// </summary>
    public class StringToChangelogIconConverter : IValueConverter
    {
        const string Fallback = "\U000F02FD"; // information-outline

        static readonly Dictionary<string, string> Glyphs = new(StringComparer.OrdinalIgnoreCase)
        {
            ["Added"] = "\U000F0419", // plus-circle-outline
            ["Changed"] = "\U000F0CB6", // pencil-outline
            ["Fixed"] = "\U000F0A30", // bug-outline
            ["Removed"] = "\U000F0377", // minus-circle-outline
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is string type && Glyphs.TryGetValue(type, out string glyph) ? glyph : Fallback;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
