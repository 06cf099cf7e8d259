/*
 * Symbol group whose Items hold gate bundles instead of single gates, so gate counting and gate
 * enumeration reach through each bundle, and no current gate or colours are kept.
 */
using Renrano.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "LibraryHasGateBundleSymbolGroup", Namespace = "http://schema.vendor.example/2011")]
	public class LibraryHasGateBundleSymbolGroup : LibraryHasSymbolGroup
	{
		public int GateCount()
		{
			// Items that are not bundles are skipped, and an empty group gives 0.
			return Items.OfType<LibraryHasGateBundle>().Sum((LibraryHasGateBundle bundle) => bundle.Gates.Count);
		}

		protected override void _items_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The base handler's single-gate case does not apply, so every change clears these.
			CurrentGate = null;
			ForegroundColor = null;
			BackgroundColor = null;
		}

		protected override IEnumerable<LibraryHasGate> _get_all_gates()
		{
			// Gates come out bundle by bundle in Items order, which sets the order
			// ReCalcGateNumbers numbers them in.
			foreach (LibraryHasGateBundle item in Items.OfType<LibraryHasGateBundle>())
			{
				foreach (LibraryHasGate gate in item.Gates)
				{
					yield return gate;
				}
			}
		}

		protected override bool _items_view_filter(object obj)
		{
			// Items stay visible whatever their count, unlike the base filter.
			return true;
		}
	}
}
