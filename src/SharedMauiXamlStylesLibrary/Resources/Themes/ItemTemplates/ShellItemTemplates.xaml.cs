/*
 * Builds a MAUI resource dictionary that merges the shared colour, font-size and font dictionaries
 * and then registers four keyed DataTemplates for flyout and shell items. Each template gets its
 * own loader object, which holds the dictionary as root, a parentValues array of that template and
 * the dictionary, and one shared NameScope in every scope field. The template's LoadTemplate
 * delegate then calls that loader's LoadDataTemplate whenever content is needed.
 */
namespace TelmeNia.Shared.Themes.ItemTemplates;
[global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Resources\\Themes\\ItemTemplates\\ShellItemTemplates.xaml")]
public partial class ShellItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
	public ShellItemTemplates()
	{
		// Fills the dictionary during construction, so the merged dictionaries and template keys
		// exist as soon as the instance does.
		InitializeComponent();
	}
	
	/// <summary>
	/// Merges the shared dictionaries before adding the templates. It creates a single NameScope
	/// and passes it to all four loaders, so every template resolves names in the same scope.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
	private void InitializeComponent()
	{
		global::Microsoft.Maui.Controls.Internals.NameScope __scope = new global::Microsoft.Maui.Controls.Internals.NameScope();
		global::Microsoft.Maui.Controls.ResourceDictionary __f1;
		__f1 = new global::Microsoft.Maui.Controls.ResourceDictionary();__f1.SetAndCreateSource<global::TelmeNia.Shared.Colors>(new global::System.Uri("/Resources/Themes/SharedColors.xaml;assembly=SharedMauiXamlStylesLibrary", global::System.UriKind.RelativeOrAbsolute));__f1.Source = new global::System.Uri("/Resources/Themes/SharedColors.xaml;assembly=SharedMauiXamlStylesLibrary", global::System.UriKind.RelativeOrAbsolute);this.MergedDictionaries.Add(__f1);;
		global::Microsoft.Maui.Controls.ResourceDictionary __f2;
		__f2 = new global::Microsoft.Maui.Controls.ResourceDictionary();__f2.SetAndCreateSource<global::TelmeNia.Shared.FontSizes>(new global::System.Uri("/Resources/Themes/SharedFontSizes.xaml;assembly=SharedMauiXamlStylesLibrary", global::System.UriKind.RelativeOrAbsolute));__f2.Source = new global::System.Uri("/Resources/Themes/SharedFontSizes.xaml;assembly=SharedMauiXamlStylesLibrary", global::System.UriKind.RelativeOrAbsolute);this.MergedDictionaries.Add(__f2);;
		global::Microsoft.Maui.Controls.ResourceDictionary __f3;
		__f3 = new global::Microsoft.Maui.Controls.ResourceDictionary();__f3.SetAndCreateSource<global::TelmeNia.Shared.Fonts>(new global::System.Uri("/Resources/Themes/SharedFonts.xaml;assembly=SharedMauiXamlStylesLibrary", global::System.UriKind.RelativeOrAbsolute));__f3.Source = new global::System.Uri("/Resources/Themes/SharedFonts.xaml;assembly=SharedMauiXamlStylesLibrary", global::System.UriKind.RelativeOrAbsolute);this.MergedDictionaries.Add(__f3);;
		global::Microsoft.Maui.Controls.DataTemplate __f4;
		global::Microsoft.Maui.Controls.DataTemplate xr0;
		global::Microsoft.Maui.Controls.DataTemplate __f5;
		global::Microsoft.Maui.Controls.DataTemplate xr1;
		global::Microsoft.Maui.Controls.DataTemplate __f6;
		global::Microsoft.Maui.Controls.DataTemplate xr2;
		global::Microsoft.Maui.Controls.DataTemplate __f7;
		global::Microsoft.Maui.Controls.DataTemplate xr3;
		xr0 = __f4 = new global::Microsoft.Maui.Controls.DataTemplate();
		FlyoutTemplateLoader __l4 = new FlyoutTemplateLoader();
		__l4._scope0 = __scope;__l4._scope1 = __scope;__l4._scope2 = __scope;__l4._scope3 = __scope;__l4._scope4 = __scope;__l4._scope5 = __scope;__l4._scope6 = __scope;__l4._scope7 = __scope;__l4._scope8 = __scope;__l4._scope9 = __scope;
		__l4._scope10 = __scope;__l4._scope11 = __scope;__l4._scope12 = __scope;__l4._scope13 = __scope;__l4._scope14 = __scope;__l4._scope15 = __scope;__l4._scope16 = __scope;__l4._scope17 = __scope;__l4._scope18 = __scope;
		__l4.parentValues = new object[]{ xr0, this };
		__l4.root = this;
		__f4.LoadTemplate = new global::System.Func<object>(__l4.LoadDataTemplate);this.Add("DataTemplate.Core.Fylout.Default", __f4);
		xr1 = __f5 = new global::Microsoft.Maui.Controls.DataTemplate();
		FlyoutItemTemplateLoader __l5 = new FlyoutItemTemplateLoader();
		__l5._scope0 = __scope;__l5._scope1 = __scope;__l5._scope2 = __scope;__l5._scope3 = __scope;__l5._scope4 = __scope;__l5._scope5 = __scope;__l5._scope6 = __scope;__l5._scope7 = __scope;__l5._scope8 = __scope;__l5._scope9 = __scope;
		__l5._scope10 = __scope;__l5._scope11 = __scope;__l5._scope12 = __scope;__l5._scope13 = __scope;__l5._scope14 = __scope;__l5._scope15 = __scope;__l5._scope16 = __scope;__l5._scope17 = __scope;__l5._scope18 = __scope;
		__l5.parentValues = new object[]{ xr1, this };
		__l5.root = this;
		__f5.LoadTemplate = new global::System.Func<object>(__l5.LoadDataTemplate);this.Add("DataTemplate.Core.FlyoutItem.Default", __f5);
		xr2 = __f6 = new global::Microsoft.Maui.Controls.DataTemplate();
		ShellContentTemplateLoader __l6 = new ShellContentTemplateLoader();
		__l6._scope0 = __scope;__l6._scope1 = __scope;__l6._scope2 = __scope;__l6._scope3 = __scope;__l6._scope4 = __scope;__l6._scope5 = __scope;__l6._scope6 = __scope;__l6._scope7 = __scope;__l6._scope8 = __scope;__l6._scope9 = __scope;
		__l6._scope10 = __scope;__l6._scope11 = __scope;__l6._scope12 = __scope;__l6._scope13 = __scope;__l6._scope14 = __scope;__l6._scope15 = __scope;__l6._scope16 = __scope;__l6._scope17 = __scope;__l6._scope18 = __scope;
		__l6.parentValues = new object[]{ xr2, this };
		__l6.root = this;
		__f6.LoadTemplate = new global::System.Func<object>(__l6.LoadDataTemplate);this.Add("DataTemplate.Core.ShellContent.Default", __f6);
		xr3 = __f7 = new global::Microsoft.Maui.Controls.DataTemplate();
		ShellItemTemplateLoader __l7 = new ShellItemTemplateLoader();
		__l7._scope0 = __scope;__l7._scope1 = __scope;__l7._scope2 = __scope;__l7._scope3 = __scope;__l7._scope4 = __scope;__l7._scope5 = __scope;__l7._scope6 = __scope;__l7._scope7 = __scope;__l7._scope8 = __scope;__l7._scope9 = __scope;
		__l7._scope10 = __scope;__l7._scope11 = __scope;__l7._scope12 = __scope;__l7._scope13 = __scope;__l7._scope14 = __scope;__l7._scope15 = __scope;__l7._scope16 = __scope;__l7._scope17 = __scope;__l7._scope18 = __scope;
		__l7.parentValues = new object[]{ xr3, this };
		__l7.root = this;
		__f7.LoadTemplate = new global::System.Func<object>(__l7.LoadDataTemplate);this.Add("DataTemplate.Core.ShellItem.Default", __f7);}

	private sealed partial class FlyoutTemplateLoader
	{
		/// <summary>
		/// Index 0 is this loader's own DataTemplate, and index 1 is the owning ShellItemTemplates,
		/// which is also stored in root.
		/// </summary>
		internal object[] parentValues;
		internal ShellItemTemplates root;
		/// <summary>
		/// InitializeComponent assigns the same NameScope instance to _scope0 through _scope18.
		/// </summary>
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope0;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope1;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope2;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope3;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope4;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope5;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope6;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope7;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope8;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope9;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope10;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope11;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope12;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope13;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope14;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope15;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope16;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope17;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope18;
	}

	/// <summary>
	/// The fields that InitializeComponent sets on the other three loaders.
	/// </summary>
	private abstract class TemplateLoader
	{
		/// <summary>
		/// Index 0 is the subclass's own DataTemplate, and index 1 is the owning
		/// ShellItemTemplates.
		/// </summary>
		internal object[] parentValues;
		internal ShellItemTemplates root;
		/// <summary>
		/// All nineteen scope fields receive the one NameScope that InitializeComponent creates.
		/// </summary>
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9,
			_scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18;
	}

	private sealed partial class FlyoutItemTemplateLoader : TemplateLoader { }
	private sealed partial class ShellContentTemplateLoader : TemplateLoader { }
	private sealed partial class ShellItemTemplateLoader : TemplateLoader { }
}
