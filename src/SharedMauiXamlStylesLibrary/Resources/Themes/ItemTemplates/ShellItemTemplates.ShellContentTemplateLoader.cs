/*
 * Builds in code the visual tree for a shell flyout item: a two-column Grid with an Image bound to
 * FlyoutIcon and a Label bound to Title. LoadDataTemplate reads the device platform once and uses
 * it to pick heights, column widths, icon size, margins and fonts for Android, iOS and desktop.
 * Colors, the font family and the label style come from the current application's resources
 * through LookupResource. On phones, the selected and disabled backgrounds follow the light or
 * dark app theme through CreateThemeBinding, while desktop keeps them transparent.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class ShellItemTemplates : ResourceDictionary
    {
        private sealed partial class ShellContentTemplateLoader
        {
            /// <summary>
            /// Each call creates a new Grid, Image and Label, so rendered items never share
            /// elements.
            /// </summary>
            internal object LoadDataTemplate()
            {
                DevicePlatform platform = DeviceInfo.Platform;
                bool isAndroid = platform == DevicePlatform.Android;
                bool isIOS = platform == DevicePlatform.iOS;
                // A platform that matches none of the three flags gets only the shared settings:
                // height 44, the default column width, no fixed icon size and no label margin.
                bool isDesktop = platform == DevicePlatform.WinUI || platform == DevicePlatform.MacCatalyst;

                var flyoutItemLayout = new Grid();
                var flyoutItemImage = new Image();
                var flyoutItemLabel = new Label();

                // The name scope is attached to the root Grid, so the three names resolve within
                // this one item. StyleId is assigned only when it is null.
                var nameScope = new NameScope();
                NameScope.SetNameScope(flyoutItemLayout, nameScope);
                ((INameScope)nameScope).RegisterName("FlyoutItemLayout", flyoutItemLayout);
                flyoutItemLayout.StyleId ??= "FlyoutItemLayout";
                ((INameScope)nameScope).RegisterName("FlyoutItemImage", flyoutItemImage);
                flyoutItemImage.StyleId ??= "FlyoutItemImage";
                ((INameScope)nameScope).RegisterName("FlyoutItemLabel", flyoutItemLabel);
                flyoutItemLabel.StyleId ??= "FlyoutItemLabel";

                flyoutItemLayout.HeightRequest = isAndroid ? 50 : 44;
                if (isDesktop)
                {
                    flyoutItemLayout.ColumnSpacing = 0;
                    flyoutItemLayout.RowSpacing = 0;
                }

                // The group and state names are the standard ones VisualStateManager uses for
                // normal, selected and disabled elements.
                var commonStates = new VisualStateGroup { Name = "CommonStates" };

                var normalState = new VisualState { Name = "Normal" };
                normalState.Setters.Add(new Setter { Property = VisualElement.BackgroundProperty, Value = Brush.Transparent });
                commonStates.States.Add(normalState);

                var selectedState = new VisualState { Name = "Selected" };
                var selectedSetter = new Setter { Property = VisualElement.BackgroundProperty };
                // The setter is passed in so the markup extension knows its target property. For
                // example, on Android in dark theme a selected row takes the Gray900 resource.
                selectedSetter.Value = isDesktop ? (object)Brush.Transparent : CreateThemeBinding(selectedSetter, "Gray100", "Gray900");
                selectedState.Setters.Add(selectedSetter);
                commonStates.States.Add(selectedState);

                var disabledState = new VisualState { Name = "Disabled" };
                var disabledSetter = new Setter { Property = VisualElement.BackgroundProperty };
                disabledSetter.Value = isDesktop ? (object)Brush.Transparent : CreateThemeBinding(disabledSetter, "Gray500", "Gray500");
                disabledState.Setters.Add(disabledSetter);
                commonStates.States.Add(disabledState);

                var visualStateGroups = new VisualStateGroupList();
                visualStateGroups.Add(commonStates);
                VisualStateManager.SetVisualStateGroups(flyoutItemLayout, visualStateGroups);

                // The icon column is 54 wide on Android and 50 on iOS. On desktop it is Auto,
                // sizing to the 16-unit icon plus its 12-unit side margins, which gives 40. Other
                // platforms keep the default star width.
                var iconColumn = new ColumnDefinition();
                if (isAndroid)
                {
                    iconColumn.Width = new GridLength(54);
                }
                else if (isIOS)
                {
                    iconColumn.Width = new GridLength(50);
                }
                else if (isDesktop)
                {
                    iconColumn.Width = GridLength.Auto;
                }
                flyoutItemLayout.ColumnDefinitions.Add(iconColumn);
                // The second column uses the default star width, so the label takes the remaining
                // space.
                flyoutItemLayout.ColumnDefinitions.Add(new ColumnDefinition());

                flyoutItemImage.SetBinding(Image.SourceProperty, new Binding(nameof(ShellContent.FlyoutIcon)));
                flyoutItemImage.VerticalOptions = LayoutOptions.Center;
                flyoutItemImage.HorizontalOptions = isDesktop ? LayoutOptions.Start : LayoutOptions.Center;
                // Null is used on other platforms, which leaves the image size unrequested.
                double? iconSize = isAndroid ? 20 : isIOS ? 18 : isDesktop ? 16 : null;
                if (iconSize.HasValue)
                {
                    flyoutItemImage.HeightRequest = iconSize.Value;
                    flyoutItemImage.WidthRequest = iconSize.Value;
                }
                flyoutItemImage.Margin = isDesktop ? new Thickness(12, 0, 12, 0) : new Thickness(0);
                flyoutItemLayout.Children.Add(flyoutItemImage);

                // Column 1 puts the label in the second column. The image stays in column 0 by
                // default.
                Grid.SetColumn(flyoutItemLabel, 1);
                flyoutItemLabel.SetBinding(Label.TextProperty, new Binding(nameof(ShellContent.Title)));
                if (isAndroid || isIOS)
                {
                    flyoutItemLabel.FontSize = 14;
                }
                if (isIOS)
                {
                    flyoutItemLabel.FontAttributes = FontAttributes.Bold;
                }
                // If the key is absent or not a string, the as cast yields null and that is what
                // gets assigned.
                flyoutItemLabel.FontFamily = LookupResource("MontserratMedium") as string;
                if (isDesktop)
                {
                    flyoutItemLabel.HorizontalOptions = LayoutOptions.Start;
                    flyoutItemLabel.HorizontalTextAlignment = TextAlignment.Start;
                }
                flyoutItemLabel.VerticalTextAlignment = TextAlignment.Center;
                // Values set directly on the label take precedence over this style's setters, even
                // though the style is assigned afterwards.
                flyoutItemLabel.Style = LookupResource("Style.Core.Label.Default") as Style;
                // The text color switches between the Black and White resources as the app theme
                // changes.
                flyoutItemLabel.SetAppThemeColor(Label.TextColorProperty, LookupResource("Black") as Color, LookupResource("White") as Color);
                if (isAndroid)
                {
                    flyoutItemLabel.Margin = new Thickness(20, 0, 0, 0);
                }
                flyoutItemLayout.Children.Add(flyoutItemLabel);
                return flyoutItemLayout;
            }

            private static object LookupResource(string key)
            {
                // Only Application.Current's resources are searched. Null is returned when there
                // is no current application or the key is missing.
                if (Application.Current?.Resources is ResourceDictionary resources && resources.TryGetValue(key, out object value))
                {
                    return value;
                }
                return null;
            }

            private static BindingBase CreateThemeBinding(Setter target, string lightKey, string darkKey)
            {
                var themeBinding = new AppThemeBindingExtension
                {
                    Light = LookupResource(lightKey),
                    Dark = LookupResource(darkKey)
                };
                // The provider supplies IProvideValueTarget with the setter and its property,
                // which ProvideValue needs to produce a binding for that property.
                var serviceProvider = new XamlServiceProvider();
                serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(target, target.Property));
                return ((IMarkupExtension<BindingBase>)themeBinding).ProvideValue(serviceProvider);
            }
        }
    }
}
