/*
 * Event handlers behind the panel's move-up, move-down and activate-gate commands. They read the
 * EditLibraryViewModel from DataContext, the attribute selection from ctlTab and the single tree
 * selection from ctlTree. When the command parameter is "Up" or "Down", the selected attributes
 * are reordered. Otherwise the selected tree node is swapped with its neighbour of the same type
 * inside its parent collection. The execute handlers assume a neighbour exists and let the
 * command's can-execute check enforce that; for moving down, that check is
 * _commandbinding_can_down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// EditLibraryViewModelPanel.xaml の相互作用ロジック
	/// </summary>
	public partial class EditLibraryViewModelPanel : Grid, IDisposable
	{
		/// <summary>
		/// Moves the selection up one place, either the selected attributes or the selected tree
		/// node. The tree node is handled by the first type-specific branch that matches and has a
		/// parent.
		/// </summary>
		private void _commandbinding_do_up(object sender, ExecutedRoutedEventArgs e)
		{
			var viewModel = DataContext as EditLibraryViewModel;
			if (viewModel == null) return;

			// The "Up" parameter picks the attribute list; any other parameter falls through to
			// the tree branches below.
			if (e.Parameter.ToStringOrEmpty() == "Up")
			{
				// どこかに移動させる
				var temp = new HashSet<LibraryHasAttribute>(ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute).OfType<LibraryHasAttribute>());
				// All reordering happens inside the disposable section from
				// CreateSection_Breathes, so the section is closed even if a move throws.
				using (viewModel.CreateSection_Breathes())
				{
					// Each pass moves the first remaining selected attribute in list order and
					// then restarts, because the foreach cannot continue over a collection it has
					// just changed. Working top-down keeps a selected block together: in [A,B,C,D]
					// with B and C selected, B moves first giving [B,A,C,D], then C gives
					// [B,C,A,D].
					while (temp.Count > 0)
					{
						foreach (var item in viewModel.Attributes)
						{
							if (!temp.Contains(item)) continue;

							temp.Remove(item);

							var index = viewModel.Attributes.IndexOf(item);
							var prev = viewModel.Attributes.At(index - 1);
							var oldIndex = viewModel.Attributes.IndexOf(item);
							var newIndex = viewModel.Attributes.IndexOf(prev);
							viewModel.Attributes.RemoveAt(oldIndex);
							// Swaps the item with its predecessor: after RemoveAt, the
							// predecessor's old index is the slot just above where the item was.
							viewModel.Attributes.Insert(newIndex, item);
							break;
						}
					}
				}
				return;
			}

			using (viewModel.CreateSection_Breathes())
			{
				//symbolGroup
				var symbolGroup = ctlTree.SelectedItem as LibraryHasSymbolGroup;
				if (symbolGroup != null)
				{
					// Only symbol groups count as neighbours, so non-group items in Tree.Items are
					// skipped when choosing the one to swap with.
					var group = viewModel.Tree.Items.OfType<LibraryHasSymbolGroup>().ToList();
					var index = group.IndexOf(symbolGroup);
					// Requires the selected group not to be the first group, since index - 1 = -1
					// throws ArgumentOutOfRangeException.
					var newitem = group[index - 1];
					viewModel.Tree.Items.Remove(newitem);
					// The preceding group is moved below the selection instead of moving the
					// selection itself, so the selected object never leaves the collection. For
					// example, [G0, X, G1] with G1 selected becomes [X, G1, G0].
					viewModel.Tree.Items.Insert(viewModel.Tree.Items.IndexOf(symbolGroup) + 1, newitem);
					viewModel.Tree.ItemsView.Refresh();
					return;
				}

				// gate
				var gate = ctlTree.SelectedItem as LibraryHasGate;
				if (gate != null)
				{
					symbolGroup = gate.GetParent<LibraryHasSymbolGroup>();
					if (symbolGroup != null)
					{
						var group = symbolGroup.Items.OfType<LibraryHasGate>().ToList();
						var index = group.IndexOf(gate);
						var newitem = group[index - 1];
						symbolGroup.Items.Remove(newitem);
						symbolGroup.Items.Insert(symbolGroup.Items.IndexOf(gate) + 1, newitem);
						// Gate numbers are recalculated from the new order before the view is
						// refreshed.
						symbolGroup.ReCalcGateNumbers();
						symbolGroup.ItemsView.Refresh();
						// Bindings on MultiGateDense are notified because the gate order inside
						// the symbol group changed.
						viewModel.OnPropertyChanged("MultiGateDense");
						return;
					}
				}

				// gateBundle
				var gateBundle = ctlTree.SelectedItem as LibraryHasGateBundle;
				if (gateBundle != null)
				{
					symbolGroup = gateBundle.GetParent<LibraryHasSymbolGroup>();
					if (symbolGroup != null)
					{
						var group = symbolGroup.Items.OfType<LibraryHasGateBundle>().ToList();
						var index = group.IndexOf(gateBundle);
						var newitem = group[index - 1];
						symbolGroup.Items.Remove(newitem);
						symbolGroup.Items.Insert(symbolGroup.Items.IndexOf(gateBundle) + 1, newitem);
						symbolGroup.ReCalcGateNumbers();
						symbolGroup.ItemsView.Refresh();
						viewModel.OnPropertyChanged("MultiGateDense");
						return;
					}
				}

				//footPrint
				var footPrint = ctlTree.SelectedItem as LibraryHasFootPrint;
				// A gate or bundle without a parent symbol group falls through to the footprint
				// checks instead of returning.
				if (footPrint != null)
				{
					var footPrintGroup = footPrint.GetParent<LibraryHasFootprintGroup>();
					if (footPrintGroup != null)
					{
						var footPrintsGroup = footPrintGroup.Items.OfType<LibraryHasFootPrint>().ToList();
						var index = footPrintsGroup.IndexOf(footPrint);
						var newitem = footPrintsGroup[index - 1];
						footPrintGroup.Items.Remove(newitem);
						footPrintGroup.Items.Insert(footPrintGroup.Items.IndexOf(footPrint) + 1, newitem);
						footPrintGroup.ItemsView.Refresh();
						return;
					}
				}

				//ipcfootPrint
				var ipcFootPrint = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
				if (ipcFootPrint != null)
				{
					var ipcFootPrintGroup = ipcFootPrint.GetParent<LibraryHasFootprintGroup>();
					if (ipcFootPrintGroup != null)
					{
						var footPrintsGroup = ipcFootPrintGroup.Items.OfType<LibraryHasIPCFootPrint>().ToList();
						var index = footPrintsGroup.IndexOf(ipcFootPrint);
						var newitem = footPrintsGroup[index - 1];
						ipcFootPrintGroup.Items.Remove(newitem);
						ipcFootPrintGroup.Items.Insert(ipcFootPrintGroup.Items.IndexOf(ipcFootPrint) + 1, newitem);
						ipcFootPrintGroup.ItemsView.Refresh();
					}
				}
			}
		}

		/// <summary>
		/// Enables the move-down command only when the selection is not already last among its
		/// kind. CanExecute stays false on every early return. Once a branch sets it to true, no
		/// later check clears it.
		/// </summary>
		private void _commandbinding_can_down(object sender, CanExecuteRoutedEventArgs e)
		{
			var viewModel = DataContext as EditLibraryViewModel;

			if (viewModel == null) return;

			if (!viewModel.IsEditable) return;

			// The "Down" parameter selects the attribute check; other parameters check the tree
			// selection.
			bool isAttribute = e.Parameter.ToStringOrEmpty() == "Down";

			if (isAttribute)
			{
				var selectedItems = ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute);
				if (selectedItems == null || selectedItems.Count == 0) return;

				ICollectionView collectionView = CollectionViewSource.GetDefaultView(viewModel.Attributes);
				if (collectionView == null) return;

				// The last item is taken from the default collection view of Attributes, so its
				// order is the view's order. Moving down is refused if that last item is part of
				// the selection.
				var last = new List<LibraryHasAttribute>(collectionView.OfType<LibraryHasAttribute>()).LastOrDefault();
				if (last == null || selectedItems.Contains(last)) return;

				e.CanExecute = true;
				return;
			}

			//symbolGroup
			var symbolGroup = ctlTree.SelectedItem as LibraryHasSymbolGroup;
			// Symbol groups, gates and gate bundles can only be moved when the view model's IsZeus
			// is set.
			if (viewModel.IsZeus && symbolGroup != null)
			{
				var list = viewModel.Tree.Items.OfType<LibraryHasSymbolGroup>().ToList();
				if (list.IndexOf(symbolGroup) < list.Count - 1)
				{
					e.CanExecute = true;
				}
			}

			// gate
			var gate = ctlTree.SelectedItem as LibraryHasGate;
			if (viewModel.IsZeus && gate != null)
			{
				symbolGroup = gate.GetParent<LibraryHasSymbolGroup>();
				if (symbolGroup != null)
				{
					var list = symbolGroup.Items.OfType<LibraryHasGate>().ToList();
					if (list.IndexOf(gate) < list.Count - 1)
					{
						e.CanExecute = true;
					}
				}
			}

			// gateBundle
			var gateBundle = ctlTree.SelectedItem as LibraryHasGateBundle;
			if (viewModel.IsZeus && gateBundle != null)
			{
				symbolGroup = gateBundle.GetParent<LibraryHasSymbolGroup>();
				if (symbolGroup != null)
				{
					var list = symbolGroup.Items.OfType<LibraryHasGateBundle>().ToList();
					if (list.IndexOf(gateBundle) < list.Count - 1)
					{
						e.CanExecute = true;
					}
				}
			}

			//footPrint
			var footPrint = ctlTree.SelectedItem as LibraryHasFootPrint;
			if (footPrint != null)
			{
				var footPrintGroup = footPrint.GetParent<LibraryHasFootprintGroup>();
				if (footPrintGroup != null)
				{
					// Footprints in a group marked UnUse cannot be moved.
					if (footPrintGroup.UnUse) return;
					var footPrintsGroup = footPrintGroup.Items.OfType<LibraryHasFootPrint>().ToList();
					if (footPrintsGroup.IndexOf(footPrint) < footPrintsGroup.Count - 1)
					{
						e.CanExecute = true;
					}
				}
			}

			//ipcfootPrint
			var ipcFootPrint = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
			// From here each failed condition returns and leaves any earlier result in place.
			if (ipcFootPrint == null) return;

			var ipcFootPrintGroup = ipcFootPrint.GetParent<LibraryHasFootprintGroup>();
			if (ipcFootPrintGroup == null) return;

			if (ipcFootPrintGroup.UnUse) return;

			var ipcFootPrintsGroup = ipcFootPrintGroup.Items.OfType<LibraryHasIPCFootPrint>().ToList();

			// リストの末尾じゃなければ
			if (ipcFootPrintsGroup.IndexOf(ipcFootPrint) >= ipcFootPrintsGroup.Count - 1) return;

			// 許可する
			e.CanExecute = true;
		}

		/// <summary>
		/// Moves the selection down one place, mirroring _commandbinding_do_up, with the same
		/// branch order and the same section around the changes.
		/// </summary>
		private void _commandbinding_do_down(object sender, ExecutedRoutedEventArgs e)
		{
			var viewModel = DataContext as EditLibraryViewModel;
			if (viewModel == null) return;

			// 属性用Down動作
			if (e.Parameter.ToStringOrEmpty() == "Down")
			{
				// どこかに移動させる
				var temp = new HashSet<LibraryHasAttribute>(ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute).OfType<LibraryHasAttribute>());
				using (viewModel.CreateSection_Breathes())
				{
					while (temp.Count > 0)
					{
						// The list is walked in reverse so the lowest selected attribute moves
						// first and a selected block moves down together without reordering
						// itself.
						foreach (var item in viewModel.Attributes.Reverse())
						{
							if (!temp.Contains(item)) continue;

							temp.Remove(item);

							var index = viewModel.Attributes.IndexOf(item);
							// The target is the element two places below. After the item is
							// removed, that element sits at its old index minus one, so inserting
							// there puts the item just after its former successor. For example, B
							// in [A,B,C,D] has target D at 3; removing B gives [A,C,D], and
							// inserting at 2 gives [A,C,B,D].
							var next = viewModel.Attributes.At(index + 2);
							var oldIndex = viewModel.Attributes.IndexOf(item);
							var newIndex = viewModel.Attributes.IndexOf(next);
							// When no element two places below is found in the list, Count is used
							// instead. For C in [A,B,C,D], newIndex is 4; removing C gives
							// [A,B,D], and inserting at 3 gives [A,B,D,C].
							if (newIndex == -1) newIndex = viewModel.Attributes.Count;
							viewModel.Attributes.RemoveAt(oldIndex);
							viewModel.Attributes.Insert(newIndex - 1, item);
							break;
						}
					}
				}
				return;
			}

			using (viewModel.CreateSection_Breathes())
			{
				//symbolGroup
				var symbolGroup = ctlTree.SelectedItem as LibraryHasSymbolGroup;
				if (symbolGroup != null)
				{
					var group = viewModel.Tree.Items.OfType<LibraryHasSymbolGroup>().ToList();
					var index = group.IndexOf(symbolGroup);
					// Requires a following symbol group, since index + 1 past the end throws
					// ArgumentOutOfRangeException.
					var newitem = group[index + 1];
					viewModel.Tree.Items.Remove(newitem);
					// The next group is reinserted at the selection's current index, which places
					// it just above the selection. For example, [G0, G1] with G0 selected becomes
					// [G1, G0].
					viewModel.Tree.Items.Insert(viewModel.Tree.Items.IndexOf(symbolGroup), newitem);
					viewModel.Tree.ItemsView.Refresh();
					return;
				}

				// gate
				var gate = ctlTree.SelectedItem as LibraryHasGate;
				if (gate != null)
				{
					symbolGroup = gate.GetParent<LibraryHasSymbolGroup>();
					if (symbolGroup != null)
					{
						var group = symbolGroup.Items.OfType<LibraryHasGate>().ToList();
						var index = group.IndexOf(gate);
						var newitem = group[index + 1];
						symbolGroup.Items.Remove(newitem);
						symbolGroup.Items.Insert(symbolGroup.Items.IndexOf(gate), newitem);
						symbolGroup.ReCalcGateNumbers();
						symbolGroup.ItemsView.Refresh();
						viewModel.OnPropertyChanged("MultiGateDense");
						return;
					}
				}

				// gateBundle
				var gateBundle = ctlTree.SelectedItem as LibraryHasGateBundle;
				if (gateBundle != null)
				{
					symbolGroup = gateBundle.GetParent<LibraryHasSymbolGroup>();
					if (symbolGroup != null)
					{
						var group = symbolGroup.Items.OfType<LibraryHasGateBundle>().ToList();
						var index = group.IndexOf(gateBundle);
						var newitem = group[index + 1];
						symbolGroup.Items.Remove(newitem);
						symbolGroup.Items.Insert(symbolGroup.Items.IndexOf(gateBundle), newitem);
						symbolGroup.ReCalcGateNumbers();
						symbolGroup.ItemsView.Refresh();
						viewModel.OnPropertyChanged("MultiGateDense");
						return;
					}
				}

				//footPrint
				var footPrint = ctlTree.SelectedItem as LibraryHasFootPrint;
				if (footPrint != null)
				{
					var footPrintGroup = footPrint.GetParent<LibraryHasFootprintGroup>();
					if (footPrintGroup != null)
					{
						var footPrintsGroup = footPrintGroup.Items.OfType<LibraryHasFootPrint>().ToList();
						var index = footPrintsGroup.IndexOf(footPrint);
						var newitem = footPrintsGroup[index + 1];
						footPrintGroup.Items.Remove(newitem);
						footPrintGroup.Items.Insert(footPrintGroup.Items.IndexOf(footPrint), newitem);
						footPrintGroup.ItemsView.Refresh();
						return;
					}
				}

				//ipcfootPrint
				var ipcFootPrint = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
				if (ipcFootPrint != null)
				{
					var ipcFootPrintGroup = ipcFootPrint.GetParent<LibraryHasFootprintGroup>();
					if (ipcFootPrintGroup != null)
					{
						var footPrintsGroup = ipcFootPrintGroup.Items.OfType<LibraryHasIPCFootPrint>().ToList();
						var index = footPrintsGroup.IndexOf(ipcFootPrint);
						var newitem = footPrintsGroup[index + 1];
						ipcFootPrintGroup.Items.Remove(newitem);
						ipcFootPrintGroup.Items.Insert(ipcFootPrintGroup.Items.IndexOf(ipcFootPrint), newitem);
						ipcFootPrintGroup.ItemsView.Refresh();
					}
				}
			}
		}

		/// <summary>
		/// Enables gate activation for a selected gate, or for the current gate of a selected
		/// symbol group, but only when the view model is editable.
		/// </summary>
		private void _commandbinding_can_activatedgate(object sender, CanExecuteRoutedEventArgs e)
		{
			var viewModel = DataContext as EditLibraryViewModel;

			if (viewModel == null)
			{
				return;
			}

			if (!viewModel.IsEditable) return;

			// Gate-bundle symbol groups and gate bundles are rejected first, before the cast to
			// LibraryHasSymbolGroup below.
			if (ctlTree.SelectedItem is LibraryHasGateBundleSymbolGroup)
			{
				return;
			}

			if (ctlTree.SelectedItem is LibraryHasGateBundle)
			{
				return;
			}

			var gate = ctlTree.SelectedItem as LibraryHasGate;
			if (gate == null)
			{
				// When a symbol group is selected instead of a gate, its CurrentGate is the gate
				// that gets checked.
				var gateGroup = ctlTree.SelectedItem as LibraryHasSymbolGroup;
				if (gateGroup != null)
				{
					gate = gateGroup.CurrentGate;
				}
			}

			if (gate == null)
			{
				return;
			}

			// The command is offered only when the resolved gate's IsEditable is false.
			if (gate.IsEditable)
			{
				return;
			}

			e.CanExecute = true;
		}
	}
}
