// Replacement for part of the maker's SharedMauiCoreLibrary, which no registry serves:
// the Grid that the TapAnimationGrid styles of Grid.xaml target.
namespace TelmeNia.Shared.Controls
{
    /// <summary>
    /// A Grid that, while IsAnimated is true, scales down and back when it is tapped.
    /// </summary>
    public class TapAnimationGrid : Grid
    {
        public static readonly BindableProperty IsAnimatedProperty =
            BindableProperty.Create(nameof(IsAnimated), typeof(bool), typeof(TapAnimationGrid), false);

        public bool IsAnimated
        {
            get => (bool)GetValue(IsAnimatedProperty);
            set => SetValue(IsAnimatedProperty, value);
        }

        public TapAnimationGrid()
        {
            TapGestureRecognizer tap = new();
            tap.Tapped += async (sender, e) =>
            {
                if (!IsAnimated)
                    return;
                await this.ScaleToAsync(0.95, 100);
                await this.ScaleToAsync(1, 100);
            };
            GestureRecognizers.Add(tap);
        }
    }
}
