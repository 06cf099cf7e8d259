using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Tree whose rows line up in columns (089: layer trees, net colour tree, pad-stack layers, any-selection and
    /// project diff dialogs). Its rows are TreeListViewItem; SelectionMode is kept for the markup that sets it (the
    /// tree itself selects one row, as TreeView does).
    /// </summary>
    public class TreeListView : TreeView
    {
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register(
            nameof(SelectionMode), typeof(SelectionMode), typeof(TreeListView), new FrameworkPropertyMetadata(SelectionMode.Single));

        public SelectionMode SelectionMode
        {
            get => (SelectionMode)GetValue(SelectionModeProperty);
            set => SetValue(SelectionModeProperty, value);
        }

        protected override DependencyObject GetContainerForItemOverride() => new TreeListViewItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is TreeListViewItem;

        /// <summary>
        /// Lays the columns out again whenever a row is opened or closed (the pad-stack dialog registers this while
        /// its layer rows change).
        /// </summary>
        public void RegistryCalcAction()
        {
            AddHandler(TreeViewItem.ExpandedEvent, (RoutedEventHandler)_calc);
            AddHandler(TreeViewItem.CollapsedEvent, (RoutedEventHandler)_calc);
        }

        public void UnRegistryCalcAction()
        {
            RemoveHandler(TreeViewItem.ExpandedEvent, (RoutedEventHandler)_calc);
            RemoveHandler(TreeViewItem.CollapsedEvent, (RoutedEventHandler)_calc);
        }

        void _calc(object sender, RoutedEventArgs e)
        {
            InvalidateMeasure();
        }
    }

    /// <summary>A row of TreeListView; ChildItems holds the column parts the markup places under a header row.</summary>
    public class TreeListViewItem : TreeViewItem
    {
        public ObservableCollection<object> ChildItems { get; } = new ObservableCollection<object>();

        protected override DependencyObject GetContainerForItemOverride() => new TreeListViewItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is TreeListViewItem;
    }
}
