/*
 * Builds, in code, the view for one list row describing a localization entry. The row is a
 * four-column grid holding a flag image, name and translator labels, an official or unofficial
 * icon, and a percent-translated label, each bound to properties of the row's binding context.
 * Styles, colors and the converter are fetched by key through GetStaticResource, which tries the
 * dictionary held in root first and then the application's resources.
 */
using TelmeNia.Shared.Core.Localization;
using TelmeNia.Shared.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
	public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		private sealed partial class LocalizationInfoTemplateLoader
		{
			/// <summary>
			/// Owning dictionary searched first by GetStaticResource; while it is null, every
			/// lookup goes straight to the application's resources.
			/// </summary>
			internal global::TelmeNia.Shared.Themes.ItemTemplates.ListViewItemTemplates root;

			internal object LoadDataTemplate()
			{
				var grid = new Grid
				{
					Style = (Style)GetStaticResource("Style.Core.Grid.ListItem"),
					Padding = new Thickness(2),
					Margin = new Thickness(1),
					ColumnDefinitions = new ColumnDefinitionCollection(
						new ColumnDefinition(new GridLength(48)),
						new ColumnDefinition(GridLength.Star),
						new ColumnDefinition(new GridLength(50)),
						new ColumnDefinition(new GridLength(50))),
					RowDefinitions = new RowDefinitionCollection(
						new RowDefinition(new GridLength(DeviceInfo.Idiom == DeviceIdiom.Tablet ? 80 : 60))),
				};
				// Set as a dynamic resource, so the background follows later changes to
				// PrimaryColor, whereas GetStaticResource values are read only once.
				grid.SetDynamicResource(VisualElement.BackgroundProperty, "PrimaryColor");

				var flagImage = new Image { HeightRequest = 24 };
				flagImage.SetBinding(Image.SourceProperty, new Binding(
					nameof(LocalizationInfo.FlagUri),
					converter: (IValueConverter)GetStaticResource("UriToStringConverter")));
				// No column is set, so the flag sits in column 0, the 48-unit column.
				grid.Children.Add(flagImage);

				var textStack = new StackLayout
				{
					Spacing = 1,
					Padding = new Thickness(2, 5, -10, 0),
				};
				Grid.SetColumn(textStack, 1);

				var nameLabel = new Label
				{
					LineBreakMode = LineBreakMode.NoWrap,
					Style = (Style)GetStaticResource("Style.Core.Label.Primary"),
					TextColor = (Color)GetStaticResource("White"),
				};
				nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(LocalizationInfo.Name)));
				textStack.Children.Add(nameLabel);

				var translatorLabel = new Label
				{
					Style = (Style)GetStaticResource("Style.Core.Label.Default"),
					LineBreakMode = LineBreakMode.WordWrap,
				};
				translatorLabel.SetBinding(Label.TextProperty, new Binding(nameof(LocalizationInfo.Translator)));
				translatorLabel.TextColor = (Color)GetStaticResource("White");
				translatorLabel.FontSize = 12;
				textStack.Children.Add(translatorLabel);
				grid.Children.Add(textStack);

				var officialLabel = new Label();
				Grid.SetColumn(officialLabel, 2);
				var iconStyle = new Style(typeof(Label))
				{
					BasedOn = (Style)GetStaticResource("Style.Core.Label.Icon.MaterialDesign"),
				};
				// When the bound IsOfficial matches "False", these setters replace the style's
				// defaults with the badge icon in orange.
				var unofficialTrigger = new DataTrigger(typeof(Label))
				{
					Binding = new Binding(nameof(LocalizationInfo.IsOfficial)),
					Value = "False",
				};
				unofficialTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = MaterialIcons.AccountBadge });
				unofficialTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("Orange") });
				iconStyle.Triggers.Add(unofficialTrigger);
				// These defaults, a green check, show whenever the trigger does not match.
				iconStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = MaterialIcons.Check });
				iconStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("Green") });
				officialLabel.Style = iconStyle;
				grid.Children.Add(officialLabel);

				var percentLabel = new Label
				{
					Style = (Style)GetStaticResource("Style.Core.Label.Default"),
					VerticalTextAlignment = TextAlignment.Center,
				};
				Grid.SetColumn(percentLabel, 3);
				var percentSpan = new Span();
				percentSpan.SetBinding(Span.TextProperty, new Binding(nameof(LocalizationInfo.PercentTranslated)));
				var formattedText = new FormattedString();
				formattedText.Spans.Add(percentSpan);
				// The bound percent is followed by a literal " %", so a value of 75 reads "75 %".
				formattedText.Spans.Add(new Span { Text = " %" });
				percentLabel.FormattedText = formattedText;
				grid.Children.Add(percentLabel);

				return grid;
			}

			/// <summary>
			/// Returns null when neither the owning dictionary nor the current application holds
			/// the key, or when there is no current application.
			/// </summary>
			object GetStaticResource(string key)
			{
				object value = null;
				if (root is ResourceDictionary dictionary && dictionary.TryGetValue(key, out value))
					return value;
				Application.Current?.Resources.TryGetValue(key, out value);
				return value;
			}
		}
	}
}
