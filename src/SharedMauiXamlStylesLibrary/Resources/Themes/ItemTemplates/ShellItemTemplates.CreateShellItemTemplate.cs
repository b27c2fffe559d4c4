/*
 * Builds the shell flyout item template: a grid showing the item's flyout icon in an auto-sized
 * column and its title in a star column taking the remaining width.
 */
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class ShellItemTemplates : ResourceDictionary
    {
        /// <summary>
        /// The factory runs for each item shown, so every item gets its own grid.
        /// </summary>
        static DataTemplate CreateShellItemTemplate() => new(() =>
        {
            Grid grid = new()
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star),
                },
            };

            Image icon = new();
            icon.SetBinding(Image.SourceProperty, static (BaseShellItem item) => item.FlyoutIcon);
            grid.Add(icon, 0, 0);

            Label title = new();
            title.SetBinding(Label.TextProperty, static (BaseShellItem item) => item.Title);
            grid.Add(title, 1, 0);

            return grid;
        });
    }
}
