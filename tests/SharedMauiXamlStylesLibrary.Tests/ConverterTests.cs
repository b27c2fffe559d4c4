/*
 * Checks the converters that DefaultTheme puts into the app's resources, looked up by their keys.
 * A table drives the cases with a fixed input and output. The ETA and byte-array converters get
 * their own tests because their results depend on the current clock or come back as a stream to
 * read.
 */
using System.Globalization;
using Xunit;

namespace SharedMauiXamlStylesLibrary.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// Expected values follow each converter's arithmetic. 5 MiB plus 512 KiB over 1024 x 1024
        /// gives 5.5. 25.5 hours after the epoch is 01:30 UTC on the next day, converted to local
        /// time so the case holds in any time zone. #B02F35 weighs about 0.34 by the
        /// 0.299/0.587/0.114 brightness weights, below one half, so it gives white.
        /// </summary>
        public static TheoryData<string, object, object> Conversions => new()
        {
            { "BooleanVisibilityConverter", true, true },
            { "BooleanVisibilityConverter", false, false },
            { "BooleanReverseVisibilityConverter", true, false },
            { "NullToBooleanVisibilityConverter", null, false },
            { "NullToBooleanVisibilityConverter", "a value", true },
            { "DoubleHoursToTimeSpanConverter", 1.5, TimeSpan.FromMinutes(90) },
            { "UnixDoubleHoursToTimeSpanConverter", 25.5, new DateTime(1970, 1, 2, 1, 30, 0, DateTimeKind.Utc).ToLocalTime().TimeOfDay },
            { "LongToGigaByteConverter", 3L * 1024 * 1024 * 1024, 3d },
            { "LongToMegaByteConverter", 5L * 1024 * 1024 + 512 * 1024, 5.5 },
            { "StringToColorConverter", "#B02F35", Color.FromRgb(0xB0, 0x2F, 0x35) },
            { "StringToColorConverter", "no colour", null },
            { "ColorToBlackWhiteConverter", Color.FromArgb("#FFD590"), Colors.Black },
            { "ColorToBlackWhiteConverter", Color.FromArgb("#190649"), Colors.White },
            { "BrushToBlackWhiteConverter", new SolidColorBrush(Color.FromArgb("#B02F35")), Colors.White },
            { "UriToStringConverter", new Uri("https://example.org/flag.png"), "https://example.org/flag.png" },
        };

        [Theory]
        [MemberData(nameof(Conversions))]
        public void ConverterByKeyDoesWhatItsNameSays(string key, object value, object expected)
        {
            // Each run builds its own app with DefaultTheme merged and casts the keyed resource.
            // The call uses InvariantCulture, so reading the numeric inputs doesn't depend on the
            // machine's culture.
            IValueConverter converter = (IValueConverter)TestApp.WithDefaultTheme().Resources[key];

            Assert.Equal(expected, converter.Convert(value, typeof(object), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void SecondsToEtaGivesTheClockTimeTheyEndAt()
        {
            IValueConverter converter = (IValueConverter)TestApp.WithDefaultTheme().Resources["DoubleSecondsToETAConverter"];

            // The clock is read just before and just after the call, so the ETA must fall between
            // the two one-hour-later bounds. A single fixed expected time would fail on timing.
            DateTime before = DateTime.Now.AddHours(1);
            DateTime eta = (DateTime)converter.Convert(3600d, typeof(object), null, CultureInfo.InvariantCulture);

            Assert.InRange(eta, before, DateTime.Now.AddHours(1));
        }

        [Fact]
        public async Task ByteArrayGivesAnImageSourceThatReadsTheBytes()
        {
            IValueConverter converter = (IValueConverter)TestApp.WithDefaultTheme().Resources["ByteArrayToImageConverter"];
            byte[] bytes = [1, 2, 3];

            // The result must be a StreamImageSource. Reading its stream back and comparing shows
            // the same three bytes come out.
            StreamImageSource source = Assert.IsType<StreamImageSource>(converter.Convert(bytes, typeof(ImageSource), null, CultureInfo.InvariantCulture));
            using Stream stream = await source.Stream(CancellationToken.None);
            using MemoryStream read = new();
            stream.CopyTo(read);

            Assert.Equal(bytes, read.ToArray());
        }
    }
}
