using TelmeNia.Shared.Core.Converters;
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class ListViewItemTemplates : ResourceDictionary
    {
        /// <summary>
        /// Code-behind for the XAML dictionary holding the converter and list item templates.
        /// </summary>
        public ListViewItemTemplates()
        {
            // Loads the XAML entries; lookups by key fail without this call.
            InitializeComponent();
        }
    }
}
