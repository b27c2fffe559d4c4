/*
 * ResourceDictionary whose entries load from its XAML through InitializeComponent in the
 * constructor.
 */
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared
{
    public partial class Styles : ResourceDictionary
    {
        public Styles()
        {
            InitializeComponent();
        }
    }
}
