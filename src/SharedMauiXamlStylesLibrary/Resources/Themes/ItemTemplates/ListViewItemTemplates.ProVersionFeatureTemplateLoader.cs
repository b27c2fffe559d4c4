/*
 * Builds the visual for one pro-feature list entry. LoadDataTemplate creates a grid: its first
 * column holds a green border wrapping a white check icon, and its second column holds a label
 * bound to the item's Feature text. Every style, color and brush comes from FindStaticResource.
 * That method looks in the root dictionary first, then in the application resources, and throws if
 * neither has the key. The event-template loader beside it only declares state: a parent value
 * array, a root and twenty-five name scopes.
 */
using System;
using System.Collections.Generic;
using TelmeNia.Shared.Core.Documentation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
	public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		private sealed partial class ProVersionFeatureTemplateLoader
		{
			/// <summary>
			/// Dictionary searched first for resources; when it is null, lookups go straight to the
			/// application resources.
			/// </summary>
			internal global::TelmeNia.Shared.Themes.ItemTemplates.ListViewItemTemplates root;

			#nullable enable
			/// <summary>
			/// Builds a new view tree on each call, so every row gets its own grid, border and
			/// labels. The return type is object, but the value is always the Grid built here.
			/// </summary>
			internal object LoadDataTemplate()
			{
				Label iconLabel = new Label();
				Border border = new Border();
				Label featureLabel = new Label();
				// The grid gets two columns: Auto sizes the badge and Star gives the name the rest
				// of the width. featureLabel is moved to column 1, and border stays in the default
				// column 0.
				Grid grid = new Grid();
				grid.SetValue(Microsoft.Maui.Controls.VisualElement.StyleProperty, FindStaticResource("Style.Core.Grid.ListItem"));
				// Thickness(8, 6) pads 8 on the left and right and 6 on the top and bottom.
				grid.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, new Thickness(8d, 6d));
				grid.SetValue(Microsoft.Maui.Controls.Grid.ColumnSpacingProperty, 4d);
				grid.SetValue(Microsoft.Maui.Controls.Grid.RowSpacingProperty, 4d);
				grid.SetValue(Microsoft.Maui.Controls.Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(new global::Microsoft.Maui.Controls.ColumnDefinition[] { new global::Microsoft.Maui.Controls.ColumnDefinition(Microsoft.Maui.GridLength.Auto), new global::Microsoft.Maui.Controls.ColumnDefinition(Microsoft.Maui.GridLength.Star) }));
				border.SetValue(Microsoft.Maui.Controls.VisualElement.StyleProperty, FindStaticResource("Style.Core.Border.Profile"));
				// A local value outranks the style's setters, so this background and the zero
				// margin below win over anything the Profile style sets.
				border.SetValue(Microsoft.Maui.Controls.VisualElement.BackgroundProperty, FindStaticResource("LightGreen"));
				border.SetValue(Microsoft.Maui.Controls.View.MarginProperty, new Thickness(0d));
				iconLabel.SetValue(Microsoft.Maui.Controls.VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon.MaterialDesign"));
				iconLabel.SetValue(Microsoft.Maui.Controls.Label.TextProperty, TelmeNia.Shared.FontIcons.MaterialIcons.Check);
				iconLabel.SetValue(Microsoft.Maui.Controls.Label.TextColorProperty, FindStaticResource("White"));
				// The icon label becomes the border's single content, so the badge shows only the
				// check glyph.
				border.SetValue(Microsoft.Maui.Controls.Border.ContentProperty, iconLabel);
				grid.Children.Add(border);
				featureLabel.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
				// For a null item the getter returns default, which means no value, so the feature label
				// stays empty instead of throwing. The setter likewise ignores null items. The
				// handler names "Feature" on the item itself, so change notifications for that
				// property refresh the feature label.
				TypedBinding<ProVersionFeature, string> featureBinding = new TypedBinding<ProVersionFeature, string>(
					feature => feature != null ? (feature.Feature, true) : default,
					(feature, value) => { if (feature != null) feature.Feature = value; },
					new Tuple<Func<ProVersionFeature, object>, string>[] { new Tuple<Func<ProVersionFeature, object>, string>(static feature => feature, "Feature") }
				);
				// With no source given, the binding reads the label's BindingContext, which the
				// label inherits from the grid it is added to.
				featureLabel.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, featureBinding);
				featureLabel.SetValue(Microsoft.Maui.Controls.VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Default"));
				featureLabel.SetValue(Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, Microsoft.Maui.TextAlignment.Center);
				featureLabel.SetValue(Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, Microsoft.Maui.TextAlignment.Start);
				grid.Children.Add(featureLabel);
				return grid;
			}

			/// <summary>
			/// Resolves a key in two steps. For example, a key present in both root and the
			/// application resources yields root's value.
			/// </summary>
			private object? FindStaticResource(string key)
			{
				if (root != null && root.TryGetValue(key, out object? value))
					return value;
				// Application.Current can be null, for instance outside a running app. This step
				// is then skipped, and the lookup fails.
				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
					return value;
				// A missing key aborts LoadDataTemplate with this exception, so no partly styled
				// grid is returned.
				throw new KeyNotFoundException($"StaticResource not found for key {key}");
			}
			#nullable restore
		}

		private sealed partial class AppEventTemplateLoader
		{
			internal object[] parentValues;
			internal global::TelmeNia.Shared.Themes.ItemTemplates.ListViewItemTemplates root;
			/// <summary>
			/// Twenty-five NameScope fields, _scope0 through _scope24, are declared here, and this
			/// class gives none of them a value.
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
			internal global::Microsoft.Maui.Controls.Internals.NameScope _scope19;
			internal global::Microsoft.Maui.Controls.Internals.NameScope _scope20;
			internal global::Microsoft.Maui.Controls.Internals.NameScope _scope21;
			internal global::Microsoft.Maui.Controls.Internals.NameScope _scope22;
			internal global::Microsoft.Maui.Controls.Internals.NameScope _scope23;
			internal global::Microsoft.Maui.Controls.Internals.NameScope _scope24;
		}
	}
}
