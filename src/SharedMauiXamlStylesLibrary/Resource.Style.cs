/*
 * Declares Style as a partial class nested inside partial Resource.
 */
namespace TelmeNia.Shared
{
    public partial class Resource
    {
        public partial class Style
        {
            /// <summary>
            /// Being private, this constructor stops code outside Style from creating instances.
            /// </summary>
            private Style()
            {
            }
        }
    }
}
