/*
 * Backs a MAUI resource dictionary whose entries are declared in its paired XAML.
 */
namespace SharedMauiXamlStylesLibrary.Resources.Controls
{
	public partial class SwipeItem : Microsoft.Maui.Controls.ResourceDictionary
	{
		public SwipeItem()
		{
			// Without this call the dictionary stays empty.
			this.InitializeComponent();
		}
	}
}
