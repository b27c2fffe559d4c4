/*
 * Resource dictionary whose constructor loads the resources declared in its paired XAML.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TelmeNia.Shared;

[EditorBrowsable(EditorBrowsableState.Never)]

public partial class Shadow : ResourceDictionary
{
    public Shadow ()
	{
		// Without this call the dictionary holds none of its markup resources.
		InitializeComponent();
    }
}
