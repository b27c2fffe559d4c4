// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves.
// Dropping the native border is platform handler work that can't run on plain net10.0, so this
// is a plain Entry subclass that the BorderlessEntry styles of Entry.xaml target.
namespace TelmeNia.Shared.Controls
{
    public class BorderlessEntry : Entry
    {
    }
}
