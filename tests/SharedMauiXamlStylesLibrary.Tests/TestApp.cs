using MauiHostStandIn;
using TelmeNia.Shared;

namespace SharedMauiXamlStylesLibrary.Tests
{
    /// <summary>
    /// An application set up as an app of this library sets itself up, on the host stand-in.
    /// </summary>
    static class TestApp
    {
        public static Application WithDefaultTheme()
        {
            MauiHost.Start();
            Application app = new();
            app.Resources.MergedDictionaries.Add(new DefaultTheme());
            return app;
        }

        /// <summary>
        /// A dictionary as XAML that merges the one at the given Source path.
        /// </summary>
        public static ResourceDictionary LoadBySource(string source)
        {
            MauiHost.Start();
            return new ResourceDictionary().LoadFromXaml(
                $"<ResourceDictionary xmlns=\"http://schemas.microsoft.com/dotnet/2021/maui\" Source=\"{source}\" />");
        }

        /// <summary>
        /// Puts the control on the app's page, where theme changes reach it.
        /// </summary>
#pragma warning disable CS0618 // no platform asks this app for a window, so its page is set directly
        public static void Show(Application app, BindableObject control) => app.MainPage = control switch
        {
            Page page => page,
            SwipeItem item => new ContentPage { Content = new SwipeView { LeftItems = [item] } },
            _ => new ContentPage { Content = (View)control },
        };
#pragma warning restore CS0618

        public static string Hex(object value) => (value is SolidColorBrush brush ? brush.Color : (Color)value)?.ToArgbHex();
    }
}
