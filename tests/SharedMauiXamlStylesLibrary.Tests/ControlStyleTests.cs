/*
 * Checks that DefaultTheme gives each styled control the right value for one themed property, in
 * the light theme and then in the dark. Each StyledControls row feeds
 * ControlStyleGivesThemedValues. That test builds a new app and control, sets a style only when
 * the row names a key, and shows the control. It then reads the property, switches UserAppTheme to
 * Dark and reads it again.
 */
using TelmeNia.Shared.Controls;
using Xunit;

namespace SharedMauiXamlStylesLibrary.Tests
{
    public class ControlStyleTests
    {
        /// <summary>
        /// Expected colours as six-digit upper-case hex text, the form the assertions compare
        /// against. Several are shared by many rows, e.g. Black and White for the text colours of
        /// the light and dark theme.
        /// </summary>
        const string Black = "#000000", White = "#FFFFFF", Primary = "#B02F35", Gray50 = "#F5F5F5", Gray100 = "#E1E1E1",
            Gray200 = "#C8C8C8", Gray600 = "#404040", Gray700 = "#303030", Gray800 = "#252525", Gray850 = "#2C2C2C",
            Gray950 = "#141414", LightGray = "#E5E5E1", DarkGray = "#505050", OffBlack = "#1F1F1F";

        /// <summary>
        /// Each control that SharedStyles.xaml styles, the style that gives it (null: its implicit
        /// style), and a themed property with its light and dark value.
        /// </summary>
        public static TheoryData<Func<BindableObject>, string, BindableProperty, string, string> StyledControls => new()
        {
            { () => new ActivityIndicator(), null, ActivityIndicator.ColorProperty, Primary, White },
            { () => new Border(), null, VisualElement.BackgroundProperty, Gray50, Gray850 },
            { () => new BoxView(), null, BoxView.ColorProperty, Gray200, Gray600 },
            { () => new Button(), null, Button.TextColorProperty, White, Black },
            { () => new CheckBox(), null, CheckBox.ColorProperty, Primary, White },
            { () => new CollectionView { IsEnabled = false }, null, VisualElement.BackgroundProperty, LightGray, DarkGray },
            { () => new DatePicker(), null, DatePicker.TextColorProperty, Black, White },
            { () => new Editor(), null, Editor.TextColorProperty, Black, White },
            { () => new BorderlessEditor(), null, VisualElement.BackgroundProperty, Gray50, Gray800 },
            { () => new Entry(), null, VisualElement.BackgroundProperty, Gray50, Gray800 },
            { () => new BorderlessEntry(), null, Entry.TextColorProperty, Black, White },
            { () => new Label(), null, Label.TextColorProperty, Black, White },
            { () => new ListView(), null, ListView.SeparatorColorProperty, LightGray, DarkGray },
            { () => new ContentPage(), null, VisualElement.BackgroundProperty, White, OffBlack },
            { () => new Picker(), null, Picker.TextColorProperty, Black, White },
            { () => new ProgressBar(), null, ProgressBar.ProgressColorProperty, Primary, White },
            { () => new RadioButton(), null, RadioButton.TextColorProperty, Black, White },
            { () => new Grid(), "Style.Core.Grid.Settings", VisualElement.BackgroundProperty, Gray50, Gray950 },
            { () => new TapAnimationGrid(), "Style.Core.TapAnimationGrid.Panel", VisualElement.BackgroundProperty, Gray200, Gray800 },
            { () => new IndicatorView(), null, IndicatorView.IndicatorColorProperty, LightGray, DarkGray },
            { () => new RefreshView(), null, RefreshView.RefreshColorProperty, DarkGray, LightGray },
            { () => new SearchBar(), null, SearchBar.TextColorProperty, Black, White },
            { () => new Shell(), null, Shell.BackgroundColorProperty, White, OffBlack },
            { () => new Slider(), null, Slider.MinimumTrackColorProperty, Primary, White },
            { () => new StackLayout(), "Style.Core.StackLayout.Header", VisualElement.BackgroundProperty, Gray100, Gray800 },
            { () => new SwipeItem(), null, SwipeItem.BackgroundColorProperty, White, Black },
            { () => new Switch(), null, Switch.OffColorProperty, Gray200, Gray700 },
            { () => new TimePicker(), null, TimePicker.TextColorProperty, Black, White },
            { () => new TitleBar(), null, TitleBar.ForegroundColorProperty, Black, White },
        };

        /// <summary>
        /// DisableDiscoveryEnumeration keeps xUnit from enumerating the rows at discovery, since
        /// they hold delegates and BindableProperty objects that it can't serialize.
        /// </summary>
        [Theory]
        [MemberData(nameof(StyledControls), DisableDiscoveryEnumeration = true)]
        public void ControlStyleGivesThemedValues(Func<BindableObject> create, string styleKey, BindableProperty property, string light, string dark)
        {
            // A new app per row, so a switch to the dark theme in one row can't carry over into
            // the next.
            Application app = TestApp.WithDefaultTheme();
            // The factory gives a new control on each run. The CollectionView row builds its
            // control disabled, so its background is compared in that state: LightGray in light,
            // DarkGray in dark.
            BindableObject control = create();
            // A null key means the row relies on the implicit style for the control's type. A
            // keyed style, such as Style.Core.Grid.Settings, is taken from the app's resources and
            // set explicitly.
            if (styleKey != null)
                control.SetValue(NavigableElement.StyleProperty, app.Resources[styleKey]);
            // The control is placed under the app before any value is read, so styles and
            // theme-dependent values can resolve from app.Resources.
            TestApp.Show(app, control);

            Assert.Equal(light, TestApp.Hex(control.GetValue(property)));
            // Changing UserAppTheme on the same app re-evaluates the themed values in place, so
            // the control isn't rebuilt between the two reads. A Label, for example, reads Black
            // and then White.
            app.UserAppTheme = AppTheme.Dark;
            Assert.Equal(dark, TestApp.Hex(control.GetValue(property)));
        }
    }
}
