/*
 * Builds in code the visual tree for one Shell flyout item: a two-column Grid with an icon Image
 * bound to FlyoutIcon and a Label bound to Title, sized and spaced per platform. The layout, image
 * and label are registered by name in a name scope attached to the Grid. Colours, fonts and styles
 * are looked up through FindResource, which tries the root dictionary before the application
 * resources. Values that change with light or dark theme are wrapped by CreateThemeBinding, which
 * runs the AppThemeBinding markup extension against a target and property.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Microsoft.Maui.Devices;

namespace TelmeNia.Shared.Themes.ItemTemplates;

public partial class ShellItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private sealed partial class FlyoutItemTemplateLoader
    {
        /// <summary>
        /// Platform checks read DeviceInfo on every access; a platform that is none of these three
        /// falls through to the non-desktop, non-phone branches below.
        /// </summary>
        private static bool IsAndroid => DeviceInfo.Platform == DevicePlatform.Android;

        private static bool IsIos => DeviceInfo.Platform == DevicePlatform.iOS;

        private static bool IsDesktop => DeviceInfo.Platform == DevicePlatform.WinUI || DeviceInfo.Platform == DevicePlatform.MacCatalyst;

        /// <summary>
        /// Each call returns a new Grid with its own name scope, so the names registered here never
        /// clash between flyout items.
        /// </summary>
        internal object LoadDataTemplate()
        {
            Grid layout = new();
            INameScope nameScope = new NameScope();
            NameScope.SetNameScope(layout, nameScope);
            nameScope.RegisterName("FlyoutItemLayout", layout);
            layout.StyleId = "FlyoutItemLayout";

            layout.HeightRequest = IsAndroid ? 50 : 44;
            // On platforms other than desktop, the spacing is the bindable property's declared
            // default, so no local override applies there.
            layout.ColumnSpacing = IsDesktop ? 0 : (double)Grid.ColumnSpacingProperty.DefaultValue;
            layout.RowSpacing = IsDesktop ? 0 : (double)Grid.RowSpacingProperty.DefaultValue;

            VisualStateGroup commonStates = new() { Name = "CommonStates" };

            VisualState normal = new() { Name = "Normal" };
            normal.Setters.Add(new Setter { Property = VisualElement.BackgroundProperty, Value = Brush.Transparent });
            commonStates.States.Add(normal);

            VisualState selected = new() { Name = "Selected" };
            Setter selectedBackground = new() { Property = VisualElement.BackgroundProperty };
            // The setter itself is passed as the binding target so the markup extension knows
            // which object and property the theme value is for; desktop shows no selection
            // highlight.
            selectedBackground.Value = IsDesktop
                ? Brush.Transparent
                : CreateThemeBinding(selectedBackground, VisualElement.BackgroundProperty, FindResource("Gray100"), FindResource("Gray900"));
            selected.Setters.Add(selectedBackground);
            commonStates.States.Add(selected);

            VisualState disabled = new() { Name = "Disabled" };
            Setter disabledBackground = new() { Property = VisualElement.BackgroundProperty };
            // Both themes use Gray500, so the disabled background does not change with the theme.
            disabledBackground.Value = IsDesktop
                ? Brush.Transparent
                : CreateThemeBinding(disabledBackground, VisualElement.BackgroundProperty, FindResource("Gray500"), FindResource("Gray500"));
            disabled.Setters.Add(disabledBackground);
            commonStates.States.Add(disabled);

            VisualStateManager.SetVisualStateGroups(layout, new VisualStateGroupList { commonStates });

            ColumnDefinition iconColumn = new();
            // For example, on desktop the Auto column fits the 16-wide image plus its 12 left and
            // 12 right margins, giving 40; Android and iOS use fixed widths of 54 and 50.
            iconColumn.Width = IsAndroid
                ? new GridLength(54)
                : IsIos
                    ? new GridLength(50)
                    : IsDesktop
                        ? GridLength.Auto
                        : (GridLength)ColumnDefinition.WidthProperty.DefaultValue;
            layout.ColumnDefinitions.Add(iconColumn);
            // A ColumnDefinition with no width set takes the default width, giving the label
            // whatever space the icon column leaves.
            layout.ColumnDefinitions.Add(new ColumnDefinition());

            Image image = new();
            nameScope.RegisterName("FlyoutItemImage", image);
            image.StyleId = "FlyoutItemImage";
            image.SetBinding(Image.SourceProperty, new Binding("FlyoutIcon", BindingMode.OneWay));
            image.VerticalOptions = LayoutOptions.Center;
            image.HorizontalOptions = IsDesktop ? LayoutOptions.Start : LayoutOptions.Center;
            // The icon is square: 20 on Android, 18 on iOS, 16 everywhere else.
            image.HeightRequest = IsAndroid ? 20 : IsIos ? 18 : 16;
            image.WidthRequest = IsAndroid ? 20 : IsIos ? 18 : 16;
            image.Margin = IsDesktop ? new Thickness(12, 0, 12, 0) : default;
            layout.Children.Add(image);

            Label label = new();
            nameScope.RegisterName("FlyoutItemLabel", label);
            label.StyleId = "FlyoutItemLabel";
            Grid.SetColumn(label, 1);
            label.SetBinding(Label.TextProperty, new Binding("Title", BindingMode.OneWay));
            label.FontSize = IsAndroid || IsIos ? 14 : (double)Label.FontSizeProperty.DefaultValue;
            label.FontAttributes = IsIos ? FontAttributes.Bold : (FontAttributes)Label.FontAttributesProperty.DefaultValue;
            // If the key is found nowhere, FindResource returns null, and that null is what gets
            // set.
            label.SetValue(Label.FontFamilyProperty, FindResource("MontserratMedium"));
            label.HorizontalOptions = IsDesktop ? LayoutOptions.Start : (LayoutOptions)View.HorizontalOptionsProperty.DefaultValue;
            label.HorizontalTextAlignment = IsDesktop ? TextAlignment.Start : (TextAlignment)Label.HorizontalTextAlignmentProperty.DefaultValue;
            label.VerticalTextAlignment = TextAlignment.Center;
            // Values set directly on the label outrank setters from this style, so the style only
            // fills properties not assigned here.
            label.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Default"));
            label.SetBinding(Label.TextColorProperty, CreateThemeBinding(label, Label.TextColorProperty, FindResource("Black"), FindResource("White")));
            label.Margin = IsAndroid ? new Thickness(20, 0, 0, 0) : (Thickness)View.MarginProperty.DefaultValue;
            layout.Children.Add(label);

            return layout;
        }

        /// <summary>
        /// Returns the value from the root dictionary if it has the key, otherwise from the current
        /// application's resources, otherwise null.
        /// </summary>
        private object FindResource(string key)
        {
            if (root is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object value))
            {
                return value;
            }
            if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// The service provider supplies the target and property that ProvideValue reads, and the
        /// resulting binding switches between light and dark as the app theme changes.
        /// </summary>
        private static BindingBase CreateThemeBinding(object target, BindableProperty property, object light, object dark)
        {
            AppThemeBindingExtension extension = new() { Light = light, Dark = dark };
            XamlServiceProvider serviceProvider = new();
            serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(target, property));
            return ((IMarkupExtension<BindingBase>)extension).ProvideValue(serviceProvider);
        }
    }
}
