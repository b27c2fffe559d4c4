/*
 * Builds the Entry and BorderlessEntry styles in code. It merges the shared color, font size and
 * font dictionaries first, because every helper looks up keys such as "Black" through this
 * dictionary's indexer. It then adds the default styles before the styles based on them.
 */
using System;
using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

[assembly: global::Microsoft.Maui.Controls.Xaml.XamlResourceId("SharedMauiXamlStylesLibrary.Resources.Themes.Controls.Entry.xaml", "Resources/Themes/Controls/Entry.xaml", typeof(global::TelmeNia.Shared.EntryStyles))]

namespace TelmeNia.Shared {

    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Resources\\Themes\\Controls\\Entry.xaml")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class EntryStyles : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        public EntryStyles() => InitializeComponent();

        /// <summary>
        /// Theme-dependent colors are bindings produced by AppThemeBindingExtension. The implicit
        /// styles turn off ApplyToDerivedTypes, so each one applies only to its exact type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            var colorsSource = new System.Uri("/Resources/Themes/SharedColors.xaml;assembly=SharedMauiXamlStylesLibrary", System.UriKind.RelativeOrAbsolute);
            var colors = new ResourceDictionary();
            colors.SetAndCreateSource<global::TelmeNia.Shared.Colors>(colorsSource);
            colors.Source = colorsSource;
            MergedDictionaries.Add(colors);

            var fontSizesSource = new System.Uri("/Resources/Themes/SharedFontSizes.xaml;assembly=SharedMauiXamlStylesLibrary", System.UriKind.RelativeOrAbsolute);
            var fontSizes = new ResourceDictionary();
            fontSizes.SetAndCreateSource<global::TelmeNia.Shared.FontSizes>(fontSizesSource);
            fontSizes.Source = fontSizesSource;
            MergedDictionaries.Add(fontSizes);

            var fontsSource = new System.Uri("/Resources/Themes/SharedFonts.xaml;assembly=SharedMauiXamlStylesLibrary", System.UriKind.RelativeOrAbsolute);
            var fonts = new ResourceDictionary();
            fonts.SetAndCreateSource<global::TelmeNia.Shared.Fonts>(fontsSource);
            fonts.Source = fontsSource;
            MergedDictionaries.Add(fonts);

            Add("Style.Core.Entry.Default", DefaultStyle(typeof(global::Microsoft.Maui.Controls.Entry)));
            Add("Style.Core.BorderlessEntry.Default", DefaultStyle(typeof(global::TelmeNia.Shared.Controls.BorderlessEntry)));

            var implicitEntryStyle = BasedOn(typeof(global::Microsoft.Maui.Controls.Entry), "Style.Core.Entry.Default");
            implicitEntryStyle.ApplyToDerivedTypes = false;
            Add(implicitEntryStyle);

            var implicitBorderlessEntryStyle = BasedOn(typeof(global::TelmeNia.Shared.Controls.BorderlessEntry), "Style.Core.BorderlessEntry.Default");
            implicitBorderlessEntryStyle.ApplyToDerivedTypes = false;
            Add(implicitBorderlessEntryStyle);

            var numericEntryStyle = BasedOn(typeof(global::Microsoft.Maui.Controls.Entry), "Style.Core.Entry.Default");
            numericEntryStyle.Setters.Add(Set(Entry.KeyboardProperty, Keyboard.Numeric));
            Add("Style.Core.Entry.Numeric", numericEntryStyle);

            var numericBorderlessEntryStyle = BasedOn(typeof(global::TelmeNia.Shared.Controls.BorderlessEntry), "Style.Core.BorderlessEntry.Default");
            numericBorderlessEntryStyle.Setters.Add(Set(Entry.KeyboardProperty, Keyboard.Numeric));
            Add("Style.Core.BorderlessEntry.Numeric", numericBorderlessEntryStyle);

            var passwordEntryStyle = BasedOn(typeof(global::Microsoft.Maui.Controls.Entry), "Style.Core.Entry.Default");
            passwordEntryStyle.Setters.Add(Set(Entry.IsPasswordProperty, true));
            passwordEntryStyle.Setters.Add(Set(InputView.IsSpellCheckEnabledProperty, false));
            Add("Style.Core.Entry.Password", passwordEntryStyle);

            var passwordBorderlessEntryStyle = BasedOn(typeof(global::TelmeNia.Shared.Controls.BorderlessEntry), "Style.Core.BorderlessEntry.Default");
            passwordBorderlessEntryStyle.Setters.Add(Set(Entry.IsPasswordProperty, true));
            passwordBorderlessEntryStyle.Setters.Add(Set(InputView.IsSpellCheckEnabledProperty, false));
            Add("Style.Core.BorderlessEntry.Password", passwordBorderlessEntryStyle);

            Add("Style.Core.Entry.Transparent", TransparentStyle(typeof(global::Microsoft.Maui.Controls.Entry), "Style.Core.Entry.Default"));
            Add("Style.Core.BorderlessEntry.Transparent", TransparentStyle(typeof(global::TelmeNia.Shared.Controls.BorderlessEntry), "Style.Core.BorderlessEntry.Default"));

            object Resource(string key) => this[key];

            Setter Set(BindableProperty property, object value) => new Setter { Property = property, Value = value };

            Setter Themed(BindableProperty property, string lightKey, string darkKey)
            {
                var setter = new Setter { Property = property };
                var themeBinding = new AppThemeBindingExtension { Light = Resource(lightKey), Dark = Resource(darkKey) };
                var serviceProvider = new XamlServiceProvider();
                serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(setter, typeof(Setter).GetRuntimeProperty(nameof(Setter.Value))));
                setter.Value = ((IMarkupExtension<BindingBase>)themeBinding).ProvideValue(serviceProvider);
                return setter;
            }

            VisualState State(string name, params Setter[] setters)
            {
                var state = new VisualState { Name = name };
                foreach (var setter in setters)
                    state.Setters.Add(setter);
                return state;
            }

            Setter CommonStates(params VisualState[] states)
            {
                var group = new VisualStateGroup { Name = "CommonStates" };
                foreach (var state in states)
                    group.States.Add(state);
                return Set(VisualStateManager.VisualStateGroupsProperty, new VisualStateGroupList { group });
            }

            Style BasedOn(Type targetType, string baseKey) => new Style(targetType) { BasedOn = (Style)Resource(baseKey) };

            Style DefaultStyle(Type targetType)
            {
                var style = new Style(targetType);
                style.Setters.Add(Set(Entry.FontFamilyProperty, Resource("MontserratRegular")));
                style.Setters.Add(Themed(Entry.TextColorProperty, "Black", "White"));
                style.Setters.Add(Set(Entry.FontSizeProperty, Resource("DefaultTextSize")));
                style.Setters.Add(Set(View.MarginProperty, new Thickness(8)));
                style.Setters.Add(Themed(Entry.PlaceholderColorProperty, "LightGray", "DarkGray"));
                style.Setters.Add(CommonStates(
                    State("Normal",
                        Themed(Entry.TextColorProperty, "Black", "White"),
                        Themed(VisualElement.BackgroundProperty, "Gray50", "Gray800")),
                    State("Disabled",
                        Themed(Entry.TextColorProperty, "Gray800", "Gray200"),
                        Themed(VisualElement.BackgroundProperty, "Gray100", "Gray500"))));
                return style;
            }

            Style TransparentStyle(Type targetType, string baseKey)
            {
                var style = BasedOn(targetType, baseKey);
                style.Setters.Add(Set(VisualElement.BackgroundProperty, Brush.Transparent));
                style.Setters.Add(CommonStates(
                    State("Normal",
                        Themed(Entry.TextColorProperty, "Black", "White"),
                        Set(VisualElement.BackgroundProperty, Brush.Transparent)),
                    State("Focused",
                        Themed(Entry.TextColorProperty, "Black", "White"),
                        Set(VisualElement.BackgroundProperty, Brush.Transparent)),
                    State("PointerOver",
                        Themed(Entry.TextColorProperty, "Black", "White"),
                        Themed(VisualElement.BackgroundProperty, "Gray100", "Gray900")),
                    State("Disabled",
                        Themed(Entry.TextColorProperty, "Gray800", "Gray200"),
                        Themed(VisualElement.BackgroundProperty, "Gray100", "Gray500"))));
                return style;
            }
        }
    }
}
