/*
 * Keeps a ListView's multi-selection and a bound ObservableCollection<object> in step in both
 * directions. Selection changes in the ListView flow through OnListViewSelectionChanged into the
 * collection, and collection edits flow through OnBoundSelectedItemsChanged into the ListView.
 * Each handler unsubscribes the opposite handler while it writes and resubscribes it in a finally
 * block, so a change is not echoed back. Contains checks keep both sides free of duplicates, and
 * OnSelectedItemsChanged moves the collection subscription when a different collection is bound.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;
using System.Linq;

namespace Renrano.UserControlLibrary
{
    public class ListViewSelectedItemsBehavior : Behavior<ListView>
    {
        /// <summary>
        /// Defaults to null; while it is null, neither direction is synchronised.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register(nameof(SelectedItems), typeof(ObservableCollection<object>),
            typeof(ListViewSelectedItemsBehavior), new PropertyMetadata(null, OnSelectedItemsChanged));

        public ObservableCollection<object> SelectedItems
        {
            get => (ObservableCollection<object>)GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            if (AssociatedObject != null)
            {
                AssociatedObject.SelectionChanged += OnListViewSelectionChanged;
                // The ListView's current selection is not cleared here, so items already selected
                // stay selected and the bound items are added to them. These Adds raise
                // SelectionChanged, but each item is already in the collection, so nothing is
                // added back.
                if (SelectedItems != null)
                {
                    SelectedItems.CollectionChanged += OnBoundSelectedItemsChanged;
                    foreach (var item in SelectedItems)
                    {
                        AssociatedObject.SelectedItems.Add(item);
                    }
                }
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if (AssociatedObject != null)
            {
                AssociatedObject.SelectionChanged -= OnListViewSelectionChanged;
            }
            if (SelectedItems != null)
            {
                SelectedItems.CollectionChanged -= OnBoundSelectedItemsChanged;
            }
        }

        /// <summary>
        /// ListView の選択アイテムをバインド先に反映
        /// </summary>
        private void OnListViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SelectedItems == null) { return; }

            // Without this, each Add or Remove below would raise CollectionChanged and re-enter
            // the ListView update.
            SelectedItems.CollectionChanged -= OnBoundSelectedItemsChanged;

            try
            {
                foreach(object item in e.AddedItems)
                {
                    // An item already in the collection is not added twice, and an item that is
                    // absent is not removed.
                    if (!SelectedItems.Contains(item))
                    {
                        SelectedItems.Add(item);
                    }
                }
                foreach(object item in e.RemovedItems)
                {
                    if (SelectedItems.Contains(item))
                    {
                        SelectedItems.Remove(item);
                    }
                }
            }
            finally { SelectedItems.CollectionChanged += OnBoundSelectedItemsChanged; }
        }

        private void OnBoundSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (AssociatedObject == null) { return; }

            AssociatedObject.SelectionChanged -= OnListViewSelectionChanged;

            try
            {
                // Reset carries no item lists, so the whole ListView selection is cleared instead;
                // the early return still passes through finally, which resubscribes the handler.
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    AssociatedObject.SelectedItems.Clear();
                    return;
                }

                // For a Replace, both lists are set: the new item is selected before the old one
                // is deselected.
                if(e.NewItems != null)
                {
                    foreach (object item in e.NewItems)
                    {
                        if (!AssociatedObject.SelectedItems.Contains(item))
                        {
                            AssociatedObject.SelectedItems.Add(item);
                        }
                    }
                }
                if(e.OldItems != null)
                {
                    foreach (object item in e.OldItems)
                    {
                        if (AssociatedObject.SelectedItems.Contains(item))
                        {
                            AssociatedObject.SelectedItems.Remove(item);
                        }
                    }
                }
            }
            finally
            {
                AssociatedObject.SelectionChanged += OnListViewSelectionChanged;
            }
        }

        private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ListViewSelectedItemsBehavior behavior = d as ListViewSelectedItemsBehavior;

            if (behavior == null) return;

            // Unhooking the old collection stops its later edits from reaching this ListView.
            if (e.OldValue is ObservableCollection<object> oldCollection)
            {
                oldCollection.CollectionChanged -= behavior.OnBoundSelectedItemsChanged;
            }

            if (e.NewValue is ObservableCollection<object> newCollection)
            {
                newCollection.CollectionChanged += behavior.OnBoundSelectedItemsChanged;

                // When the behavior is not yet attached, only the subscription changes; OnAttached
                // later copies the collection's items into the ListView.
                if (behavior.AssociatedObject != null)
                {
                    // Replaces rather than merges: the ListView selection is rebuilt from the new
                    // collection. Its SelectionChanged handler is detached during Clear, so removals
                    // from Clear are not written back to the new collection.
                    behavior.AssociatedObject.SelectionChanged -= behavior.OnListViewSelectionChanged;
                    try { behavior.AssociatedObject.SelectedItems.Clear(); }
                    finally { behavior.AssociatedObject.SelectionChanged += behavior.OnListViewSelectionChanged; }
                    // These Adds raise SelectionChanged now that the handler is restored, but
                    // every added item is already in newCollection, so its Contains check adds
                    // nothing.
                    foreach (object item in newCollection)
                    {
                        behavior.AssociatedObject.SelectedItems.Add(item);
                    }
                }
            }
        }
    }
}
