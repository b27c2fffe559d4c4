/*
 * Loads a XAML resource dictionary of list item templates, then gives five of its keyed
 * DataTemplates code-built content by swapping in their LoadTemplate factories. Four factories
 * come from loader objects that get this dictionary as root; the localization "Default" template
 * uses CreateLanguageListCell instead.
 */
using TelmeNia.Shared.Core.Converters;
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class ListViewItemTemplates : ResourceDictionary
    {
        /// <summary>
        /// The lookups below depend on the entries created by InitializeComponent.
        /// </summary>
        public ListViewItemTemplates()
        {
            // Must run before the lookups, since the keyed templates only exist after it loads the
            // XAML. A missing key or a non-DataTemplate entry would throw here.
            InitializeComponent();
            // The rows of these templates are built in code.
            ((DataTemplate)this["DataTemplate.Core.ProVersionFeature.Default"]).LoadTemplate = new ProVersionFeatureTemplateLoader { root = this }.LoadDataTemplate;
            ((DataTemplate)this["DataTemplate.Core.AppEvent.Default"]).LoadTemplate = new AppEventTemplateLoader { root = this }.LoadDataTemplate;
            ((DataTemplate)this["DataTemplate.Core.LocalizationInfo.Default"]).LoadTemplate = CreateLanguageListCell;
            ((DataTemplate)this["DataTemplate.Core.LocalizationInfo.Selected"]).LoadTemplate = new LocalizationInfoTemplateLoader { root = this }.LoadDataTemplate;
            ((DataTemplate)this["DataTemplate.Core.ChangeInfo.Default"]).LoadTemplate = new ChangeInfoTemplateLoader { root = this }.LoadDataTemplate;
        }
    }
}
