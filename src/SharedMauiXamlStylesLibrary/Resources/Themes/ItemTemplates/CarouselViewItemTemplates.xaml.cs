/*
 * MAUI ResourceDictionary whose contents come from its paired XAML.
 */
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class CarouselViewItemTemplates : ResourceDictionary
    {
        public CarouselViewItemTemplates()
        {
            // Fills the dictionary with the entries declared in the XAML markup.
            InitializeComponent();
        }
    }
}
