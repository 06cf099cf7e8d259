using System.Linq;
using System.Windows;

namespace Renrano.Utility.Wpf
{
    public static partial class WpfUtility
    {
        /// <summary>
        /// The first element of type T below root in the visual tree (depth first, root excluded), or null.
        /// </summary>
        public static T GetDescendantByType<T>(this DependencyObject root) where T : DependencyObject
        {
            return GetDescendantsByType<T>(root).FirstOrDefault();
        }
    }
}
