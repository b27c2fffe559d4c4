/*
 * Tests load the library's theme dictionaries through the TestApp helpers and read resources back
 * by key. The default theme is merged into an application, the minimalistic theme is merged by its
 * XAML Source path, and each control dictionary is loaded alone by its path. The checks cover
 * colours as hex, platform sizes, font names, converters, styles and templates.
 */
using TelmeNia.Shared;
using Xunit;

// Application.Current is one static for the whole process: tests that set it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharedMauiXamlStylesLibrary.Tests
{
    public class ThemeTests
    {
        [Fact]
        public void DefaultThemeGivesEveryKindOfKey()
        {
            Application app = TestApp.WithDefaultTheme();

            Assert.Equal("#B02F35", TestApp.Hex(app.Resources["PrimaryColor"]));
            // The size is stored as an OnPlatform<double>, so it is cast to that first and then to
            // double to compare a number.
            Assert.Equal(20d, (double)(OnPlatform<double>)app.Resources["SubtitleTextSize"]);
            Assert.Equal("MaterialDesignIcons", app.Resources["MaterialDesignIcons"]);
            Assert.IsAssignableFrom<IValueConverter>(app.Resources["LongToMegaByteConverter"]);
            Assert.Equal(typeof(Button), ((Style)app.Resources["Style.Core.Button.Default"]).TargetType);
            Assert.IsType<DataTemplate>(app.Resources["DataTemplate.Core.TutorialStep.Default"]);
        }

        [Fact]
        public void MinimalisticThemeGivesColoursSizesAndFontsOnly()
        {
            Application app = new();
            app.Resources.MergedDictionaries.Add(TestApp.LoadBySource("/Resources/Themes/MinimalisticTheme.xaml;assembly=SharedMauiXamlStylesLibrary"));

            Assert.Equal("#B02F35", TestApp.Hex(app.Resources["PrimaryColor"]));
            Assert.Equal(12d, (double)(OnPlatform<double>)app.Resources["DefaultTextSize"]);
            Assert.Equal("MontserratRegular", app.Resources["MontserratRegular"]);
            // TryGetValue is used because the indexer throws on a missing key, and this theme must
            // lack styles and converters.
            Assert.False(app.Resources.TryGetValue("Style.Core.Label.Default", out _));
            Assert.False(app.Resources.TryGetValue("BooleanVisibilityConverter", out _));
        }

        [Fact]
        public void EachControlDictionaryMergesAloneByItsSourcePath()
        {
            // The returned app is not kept; the call is made for the host start and the themed
            // application it creates.
            TestApp.WithDefaultTheme();
            // Only dictionaries with a Source path are checked, since only those can be loaded
            // again by path.
            foreach (ResourceDictionary merged in new Styles().MergedDictionaries.Where(dictionary => dictionary.Source != null))
            {
                ResourceDictionary alone = TestApp.LoadBySource(merged.Source.OriginalString);

                // Keys are sorted on both sides, so only the set of keys must match, not their
                // order.
                Assert.Equal(merged.Keys.Order(), alone.Keys.Order());
                // The Source path is the failure message, naming which dictionary could not
                // resolve PrimaryColor on its own.
                Assert.True(alone.TryGetValue("PrimaryColor", out _), merged.Source.OriginalString);
            }
        }

        [Theory]
        [InlineData("/Themes/Controls/Border.xaml", "CardViewBorderStyle")]
        [InlineData("/Themes/Controls/Grid.xaml", "DefaultTapAnimationGridStyle")]
        [InlineData("/Themes/Controls/Shadow.xaml", "CardViewShadowStyle")]
        [InlineData("/Themes/Controls/StackLayout.xaml", "StackLayoutHeaderStyle")]
        public void OlderVersionDictionariesLoadByTheirPath(string path, string key)
        {
            // The assembly suffix makes the path resolve inside the library assembly instead of
            // the test assembly.
            ResourceDictionary dictionary = TestApp.LoadBySource(path + ";assembly=SharedMauiXamlStylesLibrary");

            Assert.IsType<Style>(dictionary[key]);
        }
    }
}
