/*
 * Builds Grid and TapAnimationGrid styles in code, with light/dark theme backgrounds and a
 * Disabled visual state, after merging the shared color dictionary that the color keys are looked
 * up in.
 */
using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

[assembly: global::Microsoft.Maui.Controls.Xaml.XamlResourceId("SharedMauiXamlStylesLibrary.Resources.Themes.Controls.Grid.xaml", "Resources/Themes/Controls/Grid.xaml", typeof(global::TelmeNia.Shared.GridStyles))]

namespace TelmeNia.Shared
{
    public partial class GridStyles : ResourceDictionary
    {
        public GridStyles() => InitializeComponent();

        /// <summary>
        /// Order matters: colors are merged before any style is built, and each BasedOn key is
        /// added before the style naming it; otherwise Resource throws KeyNotFoundException.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            object Resource(string key)
            {
                if (TryGetValue(key, out object value))
                    return value;
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                    return value;
                throw new global::System.Collections.Generic.KeyNotFoundException(key);
            }

            Setter CreateSetter(BindableProperty property, object value)
            {
                return new Setter { Property = property, Value = value };
            }

            Setter CreateThemeSetter(BindableProperty property, string lightKey, string darkKey)
            {
                Setter setter = new Setter { Property = property };
                AppThemeBindingExtension themeBinding = new AppThemeBindingExtension
                {
                    Light = Resource(lightKey),
                    Dark = Resource(darkKey),
                };
                XamlServiceProvider serviceProvider = new XamlServiceProvider();
                serviceProvider.Add(typeof(IProvideValueTarget), new ValueTargetProvider(setter, typeof(Setter).GetRuntimeProperty(nameof(Setter.Value))));
                setter.Value = ((IMarkupExtension<BindingBase>)themeBinding).ProvideValue(serviceProvider);
                return setter;
            }

            VisualState CreateState(string name, params Setter[] setters)
            {
                VisualState state = new VisualState { Name = name };
                foreach (Setter setter in setters)
                    state.Setters.Add(setter);
                return state;
            }

            Setter CreateStatesSetter(params VisualState[] states)
            {
                VisualStateGroup group = new VisualStateGroup { Name = "CommonStates" };
                foreach (VisualState state in states)
                    group.States.Add(state);
                VisualStateGroupList groups = new VisualStateGroupList();
                groups.Add(group);
                return CreateSetter(VisualStateManager.VisualStateGroupsProperty, groups);
            }

            Style CreateStyle(global::System.Type targetType, string basedOnKey, params Setter[] setters)
            {
                Style style = new Style(targetType);
                if (basedOnKey != null)
                    style.BasedOn = (Style)Resource(basedOnKey);
                foreach (Setter setter in setters)
                    style.Setters.Add(setter);
                return style;
            }

            Setter DisabledStates(VisualState normal)
            {
                return CreateStatesSetter(
                    normal,
                    CreateState("Disabled", CreateThemeSetter(VisualElement.BackgroundProperty, "Gray100", "Gray500")));
            }

            global::System.Type tapAnimationGrid = typeof(global::TelmeNia.Shared.Controls.TapAnimationGrid);

            ResourceDictionary colors = new ResourceDictionary();
            colors.SetAndCreateSource<global::TelmeNia.Shared.Colors>(new global::System.Uri("/Resources/Themes/SharedColors.xaml;assembly=SharedMauiXamlStylesLibrary", global::System.UriKind.RelativeOrAbsolute));
            MergedDictionaries.Add(colors);

            // TapAnimationGrid
            Add("Style.Core.TapAnimationGrid.Default", CreateStyle(tapAnimationGrid, null,
                CreateSetter(Grid.RowSpacingProperty, 0d),
                CreateSetter(Grid.RowDefinitionsProperty, new RowDefinitionCollection(new RowDefinition(GridLength.Auto))),
                CreateThemeSetter(VisualElement.BackgroundProperty, "Gray50", "Gray950"),
                DisabledStates(CreateState("Normal", CreateThemeSetter(VisualElement.BackgroundProperty, "Gray50", "Gray950"))),
                CreateSetter(global::TelmeNia.Shared.Controls.TapAnimationGrid.IsAnimatedProperty, false),
                CreateSetter(Grid.ColumnSpacingProperty, 0d)));

            Add("Style.Core.TapAnimationGrid.Settings", CreateStyle(tapAnimationGrid, "Style.Core.TapAnimationGrid.Default",
                CreateThemeSetter(VisualElement.BackgroundProperty, "Gray50", "Gray950")));

            Add("Style.Core.TapAnimationGrid.Warning", CreateStyle(tapAnimationGrid, "Style.Core.TapAnimationGrid.Default",
                CreateSetter(VisualElement.BackgroundProperty, Resource("Yellow")),
                DisabledStates(CreateState("Normal", CreateSetter(VisualElement.BackgroundProperty, Resource("Yellow"))))));

            Add("Style.Core.TapAnimationGrid.Critical", CreateStyle(tapAnimationGrid, "Style.Core.TapAnimationGrid.Default",
                CreateSetter(VisualElement.BackgroundProperty, Resource("Red")),
                DisabledStates(CreateState("Normal", CreateSetter(VisualElement.BackgroundProperty, Resource("Red"))))));

            Add("Style.Core.TapAnimationGrid.Panel", CreateStyle(tapAnimationGrid, "Style.Core.TapAnimationGrid.Default",
                CreateThemeSetter(VisualElement.BackgroundProperty, "Gray200", "Gray800"),
                DisabledStates(CreateState("Normal", CreateThemeSetter(VisualElement.BackgroundProperty, "Gray200", "Gray800")))));

            // Grid
            Add("Style.Core.Grid.Default", CreateStyle(typeof(Grid), null,
                CreateSetter(Grid.RowSpacingProperty, 0d),
                CreateSetter(Grid.RowDefinitionsProperty, new RowDefinitionCollection(new RowDefinition(GridLength.Auto))),
                CreateSetter(Grid.ColumnSpacingProperty, 0d),
                CreateSetter(VisualElement.BackgroundProperty, Brush.Transparent),
                DisabledStates(CreateState("Normal", CreateSetter(VisualElement.BackgroundProperty, Brush.Transparent)))));

            Add("Style.Core.Grid.Settings", CreateStyle(typeof(Grid), "Style.Core.Grid.Default",
                CreateThemeSetter(VisualElement.BackgroundProperty, "Gray50", "Gray950"),
                DisabledStates(CreateState("Normal", CreateThemeSetter(VisualElement.BackgroundProperty, "Gray50", "Gray950")))));

            Add("Style.Core.Grid.Warning", CreateStyle(typeof(Grid), "Style.Core.Grid.Default",
                CreateSetter(VisualElement.BackgroundProperty, Resource("Yellow")),
                DisabledStates(CreateState("Normal", CreateSetter(VisualElement.BackgroundProperty, Resource("Yellow"))))));

            Add("Style.Core.Grid.Critical", CreateStyle(typeof(Grid), "Style.Core.Grid.Default",
                CreateSetter(VisualElement.BackgroundProperty, Resource("Red")),
                DisabledStates(CreateState("Normal", CreateSetter(VisualElement.BackgroundProperty, Resource("Red"))))));

            Add("Style.Core.Grid.CriticalError", CreateStyle(typeof(Grid), "Style.Core.Grid.Critical"));

            Add("Style.Core.Grid.Panel", CreateStyle(typeof(Grid), "Style.Core.Grid.Default",
                CreateThemeSetter(VisualElement.BackgroundProperty, "Gray200", "Gray800"),
                DisabledStates(CreateState("Normal", CreateThemeSetter(VisualElement.BackgroundProperty, "Gray200", "Gray800")))));

            Add("Style.Core.Grid.Panel.Modal", CreateStyle(typeof(Grid), null,
                CreateSetter(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(new GridLength(48d)))),
                CreateSetter(Grid.RowDefinitionsProperty, new RowDefinitionCollection(
                    new RowDefinition(GridLength.Auto),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Auto)))));

            Add("Style.Core.Grid.ShellTitleView", CreateStyle(typeof(Grid), null,
                CreateSetter(VisualElement.HeightRequestProperty, 50d)));

            Add("Style.Core.Grid.SettingsFrame", CreateStyle(typeof(Grid), "Style.Core.Grid.Default",
                CreateSetter(VisualElement.BackgroundProperty, Brush.Transparent),
                CreateSetter(View.MarginProperty, new Thickness(0d)),
                CreateSetter(Layout.PaddingProperty, new Thickness(0d)),
                DisabledStates(CreateState("Normal", CreateSetter(VisualElement.BackgroundProperty, Brush.Transparent)))));

            Add("Style.Core.Grid.ListItem", CreateStyle(typeof(Grid), null,
                CreateSetter(Layout.PaddingProperty, new Thickness(10d, 5d)),
                CreateStatesSetter(
                    CreateState("Normal"),
                    CreateState("Selected", CreateThemeSetter(VisualElement.BackgroundProperty, "Gray50", "Gray900")),
                    CreateState("Disabled", CreateThemeSetter(VisualElement.BackgroundProperty, "Gray100", "Gray500")))));
        }
    }
}
