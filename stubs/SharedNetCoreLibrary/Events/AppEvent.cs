// Replacement for part of the maker's SharedNetCoreLibrary, which no registry serves:
// the members that ListViewItemTemplates' DataTemplate.Core.AppEvent.Default binds.
using CommunityToolkit.Mvvm.ComponentModel;

namespace TelmeNia.Shared.Core.Events
{
    public partial class AppEvent : ObservableObject
    {
        /// <summary>
        /// Info, Warning, Critical or Performance: the row picks its icon and colour by this name.
        /// </summary>
        [ObservableProperty]
        public partial string Level { get; set; }

        [ObservableProperty]
        public partial string Message { get; set; }

        /// <summary>
        /// Details shown under the message; null hides them.
        /// </summary>
        [ObservableProperty]
        public partial string Args { get; set; }
    }
}
