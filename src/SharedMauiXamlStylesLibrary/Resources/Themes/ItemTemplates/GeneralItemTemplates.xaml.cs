/*
 * Code-behind for a MAUI resource dictionary that loads its XAML-declared entries when
 * constructed.
 */
namespace TelmeNia.Shared.Themes.ItemTemplates {
    public partial class GeneralItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary {
        public GeneralItemTemplates() {
            InitializeComponent();
        }
    }
}
