/*
 * Forwards PropertyChanged from the items it holds through one ItemPropertyChanged event that
 * carries the item and property name. The constructor subscribes to the collection's own
 * CollectionChanged, so items entering get a handler and items leaving lose it. ClearItems
 * detaches handlers itself because the Reset notification from clearing has no old items.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Renrano.Utility.Collection
{
	public class PropertyChangedObservableCollection<TValue> : System.Collections.ObjectModel.ObservableCollection<TValue> where TValue : class, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Receives the changed item, cast from the event sender, and the property name.
		/// </summary>
		public delegate void PropertyChangedEventDelegate(TValue value, string propertyName);
		private PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate itemPropertyChanged;
		public event PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate ItemPropertyChanged
		{
			// Retries the compare-exchange until no concurrent subscription replaced the field in
			// between.
			add
			{
				PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate propertyChangedEventDelegate = itemPropertyChanged;
				PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate propertyChangedEventDelegate2;
				do
				{
					propertyChangedEventDelegate2 = propertyChangedEventDelegate;
					PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate value2 = (PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate)System.Delegate.Combine(propertyChangedEventDelegate2, value);
					propertyChangedEventDelegate = System.Threading.Interlocked.CompareExchange<PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate>(ref itemPropertyChanged, value2, propertyChangedEventDelegate2);
				}
				while (propertyChangedEventDelegate != propertyChangedEventDelegate2);
			}
			// Same retry loop with Delegate.Remove.
			remove
			{
				PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate propertyChangedEventDelegate = itemPropertyChanged;
				PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate propertyChangedEventDelegate2;
				do
				{
					propertyChangedEventDelegate2 = propertyChangedEventDelegate;
					PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate value2 = (PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate)System.Delegate.Remove(propertyChangedEventDelegate2, value);
					propertyChangedEventDelegate = System.Threading.Interlocked.CompareExchange<PropertyChangedObservableCollection<TValue>.PropertyChangedEventDelegate>(ref itemPropertyChanged, value2, propertyChangedEventDelegate2);
				}
				while (propertyChangedEventDelegate != propertyChangedEventDelegate2);
			}
		}
		public PropertyChangedObservableCollection()
		{
			// Every Add, Insert, Remove, Set and Move then passes through OnItemsChanged.
			CollectionChanged += new NotifyCollectionChangedEventHandler(OnItemsChanged);
		}
		private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				// An item added twice gets two handlers and reports each change twice; removing
				// one copy detaches one. For a Move both lists hold the same item, so attach and
				// detach cancel out.
				foreach (TValue current in e.NewItems)
				{
					current.PropertyChanged += new PropertyChangedEventHandler(OnItemPropertyChanged);
				}
			}
			if (e.OldItems != null)
			{
				foreach (TValue current2 in e.OldItems)
				{
					current2.PropertyChanged -= new PropertyChangedEventHandler(OnItemPropertyChanged);
				}
			}
		}
		/// <summary>
		/// Handlers must be detached here, before base.ClearItems empties the list, since the Reset
		/// that follows lists no old items.
		/// </summary>
		protected override void ClearItems()
		{
			foreach (TValue current in this)
			{
				current.PropertyChanged -= new PropertyChangedEventHandler(OnItemPropertyChanged);
			}
			base.ClearItems();
		}
		private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (itemPropertyChanged != null)
			{
				// The sender is cast with as, so a sender of another type arrives as null.
				itemPropertyChanged(sender as TValue, e.PropertyName);
			}
		}
	}
}
