using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Renrano.Utility.Extension
{
    public static class Visual_
    {
        /// <summary>
        /// Disposes every element below root in the visual tree that is IDisposable (root itself is left to
        /// its own Dispose, which is where this is called from). The elements are gathered first, so a
        /// Dispose that changes the tree does not cut the walk short.
        /// </summary>
        public static void DeepDispose(this Visual root)
        {
            if (root == null)
            {
                return;
            }
            var disposables = new List<IDisposable>();
            _collect(root, disposables);
            foreach (var disposable in disposables)
            {
                disposable.Dispose();
            }
        }

        static void _collect(DependencyObject parent, List<IDisposable> disposables)
        {
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is IDisposable disposable)
                {
                    disposables.Add(disposable);
                }
                _collect(child, disposables);
            }
        }
    }
}
