namespace TelmeNia.Shared.Themes.ItemTemplates;

public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private sealed partial class AppEventTemplateLoader
    {
        /// <summary>
        /// Builds a fresh element tree on every call, so rows share no controls. The styles and
        /// triggers are also created anew for each row.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var r_localRoot = new global::Microsoft.Maui.Controls.Grid();
            r_localRoot.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, FindResource("Style.Core.Grid.ListItem"));
            r_localRoot.SetValue(global::Microsoft.Maui.Controls.Grid.PaddingProperty, new global::Microsoft.Maui.Thickness(16, 12));
            r_localRoot.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty, 16d);
            r_localRoot.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, 2d);
            r_localRoot.SetValue(global::Microsoft.Maui.Controls.Grid.RowDefinitionsProperty, new global::Microsoft.Maui.Controls.RowDefinitionCollection()
            {
                // A single Auto row is enough because both text lines live in one stack in column
                // 1.
                new global::Microsoft.Maui.Controls.RowDefinition() { Height = new global::Microsoft.Maui.GridLength(1d, global::Microsoft.Maui.GridUnitType.Auto) },
            });
            r_localRoot.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty, new global::Microsoft.Maui.Controls.ColumnDefinitionCollection()
            {
                // A fixed 48-unit icon column keeps the message text aligned across rows. The star
                // column takes the remaining width.
                new global::Microsoft.Maui.Controls.ColumnDefinition() { Width = new global::Microsoft.Maui.GridLength(48) },
                new global::Microsoft.Maui.Controls.ColumnDefinition() { Width = new global::Microsoft.Maui.GridLength(1, global::Microsoft.Maui.GridUnitType.Star) },
            });
            var pprop1 = new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label))
            {
                // The cast throws if the resource under this key is not a Style.
                BasedOn = (global::Microsoft.Maui.Controls.Style)FindResource("Style.Core.Label.Icon.MaterialDesign"),
            };
            var pprop2 = new global::Microsoft.Maui.Controls.Label();
            var pprop3 = new global::Microsoft.Maui.Controls.Label();
            var pprop4 = new global::Microsoft.Maui.Controls.StackLayout();
            pprop2.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(3.5, 0, 0, 0));
            pprop2.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            pprop2.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            pprop1.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                // The icon and colour depend on Level matching one of these four values exactly.
                // Any other value gets the fallback below.
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default) { Converter = null, Source = null },
                Value = (object)"Info",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = (object)TelmeNia.Shared.FontIcons.MaterialIcons.InformationOutline },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("Blue") },
                }
            });
            pprop1.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default) { Converter = null, Source = null },
                Value = (object)"Warning",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = (object)TelmeNia.Shared.FontIcons.MaterialIcons.AlertCircleOutline },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("Yellow") },
                }
            });
            pprop1.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default) { Converter = null, Source = null },
                Value = (object)"Critical",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = (object)TelmeNia.Shared.FontIcons.MaterialIcons.CloseCircleOutline },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("Red") },
                }
            });
            pprop1.Triggers.Add(new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("Level", global::Microsoft.Maui.Controls.BindingMode.Default) { Converter = null, Source = null },
                Value = (object)"Performance",
                Setters =
                {
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = (object)TelmeNia.Shared.FontIcons.MaterialIcons.Speedometer },
                    new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextColorProperty, Value = FindResource("LightGreen") },
                }
            });
            // Fallback icon for any Level that none of the four triggers matches; a matching
            // trigger's setters win over this. The fallback sets no colour, so the text colour
            // comes from the base style.
            pprop1.Setters.Add(new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.Label.TextProperty, Value = (object)TelmeNia.Shared.FontIcons.MaterialIcons.AlertCircleOutline });
            pprop2.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, pprop1);
            r_localRoot.Children.Add(pprop2);
            // The text stack goes in the star column. The icon label has no column set, so it
            // stays in column 0.
            pprop4.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
            pprop4.SetValue(global::Microsoft.Maui.Controls.StackBase.SpacingProperty, 1d);
            pprop3.SetValue(global::Microsoft.Maui.Controls.Label.LineBreakModeProperty, global::Microsoft.Maui.LineBreakMode.WordWrap);
            // Values set directly on the label take precedence over this style's setters. The
            // order of these calls does not change the result.
            pprop3.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, FindResource("Style.Core.Label.Small"));
            pprop3.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Message", global::Microsoft.Maui.Controls.BindingMode.Default));
            pprop3.SetValue(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, global::Microsoft.Maui.Controls.FontAttributes.Bold);
            pprop3.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            pprop4.Children.Add(pprop3);
            // Reuses the variable for a new label. The first label is already in the stack, so
            // changing it here would alter the message line.
            pprop3 = new global::Microsoft.Maui.Controls.Label();
            pprop3.SetValue(global::Microsoft.Maui.Controls.Label.LineBreakModeProperty, global::Microsoft.Maui.LineBreakMode.WordWrap);
            pprop3.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Args", global::Microsoft.Maui.Controls.BindingMode.Default));
            pprop3.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            // The style's own setter makes the label visible, so it shows again once Args changes
            // from null to a value.
            pprop3.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Style(typeof(global::Microsoft.Maui.Controls.Label))
            {
                BasedOn = (global::Microsoft.Maui.Controls.Style)FindResource("Style.Core.Label.Small"),
                Triggers = { new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
                {
                    // Hides the details label only when Args is null. An empty string is not null,
                    // so it still shows as an empty line in the stack. The trigger fires only when
                    // the bound value changes, so before the row has its item the binding falls
                    // back to an empty string, and an item whose Args is null still hides it.
                    Binding = new global::Microsoft.Maui.Controls.Binding("Args", global::Microsoft.Maui.Controls.BindingMode.Default) { Converter = null, Source = null, FallbackValue = string.Empty },
                    Value = null,
                    Setters = { new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, Value = false } }
                } },
                Setters = { new global::Microsoft.Maui.Controls.Setter() { Property = global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, Value = true } },
            });
            pprop4.Children.Add(pprop3);
            r_localRoot.Children.Add(pprop4);
            return r_localRoot;
        }

        /// <summary>
        /// Looks in the owning dictionary (root) first, then in the application resources. A local
        /// key shadows an app-wide key with the same name.
        /// </summary>
        private object FindResource(string key)
        {
            if (root is global::Microsoft.Maui.Controls.ResourceDictionary dictionary && dictionary.TryGetValue(key, out var localValue))
                return localValue;
            if (global::Microsoft.Maui.Controls.Application.Current?.Resources is global::Microsoft.Maui.Controls.ResourceDictionary appResources && appResources.TryGetValue(key, out var appValue))
                return appValue;
            // A missing key fails when the row is built, not when it is shown. Every key used
            // above must exist in one of the two dictionaries.
            throw new global::Microsoft.Maui.Controls.Xaml.XamlParseException($"StaticResource not found for key {key}");
        }
    }
}
