// Stand-in for the object extensions of the maker's shared library Sisl (Sisl.Common.Extensions):
// whether a binding value holds something.
using System.Windows;

namespace Sisl.Common.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// True when the value is neither null nor WPF's unset value.
        /// </summary>
        public static bool HasSetValue(this object value)
        {
            return value != null && value != DependencyProperty.UnsetValue;
        }
    }
}
