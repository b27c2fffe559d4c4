/*
 * Builds typed bindings from a LocalizationInfo source to five of its properties. Each call
 * returns a new binding. Each factory pairs three parts: a getter that reports success only for a
 * non-null source, a setter that ignores a null source, and one handler that watches the source
 * itself for changes to the named property.
 */
using TelmeNia.Shared.Core.Localization;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using System;

namespace TelmeNia.Shared.Themes.ItemTemplates
{
    public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        /// <summary>
        /// For a null source the getter returns default, which is (null, false), so the binding
        /// reports failure rather than supplying a value. The handler entry subscribes to
        /// PropertyChanged on the source for "FlagUri".
        /// </summary>
        static TypedBinding<LocalizationInfo, Uri> CreateFlagUriBinding() => new(
            static info => info is not null ? (info.FlagUri, true) : default,
            static (info, value) => { if (info is not null) info.FlagUri = value; },
            new[] { new Tuple<Func<LocalizationInfo, object>, string>(static info => info, "FlagUri") });

        static TypedBinding<LocalizationInfo, string> CreateNameBinding() => new(
            static info => info is not null ? (info.Name, true) : default,
            static (info, value) => { if (info is not null) info.Name = value; },
            new[] { new Tuple<Func<LocalizationInfo, object>, string>(static info => info, "Name") });

        static TypedBinding<LocalizationInfo, string> CreateTranslatorBinding() => new(
            static info => info is not null ? (info.Translator, true) : default,
            static (info, value) => { if (info is not null) info.Translator = value; },
            new[] { new Tuple<Func<LocalizationInfo, object>, string>(static info => info, "Translator") });

        /// <summary>
        /// For a null source, default is (false, false). The false success flag separates this case
        /// from a real IsOfficial value of false.
        /// </summary>
        static TypedBinding<LocalizationInfo, bool> CreateIsOfficialBinding() => new(
            static info => info is not null ? (info.IsOfficial, true) : default,
            static (info, value) => { if (info is not null) info.IsOfficial = value; },
            new[] { new Tuple<Func<LocalizationInfo, object>, string>(static info => info, "IsOfficial") });

        /// <summary>
        /// Here a null source yields (0.0, false), so a missing source is not shown as 0 percent
        /// translated.
        /// </summary>
        static TypedBinding<LocalizationInfo, double> CreatePercentTranslatedBinding() => new(
            static info => info is not null ? (info.PercentTranslated, true) : default,
            static (info, value) => { if (info is not null) info.PercentTranslated = value; },
            new[] { new Tuple<Func<LocalizationInfo, object>, string>(static info => info, "PercentTranslated") });
    }
}
