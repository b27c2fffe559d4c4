// Replacement for part of the maker's SharedNetCoreLibrary, which no registry serves:
// the members that ListViewItemTemplates' LocalizationInfo rows bind.
using CommunityToolkit.Mvvm.ComponentModel;

namespace TelmeNia.Shared.Core.Localization
{
    public partial class LocalizationInfo : ObservableObject
    {
        [ObservableProperty]
        public partial Uri FlagUri { get; set; }

        [ObservableProperty]
        public partial string Name { get; set; }

        [ObservableProperty]
        public partial string Translator { get; set; }

        [ObservableProperty]
        public partial bool IsOfficial { get; set; }

        [ObservableProperty]
        public partial double PercentTranslated { get; set; }
    }
}
