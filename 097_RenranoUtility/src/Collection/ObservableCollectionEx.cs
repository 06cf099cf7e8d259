/*
 * Extends ObservableCollection with two options: a disposable section inside which change
 * notifications are dropped and replaced by one Reset at its end, and per-handler dispatch onto a
 * DispatcherObject's own thread when AutoWorkerThread is set. Handlers live in a private delegate
 * field that the overridden event fills, OnCollectionChanged reads and Dispose clears.
 */
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading;
using System.Windows.Threading;

namespace Renrano.Utility.Collection
{
	public class ObservableCollectionEx<T> : System.Collections.ObjectModel.ObservableCollection<T>, System.IDisposable
	{
		private System.Collections.Generic.List<System.Collections.Specialized.NotifyCollectionChangedEventArgs> deferredChanges = new System.Collections.Generic.List<System.Collections.Specialized.NotifyCollectionChangedEventArgs>();
		private bool autoWorkerThread;
		private bool isDeferring;
		private System.Collections.Specialized.NotifyCollectionChangedEventHandler collectionChanged;
		/// <summary>
		/// When false, handlers run on the thread that changed the collection; when true,
		/// OnCollectionChanged routes each handler separately.
		/// </summary>
		public bool AutoWorkerThread
		{
			get
			{
				return autoWorkerThread;
			}
			set
			{
				autoWorkerThread = value;
			}
		}
		/// <summary>
		/// If a section is already open this returns null rather than a nested section; a using
		/// block accepts null, and the outer section still ends deferral. The section is built
		/// around EndDeferCollectionChanged.
		/// </summary>
		public System.IDisposable CreateSection_DeferCollectionChanged()
		{
			if (isDeferring)
			{
				return null;
			}
			isDeferring = true;
			return new CallbackSection(new System.Action(EndDeferCollectionChanged));
		}
		/// <summary>
		/// Changes made while deferring raised no notification, so a single Reset tells listeners
		/// to reread the whole collection.
		/// </summary>
		private void EndDeferCollectionChanged()
		{
			isDeferring = false;
			deferredChanges.Clear();
			OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
		}
		/// <summary>
		/// Combines the handler into a snapshot and retries the compare-exchange until no other
		/// thread replaced the field in between, so concurrent subscriptions are not lost.
		/// </summary>
		public override event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged
		{
			add
			{
				System.Collections.Specialized.NotifyCollectionChangedEventHandler notifyCollectionChangedEventHandler = collectionChanged;
				System.Collections.Specialized.NotifyCollectionChangedEventHandler notifyCollectionChangedEventHandler2;
				do
				{
					notifyCollectionChangedEventHandler2 = notifyCollectionChangedEventHandler;
					System.Collections.Specialized.NotifyCollectionChangedEventHandler value2 = (System.Collections.Specialized.NotifyCollectionChangedEventHandler)System.Delegate.Combine(notifyCollectionChangedEventHandler2, value);
					notifyCollectionChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref collectionChanged, value2, notifyCollectionChangedEventHandler2);
				}
				while (notifyCollectionChangedEventHandler != notifyCollectionChangedEventHandler2);
			}
			// Same retry loop as add, using Delegate.Remove.
			remove
			{
				System.Collections.Specialized.NotifyCollectionChangedEventHandler notifyCollectionChangedEventHandler = collectionChanged;
				System.Collections.Specialized.NotifyCollectionChangedEventHandler notifyCollectionChangedEventHandler2;
				do
				{
					notifyCollectionChangedEventHandler2 = notifyCollectionChangedEventHandler;
					System.Collections.Specialized.NotifyCollectionChangedEventHandler value2 = (System.Collections.Specialized.NotifyCollectionChangedEventHandler)System.Delegate.Remove(notifyCollectionChangedEventHandler2, value);
					notifyCollectionChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref collectionChanged, value2, notifyCollectionChangedEventHandler2);
				}
				while (notifyCollectionChangedEventHandler != notifyCollectionChangedEventHandler2);
			}
		}
		protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// While deferring, notifications are discarded, not queued.
			if (isDeferring)
			{
				return;
			}
			if (!AutoWorkerThread)
			{
				// The field is copied to a local so a concurrent unsubscribe cannot null it
				// between the check and the call.
				System.Collections.Specialized.NotifyCollectionChangedEventHandler notifyCollectionChangedEventHandler = collectionChanged;
				if (notifyCollectionChangedEventHandler == null)
				{
					return;
				}
				notifyCollectionChangedEventHandler(this, e);
				return;
			}
			// BlockReentrancy's guard is held while the handlers run and released when the using
			// block ends.
			using (BlockReentrancy())
			{
				System.Collections.Specialized.NotifyCollectionChangedEventHandler notifyCollectionChangedEventHandler2 = collectionChanged;
				if (notifyCollectionChangedEventHandler2 == null)
				{
					return;
				}
				// Handlers are called one at a time so each can be sent to its own thread.
				System.Delegate[] invocationList = notifyCollectionChangedEventHandler2.GetInvocationList();
				for (int i = 0; i < invocationList.Length; i++)
				{
					System.Collections.Specialized.NotifyCollectionChangedEventHandler notifyCollectionChangedEventHandler = (System.Collections.Specialized.NotifyCollectionChangedEventHandler)invocationList[i];
					System.Windows.Threading.DispatcherObject dispatcherObject = notifyCollectionChangedEventHandler.Target as System.Windows.Threading.DispatcherObject;
					// A handler whose target is a DispatcherObject owned by another thread runs
					// synchronously on that dispatcher at DataBind priority, blocking this thread
					// until it returns; others, including static handlers with no Target, run
					// here.
					if (dispatcherObject != null && !dispatcherObject.CheckAccess())
					{
						dispatcherObject.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.DataBind, notifyCollectionChangedEventHandler, this, new object[]
						{
							e
						});
					}
					else
					{
						notifyCollectionChangedEventHandler(this, e);
					}
				}
			}
		}
		/// <summary>
		/// Reachable only through IDisposable; drops every handler, while the collection stays
		/// usable and later changes notify nobody until new handlers subscribe.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			collectionChanged = null;
		}
	}
}
