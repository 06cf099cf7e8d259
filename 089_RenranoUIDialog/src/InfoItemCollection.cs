/*
 * Reactive collection of ConnectionViewModel items that passes a callback given at construction to
 * each added item's Subscribe, and calls Unsubscribe on an item before removing it.
 */
using Reactive.Bindings;
using Renrano.Data;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

sealed class InfoItemCollection : ReactiveCollection<ConnectionViewModel>
{
	private System.Action<ConnectionViewModel> _notify_event_action;

	public void AddrangeInfoItems(IEnumerable<ConnectionViewModel> items)
	{
		// Materialised once so the same items are both added and subscribed.
		var item_array = items.ToArray();
		this.AddRange(item_array);
		foreach (var item in item_array)
		{
			item.Subscribe(_notify_event_action);
		}
	}

	public void RemoveInfoItem(ConnectionViewModel item)
	{
		item.Unsubscribe();
		this.Remove(item);
	}

	internal InfoItemCollection(System.Action<ConnectionViewModel> notify_event_action)
	{
		_notify_event_action = notify_event_action;
	}
}
