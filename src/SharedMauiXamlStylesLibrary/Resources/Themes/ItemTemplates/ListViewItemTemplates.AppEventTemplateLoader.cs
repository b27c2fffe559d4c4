/*
 * Builds, in code, the visual tree for one list row that shows an app event. The row is a
 * two-column grid: an icon label whose glyph and color follow the item's Level, and a text stack
 * with a bold Message line above an Args line. LoadDataTemplate creates new controls on each call
 * and resolves every style and color key through FindResource. FindResource checks root first,
 * then the application's resources, and throws if neither holds the key, so every key used here
 * must exist before a row is built.
 */
namespace TelmeNia.Shared.Themes.ItemTemplates;

public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private sealed partial class AppEventTemplateLoader
    {
        /// <summary>
        /// Returns a new grid on each call, so rows share no controls. The bindings name no Source,
        /// so they read from whatever BindingContext the list gives the row.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var grid = new global::Microsoft.Maui.Controls.Grid();
            // A missing key throws here, so the row fails to build instead of appearing unstyled.
            grid.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, FindResource("Style.Core.Grid.ListItem"));
            // Thickness(16, 12) gives 16 on the left and right and 12 on the top and bottom.
            grid.SetValue(global::Microsoft.Maui.Controls.Grid.PaddingProperty, new global::Microsoft.Maui.Thickness(16, 12));
            grid.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty, 16d);
            grid.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 2d);
            // Both children sit in this one Auto row, so the row is as tall as the taller of the
            // icon and the text stack.
            grid.SetValue(global::Microsoft.Maui.Controls.Grid.RowDefinitionsProperty, new global::Microsoft.Maui.Controls.RowDefinitionCollection()
            {
                new global::Microsoft.Maui.Controls.RowDefinition() { Height = new global::Microsoft.Maui.GridLength(1d, global::Microsoft.Maui.GridUnitType.Auto) },
            });
            grid.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty, new global::Microsoft.Maui.Controls.ColumnDefinitionCollection()
            {
                // Column 0 is a fixed 48 wide for the icon. The star column takes the rest: in a
                // 360-wide row, that is 360 − 32 padding − 48 − 16 spacing = 264 for the text.
                new global::Microsoft.Maui.Controls.ColumnDefinition() { Width = new global::Microsoft.Maui.GridLength(48) },
                new global::Microsoft.Maui.Controls.ColumnDefinition() { Width = new global::Microsoft.Maui.GridLength(1, global::Microsoft.Maui.GridUnitType.Star) },
            });
            // The style inherits the setters of the shared icon style. The triggers below only add
            // the glyph and color that depend on Level. The cast throws if that key holds
            // something other than a Style.
            var iconStyle = new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label))
            {
                BasedOn = (global::Microsoft.Maui.Controls.Style)FindResource("Style.Core.Label.Icon.MaterialDesign"),
            };
            var iconLabel = new global::Microsoft.Maui.Controls.Label();
            var messageLabel = new global::Microsoft.Maui.Controls.Label();
            var textStack = new global::Microsoft.Maui.Controls.StackLayout();
            // The icon label sets no Grid.Column, so it stays in column 0. The 3.5 left margin
            // shifts the centered glyph right within that column.
            iconLabel.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(3.5, 0, 0, 0));
            iconLabel.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            iconLabel.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            // Each of the four triggers compares the bound Level with a string and, on a match,
            // sets both the glyph and its color. Here "Info" gives the information glyph in Blue.
            iconStyle.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default),
                Value = "Info",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = TelmeNia.Shared.FontIcons.MaterialIcons.InformationOutline },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("Blue") },
                }
            });
            // "Warning" gives the alert glyph in Yellow.
            iconStyle.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default),
                Value = "Warning",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = TelmeNia.Shared.FontIcons.MaterialIcons.AlertCircleOutline },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("Yellow") },
                }
            });
            // "Critical" gives the close-circle glyph in Red.
            iconStyle.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default),
                Value = "Critical",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = TelmeNia.Shared.FontIcons.MaterialIcons.CloseCircleOutline },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("Red") },
                }
            });
            // "Performance" gives the speedometer glyph in LightGreen.
            iconStyle.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default),
                Value = "Performance",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = TelmeNia.Shared.FontIcons.MaterialIcons.Speedometer },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("LightGreen") },
                }
            });
            // Any other Level, such as "Debug", matches no trigger and falls back to this alert
            // glyph. No color is set here, so the color comes from the based-on style or the
            // default rather than Yellow.
            iconStyle.Setters.Add(new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = TelmeNia.Shared.FontIcons.MaterialIcons.AlertCircleOutline });
            iconLabel.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, iconStyle);
            grid.Children.Add(iconLabel);
            // Column 1 is the star column, so the text takes all width left after the icon.
            textStack.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
            textStack.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 1d);
            messageLabel.SetValue(global::Microsoft.Maui.Controls.Label.LineBreakModeProperty, global::Microsoft.Maui.LineBreakMode.WordWrap);
            // Values set directly with SetValue outrank style setters, so the bold and centering
            // below hold whatever Style.Core.Label.Small sets.
            messageLabel.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, FindResource("Style.Core.Label.Small"));
            // With WordWrap and an Auto row, a long Message wraps and makes the whole row taller
            // instead of being cut off.
            messageLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Message", global::Microsoft.Maui.Controls.BindingMode.Default));
            messageLabel.SetValue(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, global::Microsoft.Maui.Controls.FontAttributes.Bold);
            messageLabel.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            textStack.Children.Add(messageLabel);
            var detailsLabel = new global::Microsoft.Maui.Controls.Label();
            detailsLabel.SetValue(global::Microsoft.Maui.Controls.Label.LineBreakModeProperty, global::Microsoft.Maui.LineBreakMode.WordWrap);
            // The same Args binding feeds both the text and the visibility trigger in the style
            // below.
            detailsLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Args", global::Microsoft.Maui.Controls.BindingMode.Default));
            detailsLabel.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            // The base setter makes the label visible by default, and the trigger overrides it
            // only while its condition holds.
            detailsLabel.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label))
            {
                BasedOn = (global::Microsoft.Maui.Controls.Style)FindResource("Style.Core.Label.Small"),
                Triggers = { new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
                {
                    // Hides the details label only when Args is null. An empty string is not null,
                    // so it still shows as an empty line in the stack. The trigger fires only when
                    // the bound value changes, so before the row has its item the binding falls
                    // back to an empty string, and an item whose Args is null still hides it.
                    Binding = new global::Microsoft.Maui.Controls.Binding("Args", global::Microsoft.Maui.Controls.BindingMode.Default) { FallbackValue = string.Empty },
                    Value = null,
                    Setters = { new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, Value = false } }
                } },
                Setters = { new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, Value = true } },
            });
            // The order of adding sets the stack order, so the message sits above the details.
            textStack.Children.Add(detailsLabel);
            grid.Children.Add(textStack);
            // The grid is returned as object, leaving the caller to treat it as the row's content.
            return grid;
        }

        /// <summary>
        /// A key found in root wins over one with the same key in the application's resources. If
        /// Application.Current is null, the second test fails and the lookup falls through to the
        /// throw. For example, a "Blue" that is in neither dictionary raises XamlParseException
        /// naming "Blue".
        /// </summary>
        private object FindResource(string key)
        {
            if (root is global::Microsoft.Maui.Controls.ResourceDictionary dictionary && dictionary.TryGetValue(key, out var localValue))
                return localValue;
            if (global::Microsoft.Maui.Controls.Application.Current?.Resources is global::Microsoft.Maui.Controls.ResourceDictionary appResources && appResources.TryGetValue(key, out var appValue))
                return appValue;
            throw new global::Microsoft.Maui.Controls.Xaml.XamlParseException($"StaticResource not found for key {key}");
        }
    }
}
