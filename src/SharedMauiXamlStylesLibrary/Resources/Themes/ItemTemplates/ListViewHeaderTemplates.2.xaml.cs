using TelmeNia.Shared.Themes.ItemTemplates;
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class ShellItemTemplates : ResourceDictionary
    {
        /// <summary>
        /// Must run InitializeComponent before use, or the dictionary holds no templates.
        /// </summary>
        public ShellItemTemplates()
        {
            InitializeComponent();
        }
    }
}
