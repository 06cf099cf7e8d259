/*
 * Tree item for a symbol group that holds gates, tracks the current gate and colours, and keeps
 * one pin assignment per pin of the parent EditLibraryViewModel, matched by position. Changes to
 * Items pick or clear the current gate, and the view filter hides the items unless there are
 * several. Event hooks and parent links are set up in EntityBaseInitialized or, after
 * data-contract deserialization, in _on_deserialized. ReCalcGateNumbers renumbers the gates and
 * rewrites the pin assignments to match.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[KnownType(typeof(LibraryHasGateBundleSymbolGroup))]
	[XmlInclude(typeof(LibraryHasGateBundleSymbolGroup))]
	[DataContract(Name = "LibraryHasSymbolGroup", Namespace = "http://schema.vendor.example/2011")]
	public class LibraryHasSymbolGroup : LibraryTreeViewItemModel
	{
		public const int MAX_ADDABLE_PIN_COUNT = 1000;

		public const int MAX_ASSIGNABLE_GATE_COUNT = 1000;

		private string _instanceID;

		private LibraryHasGate _currentGate;

		private ObservableCollection<LibraryHasPinAssign> _pinAssigns;

		private string _foregroundColor1;

		[DataMember]
		public virtual string InstanceID
		{
			get
			{
				return _instanceID;
			}
			set
			{
				// A null current value counts as a change, so the change events are raised even
				// when null is set again.
				if (_instanceID == null || !_instanceID.Equals(value))
				{
					OnBeforePropertyChanged("InstanceID", this);
					_instanceID = value;
					OnAfterPropertyChanged("InstanceID", this);
				}
			}
		}

		[DataMember]
		public virtual LibraryHasGate CurrentGate
		{
			get
			{
				return _currentGate;
			}
			set
			{
				if (_currentGate == null || !_currentGate.Equals(value))
				{
					OnBeforePropertyChanged("CurrentGate", this);
					_currentGate = value;
					OnAfterPropertyChanged("CurrentGate", this);
				}
			}
		}

		[DataMember]
		public virtual ObservableCollection<LibraryHasPinAssign> PinAssigns
		{
			get
			{
				// Created on first read, and only the after-change event is raised for it.
				if (_pinAssigns == null)
				{
					_pinAssigns = new ObservableCollection<LibraryHasPinAssign>();
					OnAfterPropertyChanged("PinAssigns", this);
				}
				return _pinAssigns;
			}
			set
			{
				if (_pinAssigns == null || !_pinAssigns.Equals(value))
				{
					OnBeforePropertyChanged("PinAssigns", this);
					_pinAssigns = value;
					OnAfterPropertyChanged("PinAssigns", this);
				}
			}
		}

		/// <summary>
		/// The attributes kept for this group's symbol and those imported from a backup (the part editor reads them
		/// beside the part's own). Nothing in this version fills them, so they stay empty.
		/// </summary>
		public ObservableCollection<LibraryHasAttribute> Attributes { get; } = new ObservableCollection<LibraryHasAttribute>();

		public ObservableCollection<LibraryHasAttribute> ImportedAttributes { get; } = new ObservableCollection<LibraryHasAttribute>();

		[DataMember]
		public virtual string ForegroundColor1
		{
			get
			{
				return _foregroundColor1;
			}
			set
			{
				if (_foregroundColor1 == null || !_foregroundColor1.Equals(value))
				{
					OnBeforePropertyChanged("ForegroundColor1", this);
					_foregroundColor1 = value;
					OnAfterPropertyChanged("ForegroundColor1", this);
				}
			}
		}

		public override string ToString()
		{
			// Null when there is no current gate.
			return CurrentGate?.SymbolName;
		}

		[OnDeserialized]
		private void _on_deserialized(StreamingContext context)
		{
			// Data-contract deserialization does not run constructors, so the filter, handlers and
			// parent links are set up again here.
			base.ItemsView.Filter = _items_view_filter;
			PinAssigns.CollectionChanged += _pinassigns_collection_changed;
			Items.CollectionChanged += _items_collection_changed;
			foreach (LibraryHasPinAssign pinAssign in PinAssigns)
			{
				pinAssign.SetParent(this);
			}
			foreach (TreeViewItemModel item in Items)
			{
				item.SetParent(this);
			}
			if (CurrentGate != null)
			{
				// A stored gate is cleared for bundle groups; otherwise it is replaced by the
				// first gate in Items, or null if there is none.
				if (this is LibraryHasGateBundleSymbolGroup)
				{
					CurrentGate = null;
				}
				else
				{
					CurrentGate = Items.OfType<LibraryHasGate>().FirstOrDefault();
				}
			}
		}

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
			base.ItemsView.Filter = _items_view_filter;
			PinAssigns.CollectionChanged += _pinassigns_collection_changed;
			Items.CollectionChanged += _items_collection_changed;
		}

		protected virtual void _items_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
		{
			LibraryHasGate[] array = Items.OfType<LibraryHasGate>().ToArray();
			// Only exactly one gate becomes current and lends its colours; with zero or two gates,
			// for example, all three are cleared.
			switch (array.Count())
			{
			case 1:
				CurrentGate = array[0];
				if (array[0] == null)
				{
					ForegroundColor = null;
					BackgroundColor = null;
				}
				else
				{
					ForegroundColor = array[0].ForegroundColor;
					BackgroundColor = array[0].BackgroundColor;
				}
				break;
			default:
				CurrentGate = null;
				ForegroundColor = null;
				BackgroundColor = null;
				break;
			}
		}

		protected virtual bool _items_view_filter(object obj)
		{
			// Counts all items, not only gates, so a group with one or no item shows nothing.
			return Items.Count() > 1;
		}

		private void _pinassigns_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
		{
		}

		public LibraryHasPinAssign GetAssignPin(LibraryHasPin pin)
		{
			// PinAssigns lines up with the parent's Pins by index: a pin at index 3 maps to
			// PinAssigns[3]. Null comes back when there is no parent, the pin is not in Pins, or
			// the two lists differ in length.
			EditLibraryViewModel editLibraryViewModel = this.GetParent<EditLibraryViewModel>(false);
			if (editLibraryViewModel == null)
			{
				return null;
			}
			int num = editLibraryViewModel.Pins.IndexOf(pin);
			if (num == -1)
			{
				return null;
			}
			LibraryHasPinAssign result;
			if (editLibraryViewModel.Pins.Count != PinAssigns.Count)
			{
				Renrano.Utility.Debug.Setting.Break();
				result = null;
			}
			else
			{
				result = PinAssigns[num];
			}
			return result;
		}

		public void ReCalcGateNumbers()
		{
			// Gate i gets the footer for index i, in _get_all_gates order.
			LibraryHasGate[] array = _get_all_gates().ToArray();
			for (int i = 0; i < array.Length; i++)
			{
				string text = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(i);
				LibraryHasGate libraryHasGate = array[i];
				if (libraryHasGate != null && libraryHasGate.GateNumber != text)
				{
					// First pass: each changed gate's old number is swapped in the pin assignments
					// for a formatted placeholder, not the new number. Otherwise, if gate 0 holds
					// index 1's footer and gate 1 holds index 0's, renaming gate 0 first would
					// make its assignments look like gate 1's, and the next rename would catch
					// both.
					foreach (LibraryHasPinAssign pinAssign in PinAssigns)
					{
						pinAssign.ReplaceGateNumber(libraryHasGate.GateNumber, Renrano.Utility.Extension.String_.F(StringTable.GetString(186911), new object[] { text }));
					}
					libraryHasGate.GateNumber = text;
				}
			}
			// Second pass turns every placeholder into its final footer now that no old number is
			// left to clash.
			for (int j = 0; j < array.Length; j++)
			{
				string text2 = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(j);
				foreach (LibraryHasPinAssign pinAssign2 in PinAssigns)
				{
					pinAssign2.ReplaceGateNumber(Renrano.Utility.Extension.String_.F(StringTable.GetString(186911), new object[] { text2 }), text2);
				}
			}
		}

		public IEnumerable<Pair<LibraryHasPin, LibraryHasPinAssign>> GetLibraryHasPinAndLibraryHasPinAssigns()
		{
			// Runs lazily: the parent lookup happens on first enumeration, and without a parent
			// the sequence is empty.
			EditLibraryViewModel editLibraryViewModel = this.GetParent<EditLibraryViewModel>(false);
			if (editLibraryViewModel == null)
			{
				yield break;
			}
			if (editLibraryViewModel.Pins.Count() != PinAssigns.Count())
			{
				Renrano.Utility.Debug.Setting.Break();
			}
			// Pins and assignments are paired by position, as in GetAssignPin.
			foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pair in Renrano.Utility.Extension.IEnumerable_.Zip<LibraryHasPin, LibraryHasPinAssign>(editLibraryViewModel.Pins, PinAssigns))
			{
				yield return pair;
			}
		}

		public IEnumerable<LibraryHasGate> GetAllGates()
		{
			return _get_all_gates();
		}

		protected virtual IEnumerable<LibraryHasGate> _get_all_gates()
		{
			foreach (LibraryHasGate gate in Items.OfType<LibraryHasGate>())
			{
				yield return gate;
			}
		}
	}
}
