/*
 * An ItemsControl that wraps each item in a DockPresenter. Each item therefore gets its size
 * mirrored into its View once a template is applied. The other overrides only defer to the base
 * behavior.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    internal sealed class DocumentDockGroupControl : ItemsControl
    {
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element,
            object item)
        {
            base.PrepareContainerForItemOverride(element, item);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DockPresenter(); 
        }
    }
}
