// Replacement for part of the maker's SharedNetCoreLibrary, which no registry serves:
// the members that ListViewItemTemplates' DataTemplate.Core.ChangeInfo.Default binds.
using CommunityToolkit.Mvvm.ComponentModel;

namespace TelmeNia.Shared.Core.Documentation
{
    public partial class ChangeInfo : ObservableObject
    {
        [ObservableProperty]
        public partial string Changelog { get; set; }

        /// <summary>
        /// The kind of change, which StringToChangelogIconConverter turns into an icon.
        /// </summary>
        [ObservableProperty]
        public partial string Type { get; set; }
    }
}
