// Replacement for part of the maker's SharedNetCoreLibrary, which no registry serves:
// the members that GeneralItemTemplates' DataTemplate.Core.TutorialStep.Default binds.
using CommunityToolkit.Mvvm.ComponentModel;

namespace TelmeNia.Shared.Core.Documentation
{
    public partial class TutorialStep : ObservableObject
    {
        [ObservableProperty]
        public partial Uri Image { get; set; }

        [ObservableProperty]
        public partial string Heading { get; set; }

        [ObservableProperty]
        public partial string Content { get; set; }
    }
}
