// Stand-in for the MAUI platform host, which plain net10.0 has none of. A platform registers
// services that the library's XAML needs; this registers two of them and nothing else: the named
// font sizes (SearchHandler.xaml's FontSize "Default"), and a dispatcher, which a changed bound
// value is handed to. It renders nothing and has no handlers.
using Microsoft.Maui.Controls.Internals;

#pragma warning disable CS0612 // IFontNamedSizeService and NamedSize are obsolete, and still what a FontSize of "Default" asks for

namespace MauiHostStandIn
{
    public static class MauiHost
    {
        /// <summary>
        /// Call once before the first dictionary of the library is created.
        /// </summary>
        public static void Start()
        {
            DependencyService.Register<IFontNamedSizeService, NamedSizes>();
            DispatcherProvider.SetCurrent(new CallingThreadDispatcherProvider());
        }

        /// <summary>
        /// The named font sizes as MAUI's Android platform gives them, for every kind of element.
        /// </summary>
        sealed class NamedSizes : IFontNamedSizeService
        {
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
            {
                NamedSize.Micro => 10,
                NamedSize.Small => 14,
                NamedSize.Medium => 17,
                NamedSize.Large => 22,
                NamedSize.Body => 16,
                NamedSize.Caption => 12,
                NamedSize.Header => 96,
                NamedSize.Subtitle => 16,
                NamedSize.Title => 24,
                _ => 14,
            };
        }

        sealed class CallingThreadDispatcherProvider : IDispatcherProvider
        {
            readonly CallingThreadDispatcher dispatcher = new();

            public IDispatcher GetForCurrentThread() => dispatcher;
        }

        /// <summary>
        /// Runs what it is handed on the calling thread, at once.
        /// </summary>
        sealed class CallingThreadDispatcher : IDispatcher
        {
            public bool IsDispatchRequired => false;

            public bool Dispatch(Action action)
            {
                action();
                return true;
            }

            public bool DispatchDelayed(TimeSpan delay, Action action)
            {
                Task.Delay(delay).ContinueWith(_ => action());
                return true;
            }

            public IDispatcherTimer CreateTimer() => throw new NotSupportedException("This host stand-in has no timers.");
        }
    }
}
