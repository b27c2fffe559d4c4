/*
 * Builds the Templates resource dictionary by loading its XAML-declared entries.
 */
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared
{
    public partial class Templates : ResourceDictionary
    {
        public Templates()
        {
            InitializeComponent();
        }
    }
}
