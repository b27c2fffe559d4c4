using TelmeNia.Shared;
using Xunit;

// Application.Current is one static for the whole process: tests that set it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharedMauiXamlStylesLibrary.Tests
{
    public class ThemeTests
    {
        [Fact]
        public void MinimalisticThemeGivesColoursSizesAndFonts()
        {
            Application app = new();
            app.Resources.MergedDictionaries.Add(new MinimalisticTheme());

            Assert.Equal(Color.FromArgb("#B02F35"), app.Resources["PrimaryColor"]);
            Assert.Equal(12d, (double)(OnPlatform<double>)app.Resources["DefaultTextSize"]);
            Assert.Equal("MontserratRegular", app.Resources["MontserratRegular"]);
        }
    }
}
