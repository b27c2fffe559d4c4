/*
 * Contract for a service that reports the current AppTheme and applies a theme or primary color to
 * a given MAUI Application.
 */
using TelmeNia.Shared.Core.Theme;
using Microsoft.Maui.ApplicationModel;

namespace TelmeNia.Shared.Interfaces
{
    public interface IThemeManager
    {
        public AppTheme Theme { get; }
        void ApplyTheme(AppTheme theme, Microsoft.Maui.Controls.Application app);
        void UpdatePrimaryThemeColor(ThemeColorInfo theme, Microsoft.Maui.Controls.Application app);
    }
}
