/*
 * Builds the row layout for a list of languages in code: a four-column grid showing a flag, the
 * name and translator, an official-status icon and a translated percentage. The template property
 * creates its DataTemplate once, and that template calls the factory method to build a new grid
 * for each row. Styles, colors and the converter are looked up by key, first in this dictionary
 * and then in the running application's resources.
 */
using System.Collections.Generic;
using TelmeNia.Shared.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
namespace TelmeNia.Shared.Themes.ItemTemplates
{

    public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        /// <summary>
        /// Stays null until the property below is first read; after that the same DataTemplate
        /// instance is returned.
        /// </summary>
        DataTemplate languageListCellTemplate;

        /// <summary>
        /// The DataTemplate 'LanguageListCellTemplate'.
        /// </summary>
        public global::Microsoft.Maui.Controls.DataTemplate LanguageListCellTemplate => languageListCellTemplate ??= new DataTemplate(CreateLanguageListCell);

        /// <summary>
        /// Checks this dictionary before the application's resources, so a key defined here wins. A
        /// missing key throws, so the error appears when a row is built, not when the dictionary
        /// loads.
        /// </summary>
        object GetStaticResource(string key)
        {
            if (TryGetValue(key, out object value))
                return value;
            if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        /// <summary>
        /// Returns a new grid on every call, so rows share no controls; only the looked-up styles,
        /// colors and converter may be shared.
        /// </summary>
        object CreateLanguageListCell()
        {
            Grid grid = new();
            grid.Style = (Style)GetStaticResource("Style.Core.Grid.ListItem");
            grid.Padding = new Thickness(2d);
            grid.Margin = new Thickness(1d);
            grid.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(48d)),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(50d)),
                new ColumnDefinition(new GridLength(50d)));
            // One row only: 80 units high on tablets and 60 on every other idiom.
            grid.RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(new GridLength(DeviceInfo.Idiom == DeviceIdiom.Tablet ? 80d : 60d)));

            // Flag
            Image flagImage = new();
            flagImage.HeightRequest = 24d;
            var flagBinding = CreateFlagUriBinding();
            // The flag binding runs through the converter resource before it reaches the image
            // source.
            flagBinding.Converter = (IValueConverter)GetStaticResource("UriToStringConverter");
            flagImage.SetBinding(Image.SourceProperty, flagBinding);
            grid.Children.Add(flagImage);

            // Name and translator
            StackLayout textLayout = new();
            Grid.SetColumn(textLayout, 1);
            textLayout.Spacing = 1d;
            // The right padding of -10 lets the text run slightly past the right edge of its
            // column.
            textLayout.Padding = new Thickness(2d, 5d, -10d, 0d);

            Label nameLabel = new();
            nameLabel.LineBreakMode = LineBreakMode.NoWrap;
            nameLabel.Style = (Style)GetStaticResource("Style.Core.Label.Primary");
            nameLabel.SetBinding(Label.TextProperty, CreateNameBinding());
            textLayout.Children.Add(nameLabel);

            Label translatorLabel = new();
            translatorLabel.Style = (Style)GetStaticResource("Style.Core.Label.Default");
            translatorLabel.LineBreakMode = LineBreakMode.WordWrap;
            translatorLabel.SetBinding(Label.TextProperty, CreateTranslatorBinding());
            translatorLabel.FontSize = 12d;
            textLayout.Children.Add(translatorLabel);
            grid.Children.Add(textLayout);

            // Official badge
            Label officialLabel = new();
            Grid.SetColumn(officialLabel, 2);
            // The base setters show a green check. When the bound value matches "False", the
            // trigger's setters take priority and show an orange badge icon instead. Any other
            // value keeps the check.
            Style officialStyle = new(typeof(Label));
            officialStyle.BasedOn = (Style)GetStaticResource("Style.Core.Label.Icon.MaterialDesign");
            DataTrigger notOfficialTrigger = new(typeof(Label));
            notOfficialTrigger.Binding = CreateIsOfficialBinding();
            notOfficialTrigger.Value = "False";
            notOfficialTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = MaterialIcons.AccountBadge });
            notOfficialTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("Orange") });
            officialStyle.Triggers.Add(notOfficialTrigger);
            officialStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = MaterialIcons.Check });
            officialStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("Green") });
            officialLabel.Style = officialStyle;
            grid.Children.Add(officialLabel);

            // Translation progress
            Label percentLabel = new();
            Grid.SetColumn(percentLabel, 3);
            percentLabel.Style = (Style)GetStaticResource("Style.Core.Label.Default");
            percentLabel.VerticalTextAlignment = TextAlignment.Center;
            FormattedString percentText = new();
            Span percentSpan = new();
            percentSpan.SetBinding(Span.TextProperty, CreatePercentTranslatedBinding());
            percentText.Spans.Add(percentSpan);
            // A fixed span after the bound one, so a value of 75 reads "75 %".
            percentText.Spans.Add(new Span { Text = " %" });
            percentLabel.FormattedText = percentText;
            grid.Children.Add(percentLabel);

            return grid;
        }
    }
}
