/*
 * Code-behind that lets this XAML resource dictionary be created from code, loading its markup on
 * construction.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;


namespace TelmeNia.Shared
{
    public partial class FontSizes : ResourceDictionary
    {
        public FontSizes()
        {
            // Fills the dictionary from its paired XAML; without this call it would hold no
            // resources.
            InitializeComponent();
        }
    }
}
