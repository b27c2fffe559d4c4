/*
 * Builds in code the visual tree for a Shell flyout item: a two-column Grid holding an icon bound
 * to FlyoutIcon and a label bound to Title, with sizes and spacing chosen per device platform.
 * LoadDataTemplate creates the elements, registers their names, adds visual states and returns the
 * Grid as the template content. FindResource does every resource lookup, checking root and then
 * the application resources. CreateThemeBinding turns each light/dark pair into a binding that
 * follows the app theme.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Microsoft.Maui.Devices;
namespace TelmeNia.Shared.Themes.ItemTemplates {
    public partial class ShellItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary {

        private sealed partial class ShellItemTemplateLoader {
            internal object LoadDataTemplate() {
                DevicePlatform platform = DeviceInfo.Platform;
                // Desktop means WinUI or MacCatalyst. Later steps branch on this flag alongside
                // the separate Android and iOS checks.
                bool isDesktop = platform == DevicePlatform.WinUI || platform == DevicePlatform.MacCatalyst;

                var layout = new Grid();
                var nameScope = new NameScope();
                // The scope is attached to the Grid before any name is registered, so all three
                // names resolve within this one template instance.
                NameScope.SetNameScope(layout, nameScope);
                RegisterName(nameScope, "FlyoutItemLayout", layout);

                var image = new Image();
                RegisterName(nameScope, "FlyoutItemImage", image);
                var label = new Label();
                RegisterName(nameScope, "FlyoutItemLabel", label);

                // Android gets a row height of 50; every other platform gets 44.
                layout.HeightRequest = platform == DevicePlatform.Android ? 50 : 44;
                if (isDesktop)
                {
                    layout.ColumnSpacing = 0;
                    layout.RowSpacing = 0;
                }

                var commonStates = new VisualStateGroup { Name = "CommonStates" };
                var normalState = new VisualState { Name = "Normal" };
                normalState.Setters.Add(new Setter { Property = VisualElement.BackgroundProperty, Value = Brush.Transparent });
                commonStates.States.Add(normalState);
                // On mobile, Selected uses Gray100 in the light theme and Gray900 in the dark
                // theme. On desktop, CreateBackgroundState makes it transparent instead.
                commonStates.States.Add(CreateBackgroundState("Selected", "Gray100", "Gray900", isDesktop));
                commonStates.States.Add(CreateBackgroundState("Disabled", "Gray500", "Gray500", isDesktop));
                var visualStateGroups = new VisualStateGroupList();
                visualStateGroups.Add(commonStates);
                layout.SetValue(VisualStateManager.VisualStateGroupsProperty, visualStateGroups);

                var iconColumn = new ColumnDefinition();
                // Platforms outside Android, iOS and desktop keep the default width of a new
                // ColumnDefinition.
                if (platform == DevicePlatform.Android)
                    iconColumn.Width = 54;
                else if (platform == DevicePlatform.iOS)
                    iconColumn.Width = 50;
                else if (isDesktop)
                    iconColumn.Width = GridLength.Auto;
                layout.ColumnDefinitions.Add(iconColumn);
                // The label goes into this second column through Grid.SetColumn. The image sets no
                // column, so it stays in column 0.
                layout.ColumnDefinitions.Add(new ColumnDefinition());

                // The binding path is a property name resolved against the BindingContext of each
                // flyout item.
                image.SetBinding(Image.SourceProperty, nameof(BaseShellItem.FlyoutIcon));
                image.VerticalOptions = LayoutOptions.Center;
                image.HorizontalOptions = isDesktop ? LayoutOptions.Start : LayoutOptions.Center;
                if (platform == DevicePlatform.Android)
                {
                    image.HeightRequest = 20;
                    image.WidthRequest = 20;
                }
                else if (platform == DevicePlatform.iOS)
                {
                    image.HeightRequest = 18;
                    image.WidthRequest = 18;
                }
                else if (isDesktop)
                {
                    image.HeightRequest = 16;
                    image.WidthRequest = 16;
                }
                if (isDesktop)
                    image.Margin = new Thickness(12, 0, 12, 0);
                layout.Children.Add(image);

                Grid.SetColumn(label, 1);
                label.SetBinding(Label.TextProperty, nameof(BaseShellItem.Title));
                if (platform == DevicePlatform.Android || platform == DevicePlatform.iOS)
                    label.FontSize = 14;
                if (platform == DevicePlatform.iOS)
                    label.FontAttributes = FontAttributes.Bold;
                // If neither dictionary holds the key, FindResource returns null, and null is what
                // gets set.
                label.SetValue(Label.FontFamilyProperty, FindResource("MontserratMedium"));
                if (isDesktop)
                {
                    label.HorizontalOptions = LayoutOptions.Start;
                    label.HorizontalTextAlignment = TextAlignment.Start;
                }
                label.VerticalTextAlignment = TextAlignment.Center;
                // The style is applied after the local values above. Local values take precedence
                // over style setters, so the platform-specific settings still win.
                label.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Default"));
                // The text is Black in the light theme and White in the dark theme. The label
                // itself is passed as the value target.
                label.SetBinding(Label.TextColorProperty, CreateThemeBinding(FindResource("Black"), FindResource("White"), label, Label.TextColorProperty));
                if (platform == DevicePlatform.Android)
                    label.Margin = new Thickness(20, 0, 0, 0);
                layout.Children.Add(label);

                return layout;
            }

            VisualState CreateBackgroundState(string name, string lightKey, string darkKey, bool isDesktop) {
                var setter = new Setter { Property = VisualElement.BackgroundProperty };
                // On desktop, both Selected and Disabled resolve to a transparent background.
                // Otherwise the setter becomes the binding target, so the extension sees the
                // setter and BackgroundProperty.
                setter.Value = isDesktop
                    ? Brush.Transparent
                    : (object)CreateThemeBinding(FindResource(lightKey), FindResource(darkKey), setter, VisualElement.BackgroundProperty);
                var state = new VisualState { Name = name };
                state.Setters.Add(setter);
                return state;
            }

            /// <summary>
            /// ProvideValue needs an IProvideValueTarget. The provider here supplies only that
            /// service, pointing at the given object and property.
            /// </summary>
            static BindingBase CreateThemeBinding(object light, object dark, object target, BindableProperty property) {
                var extension = new AppThemeBindingExtension { Light = light, Dark = dark };
                var serviceProvider = new XamlServiceProvider();
                serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(target, property));
                return ((IMarkupExtension<BindingBase>)extension).ProvideValue(serviceProvider);
            }

            object FindResource(string key) {
                // A value found in root takes priority over the same key in
                // Application.Current.Resources. The method returns null when the key is in
                // neither place.
                if (root is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var localValue))
                    return localValue;
                if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out var appValue))
                    return appValue;
                return null;
            }

            static void RegisterName(NameScope scope, string name, Element element) {
                ((INameScope)scope).RegisterName(name, element);
                // StyleId is only filled in when it is unset, so an existing StyleId is kept and
                // the registered name is used otherwise.
                if (element.StyleId == null)
                    element.StyleId = name;
            }
        }
    }
}
