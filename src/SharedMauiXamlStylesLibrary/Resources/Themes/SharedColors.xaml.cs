/*
 * Backs a MAUI resource dictionary whose XAML is compiled at build time and loaded on
 * construction.
 */
namespace TelmeNia.Shared
{
    [Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class Colors : Microsoft.Maui.Controls.ResourceDictionary
    {
        public Colors()
        {
            // Loads the XAML-defined entries; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
