/*
 * XAML resource dictionary compiled at build time; its constructor fills it from its markup
 * through the generated InitializeComponent.
 */
using TelmeNia.Shared.Core.Converters;
using Microsoft.Maui.Controls.Xaml;

namespace TelmeNia.Shared;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SharedConverters : ResourceDictionary
{
    public SharedConverters()
    {
        InitializeComponent();
    }
}
