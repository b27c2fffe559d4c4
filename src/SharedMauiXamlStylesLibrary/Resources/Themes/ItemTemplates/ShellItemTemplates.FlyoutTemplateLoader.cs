/*
 * Builds, on each call of LoadDataTemplate, a new visual tree for one Shell flyout item: a
 * two-column Grid holding an Image bound to a FlyoutItem's FlyoutIcon and a Label bound to its
 * Title. Platform-specific sizes, spacings, margins and alignments are resolved at build time
 * through OnPlatform markup extensions, each given a service provider naming the object and
 * property it fills. Theme colours come from AppThemeBinding, while fonts, colours and the label
 * style come from StaticResource lookups that search the chain of enclosing objects, parentValues
 * and root. A visual state group on the grid switches its Background between Normal, Selected and
 * Disabled. The static helpers at the end supply the getters, setters and change sources for the
 * two typed bindings.
 */
using System.Linq;
/// <summary>
/// Shell Item Templates
/// </summary>
namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class ShellItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class FlyoutTemplateLoader
        {
            /// <summary>
            /// Returns the finished Grid as object. Every element, extension and state is created
            /// with new inside this call, so no two calls share any part of the tree they return.
            /// The steps run in a fixed order: create all objects, register names, give each
            /// property its value, then add the children and return the grid.
            /// </summary>
            internal object LoadDataTemplate() {
                // The enclosing name scopes, passed on as the outermost entries of the scope lists
                // used by the resource lookups below.
                global::Microsoft.Maui.Controls.Internals.NameScope rootScope = _scope0;
                global::Microsoft.Maui.Controls.Internals.NameScope templateScope = _scope10;
                // All objects are created up front, before any is configured, because the later
                // StaticResource lookups list the ones still being filled in (setter, state,
                // group, grid) as parent objects in their search chains.
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension layoutHeightOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension columnSpacingOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension rowSpacingOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Setter normalBackgroundSetter = new global::Microsoft.Maui.Controls.Setter();
                global::Microsoft.Maui.Controls.VisualState normalState = new global::Microsoft.Maui.Controls.VisualState();
                global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension selectedThemeBinding = new global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension selectedBackgroundOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Setter selectedBackgroundSetter = new global::Microsoft.Maui.Controls.Setter();
                global::Microsoft.Maui.Controls.VisualState selectedState = new global::Microsoft.Maui.Controls.VisualState();
                global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension disabledThemeBinding = new global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension disabledBackgroundOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Setter disabledBackgroundSetter = new global::Microsoft.Maui.Controls.Setter();
                global::Microsoft.Maui.Controls.VisualState disabledState = new global::Microsoft.Maui.Controls.VisualState();
                global::Microsoft.Maui.Controls.VisualStateGroup commonStates = new global::Microsoft.Maui.Controls.VisualStateGroup();
                global::Microsoft.Maui.Controls.VisualStateGroupList visualStateGroups = new global::Microsoft.Maui.Controls.VisualStateGroupList();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension iconColumnWidthOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.ColumnDefinition iconColumn = new global::Microsoft.Maui.Controls.ColumnDefinition();
                global::Microsoft.Maui.Controls.ColumnDefinition titleColumn = new global::Microsoft.Maui.Controls.ColumnDefinition();
                global::Microsoft.Maui.Controls.Xaml.BindingExtension df = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension iconHorizontalOptionsOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension iconHeightOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension iconWidthOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.On winUIMargin = new global::Microsoft.Maui.Controls.On();
                global::Microsoft.Maui.Controls.On macCatalystMargin = new global::Microsoft.Maui.Controls.On();
                global::Microsoft.Maui.Controls.OnPlatform<global::Microsoft.Maui.Thickness> iconMarginOnPlatform = new global::Microsoft.Maui.Controls.OnPlatform<global::Microsoft.Maui.Thickness>();
                global::Microsoft.Maui.Controls.Image image = new global::Microsoft.Maui.Controls.Image();
                global::Microsoft.Maui.Controls.Xaml.BindingExtension dn = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension titleFontSizeOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension titleFontAttributesOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension titleHorizontalOptionsOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension titleTextAlignmentOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension titleColorThemeBinding = new global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension();
                global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension titleMarginOnPlatform = new global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension();
                global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();
                global::Microsoft.Maui.Controls.Grid layout = new global::Microsoft.Maui.Controls.Grid();
                // A fresh name scope owned by this grid; each returned tree gets its own, so the
                // names registered below can repeat across flyout items without clashing.
                var nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                // Attaching the scope to the grid makes it the scope that name lookups inside this
                // tree resolve against.
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(layout, nameScope);
                ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("FlyoutItemLayout", layout);
                // StyleId is filled from the registered name only when nothing has set it yet, so
                // an existing StyleId is left alone.
                if (layout.StyleId == null)
                {
                    layout.StyleId = "FlyoutItemLayout";
                }
                // The visual state group and its three states get their own scope, separate from
                // the grid's. It is not attached to any element and is passed only in the scope
                // lists of the state colour lookups below.
                var stateNameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                ((global::Microsoft.Maui.Controls.Internals.INameScope)stateNameScope).RegisterName("CommonStates", commonStates);
                ((global::Microsoft.Maui.Controls.Internals.INameScope)stateNameScope).RegisterName("Normal", normalState);
                ((global::Microsoft.Maui.Controls.Internals.INameScope)stateNameScope).RegisterName("Selected", selectedState);
                ((global::Microsoft.Maui.Controls.Internals.INameScope)stateNameScope).RegisterName("Disabled", disabledState);
                // Gives the image the grid's name scope before it is a child of the grid, so names
                // resolve for it from the start.
                image.transientNamescope = nameScope;
                ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("FlyoutItemImage", image);
                if (image.StyleId == null)
                {
                    image.StyleId = "FlyoutItemImage";
                }
                // Same as for the image: the label shares the grid's scope, where its name is
                // registered next.
                label.transientNamescope = nameScope;
                ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("FlyoutItemLabel", label);
                if (label.StyleId == null)
                {
                    label.StyleId = "FlyoutItemLabel";
                }
#pragma warning disable CS0618
                // The grid's height is 50 on Android; every other platform falls to Default, 44.
                // For example, on iOS no Android match is found, so HeightRequest becomes 44.
                layoutHeightOnPlatform.Android = "50";
                layoutHeightOnPlatform.Default = "44";
                var ed = layoutHeightOnPlatform;
                var ee = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // The target provider tells the extension which object and bindable property it
                // fills, so it can convert the chosen string to that property's type, here double.
                ee.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(layout, global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty));
                // The position attached here is reported in the exception message if providing the
                // value fails.
                ee.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(99, 13)));
                // ProvideValue picks the value for the platform the app is running on at this
                // moment; it is evaluated once per call, not re-read later.
                var ef = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)ed).ProvideValue(ee);
                // A result that is a binding is passed on as it is; any other result is unboxed to
                // double, the type HeightRequest stores.
                layout.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, ef == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(ef.GetType())
				? (object)(global::System.Double)ef
				: ef);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Only WinUI and MacCatalyst get an explicit spacing of 0. With no Default set,
                // other platforms receive what the extension yields for an unmatched platform, the
                // property's default spacing.
                columnSpacingOnPlatform.WinUI = "0";
                columnSpacingOnPlatform.MacCatalyst = "0";
                var eg = columnSpacingOnPlatform;
                var eh = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                eh.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(layout, global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty));
                eh.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(100, 13)));
                var ei = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)eg).ProvideValue(eh);
                layout.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnSpacingProperty, ei == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(ei.GetType())
				? (object)(global::System.Double)ei
				: ei);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Row spacing follows the same pattern as column spacing: 0 on WinUI and
                // MacCatalyst, the property default elsewhere.
                rowSpacingOnPlatform.WinUI = "0";
                rowSpacingOnPlatform.MacCatalyst = "0";
                var ej = rowSpacingOnPlatform;
                var ek = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                ek.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(layout, global::Microsoft.Maui.Controls.Grid.RowSpacingProperty));
                ek.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(101, 13)));
                var el = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)ej).ProvideValue(ek);
                layout.SetValue(global::Microsoft.Maui.Controls.Grid.RowSpacingProperty, el == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(el.GetType())
				? (object)(global::System.Double)el
				: el);
#pragma warning restore CS0618
                // The group and state names are what the VisualStateManager matches when told to
                // go to a state; a state renamed here is never entered by callers that use the old
                // name.
                commonStates.Name = "CommonStates";
                normalState.Name = "Normal";
#pragma warning disable CS0618
                // Each of the three states sets only the grid's Background, so leaving a state
                // restores whatever Background the grid had before.
                normalBackgroundSetter.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty;
#pragma warning restore CS0618
#pragma warning disable CS0618
                normalBackgroundSetter.Value = "Transparent";
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Of the two assignments to Value, this later one is the one the setter keeps, so
                // the Normal state paints Brush.Transparent on every platform and theme.
                normalBackgroundSetter.Value = global::Microsoft.Maui.Controls.Brush.Transparent;
#pragma warning restore CS0618
                // The setter is added only after its Property and Value are set, and the state is
                // added to the group after its setter, keeping each object complete before it is
                // attached.
                normalState.Setters.Add(normalBackgroundSetter);
                commonStates.States.Add(normalState);
                selectedState.Name = "Selected";
#pragma warning disable CS0618
                selectedBackgroundSetter.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty;
#pragma warning restore CS0618
#pragma warning disable CS0618
                // On WinUI and MacCatalyst the Selected background stays transparent; only other
                // platforms, through Default, get a theme colour.
                selectedBackgroundOnPlatform.WinUI = "Transparent";
                selectedBackgroundOnPlatform.MacCatalyst = "Transparent";
#pragma warning restore CS0618
                // Looks up the light-theme Selected colour by key. A key found in none of the
                // searched dictionaries makes ProvideValue throw, reporting the attached position.
                var en = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                en.Key = "Gray100";
                var eo = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // The parent chain runs from innermost outward: the theme binding, its OnPlatform,
                // the setter, the state, the group, the group list, the grid, then parentValues.
                // The property named Light tells the lookup which member it fills, and the scope
                // array and root complete the context the lookup searches.
                var eoTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{selectedThemeBinding, selectedBackgroundOnPlatform, selectedBackgroundSetter, selectedState, commonStates, visualStateGroups, layout}.Concat(parentValues).ToArray(), global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension), "Light"), new global::Microsoft.Maui.Controls.Internals.NameScope[]{stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, nameScope, nameScope, templateScope, rootScope}, root);
                eo.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), eoTarget);
                eo.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), eoTarget);
                eo.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), eoTarget);
                eo.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(115, 37)));
                // The resolved resource is stored as the Light value directly; it is looked up
                // once here and not tracked afterwards.
                var ep = en.ProvideValue(eo);
                selectedThemeBinding.Light = ep;
                var er = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                er.Key = "Gray900";
                var es = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // Identical search chain to the Light lookup, differing only in the target
                // property Dark, so both colours are found in the same dictionaries.
                var esTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{selectedThemeBinding, selectedBackgroundOnPlatform, selectedBackgroundSetter, selectedState, commonStates, visualStateGroups, layout}.Concat(parentValues).ToArray(), global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension), "Dark"), new global::Microsoft.Maui.Controls.Internals.NameScope[]{stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, nameScope, nameScope, templateScope, rootScope}, root);
                es.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), esTarget);
                es.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), esTarget);
                es.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), esTarget);
                es.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(115, 37)));
                var et = er.ProvideValue(es);
                selectedThemeBinding.Dark = et;
                // Both theme colours must be set before this point, since the binding produced
                // next captures the Light and Dark values it then holds.
                var eu = selectedThemeBinding;
                var ev = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                ev.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(selectedBackgroundOnPlatform, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension), "Default")));
                ev.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(115, 37)));
                // The AppThemeBinding yields a binding that picks Light or Dark by the app's
                // current theme and switches when the theme changes, rather than a fixed colour.
                var ew = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase?>)eu).ProvideValue(ev);
                // The theme binding becomes the OnPlatform Default, so it only applies on
                // platforms other than WinUI and MacCatalyst.
                selectedBackgroundOnPlatform.Default = ew;
                var ex = selectedBackgroundOnPlatform;
                var ey = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                ey.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(selectedBackgroundSetter, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Setter), "Value")));
                ey.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(115, 37)));
                // The OnPlatform is resolved for the Setter's Value property, one level out from
                // the theme binding it contains; inner values are always provided before the
                // extension that holds them.
                var ez = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)ex).ProvideValue(ey);
                // Traced on Android in dark theme: no WinUI or MacCatalyst match, so Default
                // applies, giving the theme binding, which resolves to the Gray900 resource. On
                // WinUI the setter gets the string "Transparent" instead.
                selectedBackgroundSetter.Value = ez;
                selectedState.Setters.Add(selectedBackgroundSetter);
                commonStates.States.Add(selectedState);
                // The Disabled state repeats the Selected construction with its own objects, so
                // changing one state's colours does not affect the other.
                disabledState.Name = "Disabled";
#pragma warning disable CS0618
                disabledBackgroundSetter.Property = global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty;
#pragma warning restore CS0618
#pragma warning disable CS0618
                disabledBackgroundOnPlatform.WinUI = "Transparent";
                disabledBackgroundOnPlatform.MacCatalyst = "Transparent";
#pragma warning restore CS0618
                var fb = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                // Both the light and dark Disabled colours use the same key, so the background is
                // the same in either theme even though it still goes through a theme binding.
                fb.Key = "Gray500";
                var fc = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                var fcTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{disabledThemeBinding, disabledBackgroundOnPlatform, disabledBackgroundSetter, disabledState, commonStates, visualStateGroups, layout}.Concat(parentValues).ToArray(), global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension), "Light"), new global::Microsoft.Maui.Controls.Internals.NameScope[]{stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, nameScope, nameScope, templateScope, rootScope}, root);
                fc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), fcTarget);
                fc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), fcTarget);
                fc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), fcTarget);
                fc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(123, 37)));
                var fd = fb.ProvideValue(fc);
                disabledThemeBinding.Light = fd;
                var ff = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                ff.Key = "Gray500";
                var fg = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                var fgTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{disabledThemeBinding, disabledBackgroundOnPlatform, disabledBackgroundSetter, disabledState, commonStates, visualStateGroups, layout}.Concat(parentValues).ToArray(), global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension), "Dark"), new global::Microsoft.Maui.Controls.Internals.NameScope[]{stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, stateNameScope, nameScope, nameScope, templateScope, rootScope}, root);
                fg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), fgTarget);
                fg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), fgTarget);
                fg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), fgTarget);
                fg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(123, 37)));
                var fh = ff.ProvideValue(fg);
                disabledThemeBinding.Dark = fh;
                var fi = disabledThemeBinding;
                var fj = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                fj.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(disabledBackgroundOnPlatform, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.OnPlatformExtension), "Default")));
                fj.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(123, 37)));
                var fk = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase?>)fi).ProvideValue(fj);
                disabledBackgroundOnPlatform.Default = fk;
                var fl = disabledBackgroundOnPlatform;
                var fm = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                fm.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(disabledBackgroundSetter, global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Setter), "Value")));
                fm.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(123, 37)));
                var fn = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)fl).ProvideValue(fm);
                disabledBackgroundSetter.Value = fn;
                disabledState.Setters.Add(disabledBackgroundSetter);
                commonStates.States.Add(disabledState);
                // The group list holds only CommonStates; the three states inside it exclude each
                // other, so the grid is in one of them at a time.
                visualStateGroups.Add(commonStates);
                // Attaching the group list to the grid is the step that makes the states
                // effective; without it the setters built above are never applied.
                layout.SetValue(global::Microsoft.Maui.Controls.VisualStateManager.VisualStateGroupsProperty, visualStateGroups);
#pragma warning disable CS0618
                // Icon column width is 54 on Android and 50 on iOS. On WinUI and MacCatalyst it is
                // Auto, sized to the icon. The second column, titleColumn, keeps the column definition
                // default, Star, and takes whatever width the icon column leaves for the title.
                iconColumnWidthOnPlatform.Android = "54";
                // Traced on Android: the icon column is 54 wide, so in a 300-wide flyout the title
                // column gets 300 − 54 = 246, less any column spacing.
                iconColumnWidthOnPlatform.iOS = "50";
                iconColumnWidthOnPlatform.WinUI = "Auto";
                iconColumnWidthOnPlatform.MacCatalyst = "Auto";
#pragma warning restore CS0618
                var fo = iconColumnWidthOnPlatform;
                var fp = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // The target is the column definition rather than the grid, so the string is
                // converted to a GridLength, which is how "Auto" becomes an auto-sized width.
                fp.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(iconColumn, global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty));
                fp.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(131, 35)));
                var fq = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)fo).ProvideValue(fp);
                // Unboxes the result to GridLength unless it is a binding. The icon column is
                // added to the grid before the title column, which makes it column 0, where the
                // image sits since it sets no Grid.Column.
                iconColumn.SetValue(global::Microsoft.Maui.Controls.ColumnDefinition.WidthProperty, fq == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(fq.GetType())
				? (object)(global::Microsoft.Maui.GridLength)fq
				: fq);
#pragma warning restore CS0618
                ((global::Microsoft.Maui.Controls.DefinitionCollection<global::Microsoft.Maui.Controls.ColumnDefinition>)(global::Microsoft.Maui.Controls.ColumnDefinitionCollection)layout.GetValue(global::Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty)).Add(iconColumn);
                ((global::Microsoft.Maui.Controls.DefinitionCollection<global::Microsoft.Maui.Controls.ColumnDefinition>)(global::Microsoft.Maui.Controls.ColumnDefinitionCollection)layout.GetValue(global::Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty)).Add(titleColumn);
#pragma warning disable CS0618
                // TwoWay means a change on the image's Source would also be written back to the
                // item through SetFlyoutIcon, not only read from it.
                df.Mode = global::Microsoft.Maui.Controls.BindingMode.TwoWay;
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Path records the member name for the extension; the value itself is read and
                // written through the typed getter and setter passed next.
                df.Path = "FlyoutIcon";
#pragma warning restore CS0618
#pragma warning disable CS0618
                // The typed binding reads FlyoutIcon through GetFlyoutIcon and writes it through
                // SetFlyoutIcon. The handler pair tells it to watch the item returned by
                // FlyoutIconOwner for changes to the property named FlyoutIcon, so the image
                // updates when the icon changes.
                df.TypedBinding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Microsoft.Maui.Controls.FlyoutItem, global::Microsoft.Maui.Controls.ImageSource>(GetFlyoutIcon, SetFlyoutIcon, new global::System.Tuple<global::System.Func<global::Microsoft.Maui.Controls.FlyoutItem, object?>, string>[] { new global::System.Tuple<global::System.Func<global::Microsoft.Maui.Controls.FlyoutItem, object?>, string>(FlyoutIconOwner, "FlyoutIcon")});
                // The extension's settings are copied onto the typed binding one by one, because
                // the typed binding, not the extension, is what gets attached. Only Mode and Path
                // were set, so the rest carry the extension's defaults.
                df.TypedBinding.Mode = df.Mode;
#pragma warning restore CS0618
#pragma warning disable CS0618
                df.TypedBinding.Converter = df.Converter;
#pragma warning restore CS0618
#pragma warning disable CS0618
                df.TypedBinding.ConverterParameter = df.ConverterParameter;
#pragma warning restore CS0618
#pragma warning disable CS0618
                df.TypedBinding.StringFormat = df.StringFormat;
#pragma warning restore CS0618
#pragma warning disable CS0618
                df.TypedBinding.Source = df.Source;
#pragma warning restore CS0618
#pragma warning disable CS0618
                df.TypedBinding.UpdateSourceEventName = df.UpdateSourceEventName;
#pragma warning restore CS0618, CS0657
#pragma warning disable CS0618
                df.TypedBinding.FallbackValue = df.FallbackValue;
#pragma warning restore CS0618
#pragma warning disable CS0618
                df.TypedBinding.TargetNullValue = df.TargetNullValue;
#pragma warning restore CS0618
                // From here on only the typed binding is used; the extension df has served as the
                // holder for its settings.
                var fr = df.TypedBinding;
#pragma warning disable CS0618
                // Binding Source takes its value from the image's binding context, so the image
                // only shows an icon once that context is a FlyoutItem.
                image.SetBinding(global::Microsoft.Maui.Controls.Image.SourceProperty, fr);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Vertical centring is the same on every platform, so it is set directly without
                // an OnPlatform.
                image.SetValue(global::Microsoft.Maui.Controls.View.VerticalOptionsProperty, global::Microsoft.Maui.Controls.LayoutOptions.Center);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // The icon is centred in its column by default but placed at the start on WinUI
                // and MacCatalyst, where the Auto column is already sized to the icon.
                iconHorizontalOptionsOnPlatform.Default = "Center";
                iconHorizontalOptionsOnPlatform.WinUI = "Start";
                iconHorizontalOptionsOnPlatform.MacCatalyst = "Start";
#pragma warning restore CS0618
                var fs = iconHorizontalOptionsOnPlatform;
                var ft = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                ft.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(image, global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty));
                ft.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(138, 17)));
                var fu = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)fs).ProvideValue(ft);
                image.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, fu == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(fu.GetType())
				? (object)(global::Microsoft.Maui.Controls.LayoutOptions)fu
				: fu);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Icon height is 20 on Android, 18 on iOS and 16 elsewhere. Traced on Android: a
                // 20-wide icon centred in the 54-wide column leaves (54 − 20) / 2 = 17 on each
                // side.
                iconHeightOnPlatform.Android = "20";
                iconHeightOnPlatform.iOS = "18";
                iconHeightOnPlatform.Default = "16";
                var fv = iconHeightOnPlatform;
                var fw = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                fw.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(image, global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty));
                fw.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(139, 17)));
                var fx = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)fv).ProvideValue(fw);
                image.SetValue(global::Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, fx == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(fx.GetType())
				? (object)(global::System.Double)fx
				: fx);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Width uses the same values as height, keeping the icon square on each platform:
                // on iOS an 18-wide icon in the 50-wide column leaves 16 on each side.
                iconWidthOnPlatform.Android = "20";
                iconWidthOnPlatform.iOS = "18";
                iconWidthOnPlatform.Default = "16";
                var fy = iconWidthOnPlatform;
                var fz = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                fz.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(image, global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty));
                fz.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(140, 17)));
                var ga = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)fy).ProvideValue(fz);
                image.SetValue(global::Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, ga == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(ga.GetType())
				? (object)(global::System.Double)ga
				: ga);
#pragma warning restore CS0618
                // Each On entry lists the platform names it applies to; this one holds only WinUI.
                var gb = winUIMargin;
                var gc = new global::System.Collections.Generic.List<string>(1);
                gc.Add("WinUI");
                gb.Platform = gc;
#pragma warning disable CS0618
                winUIMargin.Value = "12,0,12,0";
#pragma warning restore CS0618
                // The WinUI entry is added to the Platforms collection that the Thickness
                // conversion below searches.
                iconMarginOnPlatform.Platforms.Add(winUIMargin);
                var gd = macCatalystMargin;
                var ge = new global::System.Collections.Generic.List<string>(1);
                ge.Add("MacCatalyst");
                gd.Platform = ge;
#pragma warning disable CS0618
                macCatalystMargin.Value = "12,0,12,0";
#pragma warning restore CS0618
                iconMarginOnPlatform.Platforms.Add(macCatalystMargin);
                // The cast to Thickness picks the On entry for the running platform and converts
                // its string, so WinUI and MacCatalyst get 12 on the left and right. Traced on
                // WinUI: the Auto column measures 12 + 16 + 12 = 40. Other platforms match no
                // entry and get the unset Default.
                image.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, (global::Microsoft.Maui.Thickness)iconMarginOnPlatform);
#pragma warning disable CS0618
                // The image is added first and the label second; children later in the collection
                // are drawn above earlier ones where they overlap.
                layout.Children.Add(image);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Column 1 is the title column, the second definition added above.
                label.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // As with the icon, TwoWay lets a change to the label's Text be written back to
                // the item's Title through SetTitle.
                dn.Mode = global::Microsoft.Maui.Controls.BindingMode.TwoWay;
#pragma warning restore CS0618
#pragma warning disable CS0618
                dn.Path = "Title";
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Reads and writes Title through GetTitle and SetTitle and watches the item
                // returned by TitleOwner for changes to the property named Title, so the label
                // updates when the title changes.
                dn.TypedBinding = new global::Microsoft.Maui.Controls.Internals.TypedBinding<global::Microsoft.Maui.Controls.FlyoutItem, string>(GetTitle, SetTitle, new global::System.Tuple<global::System.Func<global::Microsoft.Maui.Controls.FlyoutItem, object?>, string>[] { new global::System.Tuple<global::System.Func<global::Microsoft.Maui.Controls.FlyoutItem, object?>, string>(TitleOwner, "Title")});
                dn.TypedBinding.Mode = dn.Mode;
#pragma warning restore CS0618
#pragma warning disable CS0618
                dn.TypedBinding.Converter = dn.Converter;
#pragma warning restore CS0618
#pragma warning disable CS0618
                dn.TypedBinding.ConverterParameter = dn.ConverterParameter;
#pragma warning restore CS0618
#pragma warning disable CS0618
                dn.TypedBinding.StringFormat = dn.StringFormat;
#pragma warning restore CS0618
#pragma warning disable CS0618
                dn.TypedBinding.Source = dn.Source;
#pragma warning restore CS0618
#pragma warning disable CS0618
                dn.TypedBinding.UpdateSourceEventName = dn.UpdateSourceEventName;
#pragma warning restore CS0618, CS0657
#pragma warning disable CS0618
                dn.TypedBinding.FallbackValue = dn.FallbackValue;
#pragma warning restore CS0618
#pragma warning disable CS0618
                dn.TypedBinding.TargetNullValue = dn.TargetNullValue;
#pragma warning restore CS0618
                var gf = dn.TypedBinding;
#pragma warning disable CS0618
                // The label is bound to the same binding context as the image, so both follow the
                // same FlyoutItem.
                label.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, gf);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // A font size of 14 is given only on Android and iOS; elsewhere the size comes
                // from the property default or the style applied below.
                titleFontSizeOnPlatform.Android = "14";
                titleFontSizeOnPlatform.iOS = "14";
                var gg = titleFontSizeOnPlatform;
                var gh = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                gh.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(label, global::Microsoft.Maui.Controls.Label.FontSizeProperty));
                gh.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(155, 17)));
                var gi = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)gg).ProvideValue(gh);
                label.SetValue(global::Microsoft.Maui.Controls.Label.FontSizeProperty, gi == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(gi.GetType())
				? (object)(global::System.Double)gi
				: gi);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Bold only on iOS; other platforms keep the attributes from the default or the
                // style.
                titleFontAttributesOnPlatform.iOS = "Bold";
#pragma warning restore CS0618
                var gj = titleFontAttributesOnPlatform;
                var gk = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                gk.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(label, global::Microsoft.Maui.Controls.Label.FontAttributesProperty));
                gk.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(156, 17)));
                var gl = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)gj).ProvideValue(gk);
                label.SetValue(global::Microsoft.Maui.Controls.Label.FontAttributesProperty, gl == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(gl.GetType())
				? (object)(global::Microsoft.Maui.Controls.FontAttributes)gl
				: gl);
#pragma warning restore CS0618
                // The font family is a resource looked up by key, with the same failure on a
                // missing key as the colour lookups.
                var gn = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                gn.Key = "MontserratMedium";
                var go = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // The label's parent chain is shorter than the state colours': just the label, the
                // grid, then parentValues, since the label sits directly in the grid.
                var goTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{label, layout}.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.Label.FontFamilyProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]{nameScope, nameScope, nameScope, templateScope, rootScope}, root);
                go.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), goTarget);
                go.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), goTarget);
                go.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), goTarget);
                go.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(157, 17)));
                var gp = gn.ProvideValue(go);
                // Both branches pass the value unchanged, because FontFamily is stored as the
                // looked-up object itself with no unboxing.
                label.SetValue(global::Microsoft.Maui.Controls.Label.FontFamilyProperty, gp == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(gp.GetType())
				? gp
				: gp);
#pragma warning disable CS0618
                // The label is placed at the start on WinUI and MacCatalyst and keeps the property
                // default elsewhere, matching the icon's Start placement on those platforms.
                titleHorizontalOptionsOnPlatform.WinUI = "Start";
                titleHorizontalOptionsOnPlatform.MacCatalyst = "Start";
#pragma warning restore CS0618
                var gq = titleHorizontalOptionsOnPlatform;
                var gr = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                gr.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(label, global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty));
                gr.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(158, 17)));
                var gs = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)gq).ProvideValue(gr);
                label.SetValue(global::Microsoft.Maui.Controls.View.HorizontalOptionsProperty, gs == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(gs.GetType())
				? (object)(global::Microsoft.Maui.Controls.LayoutOptions)gs
				: gs);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // Text inside the label is aligned to the start on WinUI and MacCatalyst only.
                titleTextAlignmentOnPlatform.WinUI = "Start";
                titleTextAlignmentOnPlatform.MacCatalyst = "Start";
#pragma warning restore CS0618
                var gt = titleTextAlignmentOnPlatform;
                var gu = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                gu.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(label, global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty));
                gu.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(159, 17)));
                var gv = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)gt).ProvideValue(gu);
                label.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, gv == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(gv.GetType())
				? (object)(global::Microsoft.Maui.TextAlignment)gv
				: gv);
#pragma warning restore CS0618
                // Vertical text centring applies on all platforms, lining the text up with the
                // icon, which is also vertically centred.
                label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                // The style is applied after the local values above. Values set directly on the
                // label take precedence over a style's setters for the same property, so the style
                // only fills properties not set here.
                var gx = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                gx.Key = "Style.Core.Label.Default";
                var gy = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                var gyTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{label, layout}.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]{nameScope, nameScope, nameScope, templateScope, rootScope}, root);
                gy.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), gyTarget);
                gy.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), gyTarget);
                gy.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), gyTarget);
                gy.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(161, 17)));
                var gz = gx.ProvideValue(gy);
                // As for the font family, the style is stored unchanged in both branches.
                label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, gz == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(gz.GetType())
				? gz
				: gz);
                // The title colour starts from two resource lookups, one per theme, with the theme
                // binding first in each search chain.
                var hb = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                hb.Key = "Black";
                var hc = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // The theme binding, the label and the grid lead the parent chain, followed by
                // parentValues, for both the Light and the Dark lookup.
                var hcTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{titleColorThemeBinding, label, layout}.Concat(parentValues).ToArray(), global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension), "Light"), new global::Microsoft.Maui.Controls.Internals.NameScope[]{nameScope, nameScope, nameScope, nameScope, templateScope, rootScope}, root);
                hc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), hcTarget);
                hc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), hcTarget);
                hc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), hcTarget);
                hc.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(162, 17)));
                var hd = hb.ProvideValue(hc);
                titleColorThemeBinding.Light = hd;
                var hf = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
                hf.Key = "White";
                var hg = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                var hgTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[]{titleColorThemeBinding, label, layout}.Concat(parentValues).ToArray(), global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Microsoft.Maui.Controls.Xaml.AppThemeBindingExtension), "Dark"), new global::Microsoft.Maui.Controls.Internals.NameScope[]{nameScope, nameScope, nameScope, nameScope, templateScope, rootScope}, root);
                hg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), hgTarget);
                hg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), hgTarget);
                hg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), hgTarget);
                hg.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(162, 17)));
                var hh = hf.ProvideValue(hg);
                titleColorThemeBinding.Dark = hh;
                var hi = titleColorThemeBinding;
                var hj = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                hj.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(label, global::Microsoft.Maui.Controls.Label.TextColorProperty));
                hj.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(162, 17)));
                // Turns the two resolved colours into a binding that follows the app theme: in
                // light theme the Black resource, in dark theme the White resource.
                var hk = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase?>)hi).ProvideValue(hj);
                // SetBinding rather than SetValue is used because the theme binding's result is a
                // binding, which keeps the colour live across theme changes.
                label.SetBinding(global::Microsoft.Maui.Controls.Label.TextColorProperty, hk);
#pragma warning disable CS0618
                // Only Android gets a left margin of 20 before the text; other platforms get the
                // margin from the property default or the style.
                titleMarginOnPlatform.Android = "20,0,0,0";
#pragma warning restore CS0618
                var hl = titleMarginOnPlatform;
                var hm = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                hm.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(label, global::Microsoft.Maui.Controls.View.MarginProperty));
                hm.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(163, 17)));
                var hn = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)hl).ProvideValue(hm);
                label.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, hn == null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(hn.GetType())
				? (object)(global::Microsoft.Maui.Thickness)hn
				: hn);
#pragma warning restore CS0618
#pragma warning disable CS0618
                // The label is the last child added, after all its values and bindings are set.
                layout.Children.Add(label);
#pragma warning restore CS0618
                // The grid is the root of the returned tree and carries the name scope, the visual
                // states and both children.
                return layout;
            }

            // The getter, setter and handler part of the two typed bindings above. A null item
            // gives no value, and the setter skips it.
            static (global::Microsoft.Maui.Controls.ImageSource, bool) GetFlyoutIcon(global::Microsoft.Maui.Controls.FlyoutItem item) => item is not null ? (item.FlyoutIcon, true) : default;
            static void SetFlyoutIcon(global::Microsoft.Maui.Controls.FlyoutItem item, global::Microsoft.Maui.Controls.ImageSource value) { if (item is not null) item.FlyoutIcon = value; }
            /// <summary>
            /// Returns the item itself as the object whose property changes the icon binding
            /// watches; a change to FlyoutIcon on that item refreshes the image.
            /// </summary>
            static object FlyoutIconOwner(global::Microsoft.Maui.Controls.FlyoutItem item) => item;
            /// <summary>
            /// Same pattern as the icon getter: the true flag marks a real value, so a Title that
            /// is itself null still counts as a value, unlike a missing item.
            /// </summary>
            static (string, bool) GetTitle(global::Microsoft.Maui.Controls.FlyoutItem item) => item is not null ? (item.Title, true) : default;
            /// <summary>
            /// Called only when a TwoWay update flows back from the label; it writes the new text
            /// straight to the item's Title.
            /// </summary>
            static void SetTitle(global::Microsoft.Maui.Controls.FlyoutItem item, string value) { if (item is not null) item.Title = value; }
            /// <summary>
            /// Returns the item as the change source for the Title binding, so a new Title on the
            /// item updates the label.
            /// </summary>
            static object TitleOwner(global::Microsoft.Maui.Controls.FlyoutItem item) => item;
        }
    }
}
