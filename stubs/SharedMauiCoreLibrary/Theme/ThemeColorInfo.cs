// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the members that the ThemeColorInfo templates and IThemeManager use.
using CommunityToolkit.Mvvm.ComponentModel;

namespace TelmeNia.Shared.Core.Theme
{
    public partial class ThemeColorInfo : ObservableObject
    {
        [ObservableProperty]
        public partial string ThemeName { get; set; }

        [ObservableProperty]
        public partial Color PrimaryColor { get; set; }
    }
}
