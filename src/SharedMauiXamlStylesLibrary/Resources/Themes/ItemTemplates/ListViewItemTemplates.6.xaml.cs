using TelmeNia.Shared.Core.Localization;
using System;

namespace TelmeNia.Shared.Themes.ItemTemplates {
    /// Partial resource dictionary for xaml
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Resources\\Themes\\ItemTemplates\\ListViewItemTemplates.xaml")]
    [global::WinRT.WinRTRuntimeClassNameAttribute("Windows.Foundation.Collections.IMap`2<String, Object>")]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.SharedMauiXamlStylesLibraryVtableClasses.TelmeNia_Shared_Themes_ItemTemplates_ListViewItemTemplatesWinRTTypeDetails))]
    public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary {
    }
}
