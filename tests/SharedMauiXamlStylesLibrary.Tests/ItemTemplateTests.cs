/*
 * Checks the item templates of DefaultTheme and the shell item templates: each key, given a bound
 * item, must build a row that shows the item's values and follows later changes to them. Row
 * builds and shows the row on a new app. Shown flattens it into the texts, glyphs, image sources
 * and colours that it displays. Labels returns its labels in tree order for tests that check one
 * label by index.
 */
using TelmeNia.Shared.Core.Documentation;
using TelmeNia.Shared.Core.Events;
using TelmeNia.Shared.Core.Localization;
using TelmeNia.Shared.Core.Theme;
using TelmeNia.Shared.FontIcons;
using TelmeNia.Shared.Themes.ItemTemplates;
using Xunit;

namespace SharedMauiXamlStylesLibrary.Tests
{
    public class ItemTemplateTests
    {
        /// <summary>
        /// Used both as the flag URI and in the expected image text, so the image entry compares as
        /// "Uri: " + Flag.
        /// </summary>
        const string Flag = "https://example.org/de.png";

        /// <summary>
        /// Official by default; passing false gives the unofficial language that
        /// LanguageBadgeFollowsIsOfficial checks.
        /// </summary>
        static LocalizationInfo German(bool isOfficial = true) =>
            new() { FlagUri = new Uri(Flag), Name = "Deutsch", Translator = "Anna", IsOfficial = isOfficial, PercentTranslated = 85 };

        /// <summary>
        /// Shared by the Default and Enhanced ThemeColorInfo rows, which expect the same output:
        /// the colour, then the name.
        /// </summary>
        static ThemeColorInfo Ruby() => new() { ThemeName = "Ruby", PrimaryColor = Color.FromArgb("#B02F35") };

        /// <summary>
        /// The row that a template key builds for an item, on the page of an app with DefaultTheme
        /// and the shell templates merged.
        /// </summary>
        static View Row(string key, object item)
        {
            Application app = TestApp.WithDefaultTheme();
            // The shell item templates are merged on top of DefaultTheme, so the flyout and shell
            // template keys resolve from app.Resources too.
            app.Resources.MergedDictionaries.Add(new ShellItemTemplates());
            // CreateContent builds a new view on each call. The cast assumes the root of every
            // keyed template is a View.
            View row = (View)((DataTemplate)app.Resources[key]).CreateContent();
            row.BindingContext = item;
            // The row is shown under the app, so its styles and themed colours resolve from the
            // merged dictionaries.
            TestApp.Show(app, row);
            return row;
        }

        /// <summary>
        /// What a row shows: the texts and glyphs of its visible labels, the sources of its images
        /// and the colours of its swatches and borders.
        /// </summary>
        static string[] Shown(View row) => row.GetVisualTreeDescendants().Select(element => element switch
        {
            Label label when label.IsVisible => label.FormattedText?.ToString() ?? label.Text,
            Image image => image.Source?.ToString(),
            BoxView swatch => TestApp.Hex(swatch.Color),
            Border border => TestApp.Hex(border.Background),
            _ => null,
        }).Where(shown => shown != null).ToArray();

        /// <summary>
        /// Tree order carries meaning in the tests below. Index 0 is the AppEvent icon. Index 2 is
        /// the AppEvent details or the language badge. The first two labels of the selected
        /// language row are its white texts.
        /// </summary>
        static Label[] Labels(View row) => row.GetVisualTreeDescendants().OfType<Label>().ToArray();

        /// <summary>
        /// Each expected array lists what Shown yields, in tree order. An image source appears as
        /// its text form: "Uri: ..." for a Uri and "File: ..." for a file name. The Fylout and
        /// FlyoutItem keys expect the same row.
        /// </summary>
        public static TheoryData<string, Func<object>, string[]> Rows => new()
        {
            { "DataTemplate.Core.ProVersionFeature.Default", () => new ProVersionFeature { Feature = "No ads" }, ["#38EF7D", MaterialIcons.Check, "No ads"] },
            { "DataTemplate.Core.AppEvent.Default", () => new AppEvent { Level = "Info", Message = "Synced", Args = "12 items" }, [MaterialIcons.InformationOutline, "Synced", "12 items"] },
            { "DataTemplate.Core.LocalizationInfo.Default", () => German(), ["Uri: " + Flag, "Deutsch", "Anna", MaterialIcons.Check, "85 %"] },
            { "DataTemplate.Core.LocalizationInfo.Selected", () => German(), ["Uri: " + Flag, "Deutsch", "Anna", MaterialIcons.Check, "85 %"] },
            { "DataTemplate.Core.ChangeInfo.Default", () => new ChangeInfo { Changelog = "Dark mode", Type = "Added" }, ["Dark mode", "#C8C8C8", "\U000F0419"] },
            { "DataTemplate.Core.ThemeColorInfo.Default", Ruby, ["#B02F35", "Ruby"] },
            { "DataTemplate.Core.ColorInfo.Default", () => new ColorInfo { Name = "Sky", Color = Color.FromArgb("#6DD5ED") }, ["#6DD5ED", "Sky"] },
            { "DataTemplate.Core.TutorialStep.Default", () => new TutorialStep { Heading = "Welcome", Content = "Swipe on", Image = new Uri("https://example.org/step.png") }, ["#C8C8C8", "Uri: https://example.org/step.png", "Welcome", "Swipe on"] },
            { "DataTemplate.Core.ThemeColorInfo.Enhanced", Ruby, ["#B02F35", "Ruby"] },
            { "DataTemplate.Core.Fylout.Default", () => new FlyoutItem { Title = "Home", FlyoutIcon = "home.png" }, ["File: home.png", "Home"] },
            { "DataTemplate.Core.FlyoutItem.Default", () => new FlyoutItem { Title = "Home", FlyoutIcon = "home.png" }, ["File: home.png", "Home"] },
            { "DataTemplate.Core.ShellContent.Default", () => new ShellContent { Title = "Home", FlyoutIcon = "home.png" }, ["File: home.png", "Home"] },
            { "DataTemplate.Core.ShellItem.Default", () => new ShellItem { Title = "Home", FlyoutIcon = "home.png" }, ["File: home.png", "Home"] },
        };

        /// <summary>
        /// Items come from factories, so each run binds a new item, and discovery enumeration is
        /// off because the rows hold delegates.
        /// </summary>
        [Theory]
        [MemberData(nameof(Rows), DisableDiscoveryEnumeration = true)]
        public void TemplateKeyBuildsARowFromTheBoundItem(string key, Func<object> item, string[] shown)
        {
            Assert.Equal(shown, Shown(Row(key, item())));
        }

        [Theory]
        [InlineData("Info", MaterialIcons.InformationOutline, "#3C8CF1")]
        [InlineData("Warning", MaterialIcons.AlertCircleOutline, "#E9B31A")]
        [InlineData("Critical", MaterialIcons.CloseCircleOutline, "#FF4A4A")]
        [InlineData("Performance", MaterialIcons.Speedometer, "#38EF7D")]
        [InlineData("Verbose", MaterialIcons.AlertCircleOutline, "#000000")]
        public void AppEventLevelPicksTheIconAndItsColour(string level, string glyph, string colour)
        {
            // Index 0 is the level icon. Verbose is none of the four named levels and gets the
            // alert glyph in black.
            Label icon = Labels(Row("DataTemplate.Core.AppEvent.Default", new AppEvent { Level = level, Message = "m" }))[0];

            Assert.Equal(glyph, icon.Text);
            Assert.Equal(colour, TestApp.Hex(icon.TextColor));
        }

        [Fact]
        public void AppEventDetailsShowOnlyWhileArgsIsNotNull()
        {
            AppEvent appEvent = new() { Level = "Info", Message = "Synced" };
            // Args starts null, so the details label starts hidden. Setting and clearing Args on
            // the bound item toggles the label through its change notification, without rebuilding
            // the row.
            Label details = Labels(Row("DataTemplate.Core.AppEvent.Default", appEvent))[2];

            Assert.False(details.IsVisible);
            appEvent.Args = "12 items";
            Assert.True(details.IsVisible);
            Assert.Equal("12 items", details.Text);
            appEvent.Args = null;
            Assert.False(details.IsVisible);
        }

        [Theory]
        [InlineData("DataTemplate.Core.LocalizationInfo.Default", true, MaterialIcons.Check, "#33AD79")]
        [InlineData("DataTemplate.Core.LocalizationInfo.Default", false, MaterialIcons.AccountBadge, "#F78836")]
        [InlineData("DataTemplate.Core.LocalizationInfo.Selected", true, MaterialIcons.Check, "#33AD79")]
        [InlineData("DataTemplate.Core.LocalizationInfo.Selected", false, MaterialIcons.AccountBadge, "#F78836")]
        public void LanguageBadgeFollowsIsOfficial(string key, bool isOfficial, string glyph, string colour)
        {
            // Index 2 is the badge. It takes the check glyph in green for an official translation
            // and the account-badge glyph in orange otherwise.
            Label badge = Labels(Row(key, German(isOfficial)))[2];

            Assert.Equal(glyph, badge.Text);
            Assert.Equal(colour, TestApp.Hex(badge.TextColor));
        }

        [Fact]
        public void SelectedLanguageRowStandsOnThePrimaryColourInWhite()
        {
            // The selected row stands on the primary colour #B02F35, with its first two labels,
            // the name and the translator, in white.
            View row = Row("DataTemplate.Core.LocalizationInfo.Selected", German());

            Assert.Equal("#B02F35", TestApp.Hex(row.Background));
            Assert.All(Labels(row)[..2], label => Assert.Equal("#FFFFFF", TestApp.Hex(label.TextColor)));
        }

        [Fact]
        public void ChangedLanguagePropertiesUpdateTheRow()
        {
            LocalizationInfo german = German();
            View row = Row("DataTemplate.Core.LocalizationInfo.Default", german);

            // Every bound property changes after the row is built. The expected array shows each
            // change reached the row, including the badge switching to the unofficial glyph and
            // "90 %".
            german.Name = "Deutsch (Schweiz)";
            german.Translator = "Beat";
            german.PercentTranslated = 90;
            german.IsOfficial = false;
            german.FlagUri = new Uri("https://example.org/ch.png");

            Assert.Equal(["Uri: https://example.org/ch.png", "Deutsch (Schweiz)", "Beat", MaterialIcons.AccountBadge, "90 %"], Shown(row));
        }

        [Theory]
        [InlineData("DataTemplate.Core.Fylout.Default")]
        [InlineData("DataTemplate.Core.FlyoutItem.Default")]
        [InlineData("DataTemplate.Core.ShellContent.Default")]
        [InlineData("DataTemplate.Core.ShellItem.Default")]
        public void ShellRowFollowsItsItem(string key)
        {
            // The same FlyoutItem is bound for all four keys, and only its Title and FlyoutIcon
            // are changed and checked.
            FlyoutItem item = new() { Title = "Home", FlyoutIcon = "home.png" };
            View row = Row(key, item);

            item.Title = "Settings";
            item.FlyoutIcon = "settings.png";

            Assert.Equal(["File: settings.png", "Settings"], Shown(row));
        }

        [Theory]
        [InlineData("#FFD590", "#000000")]
        [InlineData("#190649", "#FFFFFF")]
        public void ThemeColorCardTextTurnsBlackOrWhiteWithItsColour(string colour, string text)
        {
            // The two colours lie either side of the half-way brightness: #FFD590 weighs about
            // 0.85 by the 0.299/0.587/0.114 weights, and #190649 about 0.08.
            View card = Row("DataTemplate.Core.ThemeColorInfo.Enhanced", new ThemeColorInfo { ThemeName = "Theme", PrimaryColor = Color.FromArgb(colour) });

            Assert.Equal(text, TestApp.Hex(Labels(card).Single().TextColor));
        }
    }
}
