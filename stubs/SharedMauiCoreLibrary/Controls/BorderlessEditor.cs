// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves.
// Dropping the native border is platform handler work that can't run on plain net10.0, so this
// is a plain Editor subclass that the BorderlessEditor styles of Editor.xaml target.
namespace TelmeNia.Shared.Controls
{
    public class BorderlessEditor : Editor
    {
    }
}
