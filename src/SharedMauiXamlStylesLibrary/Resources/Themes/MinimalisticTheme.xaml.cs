/*
 * Code-behind that ties this resource dictionary to its XAML-defined styles.
 */
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared;

public partial class MinimalisticTheme : ResourceDictionary
{
	public MinimalisticTheme()
	{
		// Loads the XAML resources; without this call the dictionary stays empty.
		InitializeComponent();
	}
}
