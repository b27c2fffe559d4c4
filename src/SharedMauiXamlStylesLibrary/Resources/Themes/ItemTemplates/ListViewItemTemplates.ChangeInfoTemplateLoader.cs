/*
 * Builds in code the visual tree for one change entry in a list: a two-column grid with the
 * wrapped changelog text on the left and a bound icon inside a theme-coloured border on the right.
 * Every style, colour and converter is fetched by key through FindResource, which checks the
 * owning dictionary in root before the application resources.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TelmeNia.Shared.Core.Documentation;
namespace TelmeNia.Shared.Themes.ItemTemplates;

public partial class ListViewItemTemplates : ResourceDictionary
{
    private sealed partial class ChangeInfoTemplateLoader
    {
        /// <summary>
        /// Owning dictionary searched first by FindResource; when null, only application resources
        /// are consulted.
        /// </summary>
        internal global::TelmeNia.Shared.Themes.ItemTemplates.ListViewItemTemplates root;

        /// <summary>
        /// Creates fresh controls on each call, so every list item gets its own tree; any missing
        /// resource key throws KeyNotFoundException here.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var grid = new Grid();
            grid.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Grid.ListItem"));
            grid.Padding = new Thickness(16, 12);
            grid.ColumnSpacing = 16;
            grid.RowSpacing = 2;
            // The star column gives the text the remaining width to wrap in, while the auto column
            // sizes to the icon.
            grid.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto));

            var changelogLabel = new Label();
            changelogLabel.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Default"));
            changelogLabel.LineBreakMode = LineBreakMode.WordWrap;
            changelogLabel.SetBinding(Label.TextProperty, new Binding(nameof(ChangeInfo.Changelog)));
            // No column is set, so the label stays in column 0.
            grid.Children.Add(changelogLabel);

            var iconBorder = new Border();
            // Gray200 is used under the light theme and Gray800 under the dark theme.
            iconBorder.SetAppTheme<object>(VisualElement.BackgroundProperty, FindResource("Gray200"), FindResource("Gray800"));
            iconBorder.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Border.Profile"));
            Grid.SetColumn(iconBorder, 1);
            iconBorder.VerticalOptions = LayoutOptions.Center;

            var iconLabel = new Label();
            iconLabel.Margin = new Thickness(4);
            iconLabel.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Icon.MaterialDesign"));
            // The converter maps the entry's Type value to the text the icon label displays.
            iconLabel.SetBinding(Label.TextProperty, new Binding(
                nameof(ChangeInfo.Type),
                converter: (IValueConverter)FindResource("StringToChangelogIconConverter")));
            iconLabel.VerticalTextAlignment = TextAlignment.Center;
            iconLabel.HorizontalTextAlignment = TextAlignment.Center;
            iconBorder.Content = iconLabel;
            grid.Children.Add(iconBorder);

            return grid;
        }

        /// <summary>
        /// Because of this lookup order, a key in the owning dictionary wins over the same key in
        /// application resources.
        /// </summary>
        private object FindResource(string key)
        {
            if (root != null && root.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
