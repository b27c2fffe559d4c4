// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the members that ListViewItemTemplates' DataTemplate.Core.ColorInfo.Default binds.
using CommunityToolkit.Mvvm.ComponentModel;

namespace TelmeNia.Shared.Core.Theme
{
    public partial class ColorInfo : ObservableObject
    {
        [ObservableProperty]
        public partial string Name { get; set; }

        [ObservableProperty]
        public partial Color Color { get; set; }
    }
}
