/*
 * Dictionary that raises AddValue after each successful Add and RemoveValue, with the removed
 * value, after each Remove of a present key. Clear removes entries one by one so RemoveValue fires
 * for each. These methods hide the base ones with new, so the indexer setter and calls through a
 * base-typed reference change entries without raising either event.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Collection
{
	public class RaiseEventDictionary<TKey, TValue> : System.Collections.Generic.Dictionary<TKey, TValue>
	{
		/// <summary>
		/// Handler shape for both events: the key and the value added or removed.
		/// </summary>
		public delegate void CollectionEventDelegate(TKey key, TValue value);
		private RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate addValue;
		private RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate removeValue;
		public event RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate AddValue
		{
			// Combines the handler into a snapshot and retries the compare-exchange until no other
			// thread replaced the field in between.
			add
			{
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate = addValue;
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate2;
				do
				{
					collectionEventDelegate2 = collectionEventDelegate;
					RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate value2 = (RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate)System.Delegate.Combine(collectionEventDelegate2, value);
					collectionEventDelegate = System.Threading.Interlocked.CompareExchange<RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate>(ref addValue, value2, collectionEventDelegate2);
				}
				while (collectionEventDelegate != collectionEventDelegate2);
			}
			// Same retry loop with Delegate.Remove.
			remove
			{
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate = addValue;
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate2;
				do
				{
					collectionEventDelegate2 = collectionEventDelegate;
					RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate value2 = (RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate)System.Delegate.Remove(collectionEventDelegate2, value);
					collectionEventDelegate = System.Threading.Interlocked.CompareExchange<RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate>(ref addValue, value2, collectionEventDelegate2);
				}
				while (collectionEventDelegate != collectionEventDelegate2);
			}
		}
		public event RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate RemoveValue
		{
			// Same pattern as AddValue, on the removeValue field.
			add
			{
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate = removeValue;
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate2;
				do
				{
					collectionEventDelegate2 = collectionEventDelegate;
					RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate value2 = (RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate)System.Delegate.Combine(collectionEventDelegate2, value);
					collectionEventDelegate = System.Threading.Interlocked.CompareExchange<RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate>(ref removeValue, value2, collectionEventDelegate2);
				}
				while (collectionEventDelegate != collectionEventDelegate2);
			}
			remove
			{
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate = removeValue;
				RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate collectionEventDelegate2;
				do
				{
					collectionEventDelegate2 = collectionEventDelegate;
					RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate value2 = (RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate)System.Delegate.Remove(collectionEventDelegate2, value);
					collectionEventDelegate = System.Threading.Interlocked.CompareExchange<RaiseEventDictionary<TKey, TValue>.CollectionEventDelegate>(ref removeValue, value2, collectionEventDelegate2);
				}
				while (collectionEventDelegate != collectionEventDelegate2);
			}
		}
		public new void Add(TKey key, TValue value)
		{
			// base.Add throws on a duplicate key before the event is raised, so listeners only
			// hear of keys actually stored.
			base.Add(key, value);
			if (addValue != null)
			{
				addValue.Invoke(key, value);
			}
		}
		public new void Remove(TKey key)
		{
			// A missing key returns quietly and raises nothing.
			if (!base.ContainsKey(key))
			{
				return;
			}
			// The value is read before removal so the event can report it.
			TValue value = base[key];
			base.Remove(key);
			if (removeValue != null)
			{
				removeValue.Invoke(key, value);
			}
		}
		public new void Clear()
		{
			// Keys are copied to an array first because removing entries while enumerating Keys
			// would throw; base Clear is never called, so every entry passes through Remove.
			foreach (TKey current in System.Linq.Enumerable.ToArray<TKey>(base.Keys))
			{
				this.Remove(current);
			}
		}
	}
}
