// Replacement for part of the maker's SharedNetCoreLibrary, which no registry serves:
// the member that ListViewItemTemplates' DataTemplate.Core.ProVersionFeature.Default binds.
using CommunityToolkit.Mvvm.ComponentModel;

namespace TelmeNia.Shared.Core.Documentation
{
    public partial class ProVersionFeature : ObservableObject
    {
        [ObservableProperty]
        public partial string Feature { get; set; }
    }
}
