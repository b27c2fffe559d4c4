// An app that merges DefaultTheme and shows a Label, an Entry and a TapAnimationGrid, printing
// what the theme gives them in the light and then the dark theme.
using MauiHostStandIn;
using TelmeNia.Shared;
using TelmeNia.Shared.Controls;

MauiHost.Start();

Application app = new();
app.Resources.MergedDictionaries.Add(new DefaultTheme());

Label label = new() { Text = "Hello" };
Entry entry = new() { Placeholder = "Name" };
TapAnimationGrid grid = new() { Style = (Style)app.Resources["Style.Core.TapAnimationGrid.Default"] };
#pragma warning disable CS0618 // no platform asks this app for a window, so its page is set directly
app.MainPage = new ContentPage { Content = new VerticalStackLayout { label, entry, grid } };
#pragma warning restore CS0618

foreach (AppTheme theme in new[] { AppTheme.Light, AppTheme.Dark })
{
    app.UserAppTheme = theme;
    Console.WriteLine($"{theme} theme");
    Console.WriteLine($"  Label:            font {label.FontFamily}, size {label.FontSize}, text {Hex(label.TextColor)}");
    Console.WriteLine($"  Entry:            font {entry.FontFamily}, size {entry.FontSize}, text {Hex(entry.TextColor)}, placeholder {Hex(entry.PlaceholderColor)}, background {Hex(entry.Background)}");
    Console.WriteLine($"  TapAnimationGrid: background {Hex(grid.Background)}, animated {grid.IsAnimated}");
}

static string Hex(object value) => (value is SolidColorBrush brush ? brush.Color : value as Color)?.ToArgbHex() ?? "none";
