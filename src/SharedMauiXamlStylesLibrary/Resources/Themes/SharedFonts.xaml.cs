/*
 * Resource dictionary compiled from XAML at build time, which fills its entries from that markup
 * when constructed.
 */
namespace TelmeNia.Shared;

[Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class Fonts : Microsoft.Maui.Controls.ResourceDictionary
{
    public Fonts()
    {
        InitializeComponent();
    }
}
