/*
 * Nests a partial Color class inside Resource in the TelmeNia.Shared namespace.
 */
#pragma warning disable 1591
namespace TelmeNia.Shared {
    public partial class Resource {
        public partial class Color {
            
            /// <summary>
            /// Private, so code outside Color cannot call this constructor.
            /// </summary>
            private Color() {
            }
        }
    }
}
#pragma warning restore 1591
