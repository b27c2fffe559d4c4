/*
 * A resource dictionary that fills itself from its paired XAML markup when constructed.
 */
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Themes.ItemTemplates;

public partial class ListViewHeaderTemplates : ResourceDictionary
{
	public ListViewHeaderTemplates()
	{
		// Without this call, the dictionary stays empty of its XAML-defined resources.
		InitializeComponent();
	}
}
