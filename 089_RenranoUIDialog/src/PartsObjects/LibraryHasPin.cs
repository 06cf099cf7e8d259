/*
 * A data-contract list-item model for one library pin. It holds string fields for the pin's
 * number, name, electrical type, visibility, swap, voltage, SPICE order, remarks and gate/pin
 * assignment, each with an error-text companion where one exists. Every setter goes through
 * SetProperty, which raises before- and after-change notifications. The before hook calls Breath
 * for the editable fields, and the after hook copies gate and pin-number assignments into the
 * selected symbol group's pin assign and raises display-property changes. Several read-only
 * members derive display text, binding sources or assignment pairs from the parent
 * EditLibraryViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Namespace = "http://schema.zaldarel.com/2011", Name = "LibraryHasPin")]
	public class LibraryHasPin: ListViewItemModel
	{
		#region Field

		private string _pin_number;
		private string _pin_name;
		private string _pin_elec;
		private string _pin_visible;
		private string _pin_swap;
		private bool _pin_connect;
		private string _pin_allowable_voltage;
		private string _pin_spice_order;
		private string _pin_remarks;
		private string _pin_assign_gate;
		private string _pin_assign_pin_number;
		private string _error_pin_number;
		private string _error_pin_name;
		private string _error_pin_swap;
		private string _error_pin_assign_gate;
		private string _error_pin_assign_pin_number;
		private string _error_pin_allowable_voltage;
		private string _error_pin_remarks;
		private bool _is_redundant;

		#endregion // Field

		#region Property

		[DataMember]
		public virtual string PinNumber
		{
			get { return _pin_number; }
			set { SetProperty(ref _pin_number, value, nameof(PinNumber)); }
		}

		[DataMember]
		public virtual string PinName
		{
			get { return _pin_name; }
			set { SetProperty(ref _pin_name, value, nameof(PinName)); }
		}

		[DataMember]
		public virtual string PinElec
		{
			get { return _pin_elec; }
			set { SetProperty(ref _pin_elec, value, nameof(PinElec)); }
		}

		[DataMember]
		public virtual string PinVisible
		{
			get { return _pin_visible; }
			set { SetProperty(ref _pin_visible, value, nameof(PinVisible)); }
		}

		/// <summary>
		/// PinVisible の Type 変換用。
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public virtual PinVisibleType PinVisibleType
		{
			get
			{
				// The stored string is parsed, and a null result (missing or unparsable text)
				// falls back to VisibleAll. The setter writes the string form back into
				// PinVisible, so only that string is serialized.
				return PinVisible.ToPinVisibleType() ?? PinVisibleType.VisibleAll;
			}
			set
			{
				PinVisible = value.ToStringOrNull();
			}
		}

		[IgnoreDataMember, XmlIgnore]
		public virtual string PinVisibleDescription
		{
			get
			{
				return (PinVisibleType ?? PinVisibleType.VisibleAll).ToDescription();
			}
		}

		[IgnoreDataMember, XmlIgnore]
		public virtual string PinElecDescription
		{
			get 
			{
				// PinElec may hold either a type's name or its description, and both forms map to
				// the description. If no ElectricType matches, the raw PinElec text, null
				// included, is returned unchanged.
				foreach(ElectricType type in ElectricType.Dictionary.Values)
				{
					if (type.ToString() == PinElec)
					{
						return type.ToDescription();
					}
					else if (type.ToDescription() == PinElec)
					{
						return type.ToDescription();
					}
				}
				return PinElec;
			}
		}

		[DataMember]
		public virtual bool PinConnect
		{
			get { return _pin_connect; }
			set { SetProperty(ref _pin_connect, value, nameof(PinConnect)); }
		}

		[DataMember]
		public virtual string PinSwap
		{
			get { return _pin_swap; }
			set { SetProperty(ref _pin_swap, value, nameof(PinSwap)); }
		}

		[DataMember]
		public virtual string PinAllowableVoltage
		{
			get { return _pin_allowable_voltage; }
			set { SetProperty(ref _pin_allowable_voltage, value, nameof(PinAllowableVoltage)); }
		}

		[DataMember]
		public virtual string PinSpiceOrder
		{
			get { return _pin_spice_order; }
			set { SetProperty(ref _pin_spice_order, value, nameof(PinSpiceOrder)); }
		}

		[IgnoreDataMember, XmlIgnore]
		public virtual IEnumerable<string> SpicePirOrderItemSource
		{
			get
			{
				// The parent is required here, and the SPICE item's pin order is requested for as
				// many entries as the parent has pins. The result is materialized into a list, so
				// each get builds a fresh snapshot.
				return (from item in GetParent<EditLibraryViewModel>(nullable: false).ObjectNotNull(_ => _.SpiceItem).GetPinOrder(GetParent<EditLibraryViewModel>(nullable: false).Pins.Count) select item).ToList();
			}
			// Any assigned value is discarded; the only effect is a change notification for this
			// property.
			set
			{
				/* dummy for binding error */
				OnAfterPropertyChanged(nameof(SpicePirOrderItemSource), sender: this);
			}
		}

		[DataMember]
		public virtual string PinRemarks
		{
			get { return _pin_remarks; }
			set { SetProperty(ref _pin_remarks, value, nameof(PinRemarks)); }
		}

		[DataMember]
		public virtual string PinAssignGate
		{
			get { return _pin_assign_gate; }
			set { SetProperty(ref _pin_assign_gate, value, nameof(PinAssignGate)); }
		}

		[DataMember]
		public virtual string PinAssignPinNumber
		{
			get { return _pin_assign_pin_number; }
			set { SetProperty(ref _pin_assign_pin_number, value, nameof(PinAssignPinNumber)); }
		}

		[IgnoreDataMember, XmlIgnore]
		public IEnumerable<string> MultiPinNos
		{
			get
			{
				// Setting this joins the numbers and assigns PinNumber, so all notifications and
				// hooks run under the PinNumber name.
				return AbstractPin.SplitPinNumber(PinNumber);
			}
			set
			{
				PinNumber = AbstractPin.JoinPinNumbers(value);
			}
		}

		[DataMember]
		public virtual string Error_PinNumber
		{
			get { return _error_pin_number; }
			set { SetProperty(ref _error_pin_number, value, nameof(Error_PinNumber)); }
		}

		[DataMember]
		public virtual string Error_PinName
		{
			get { return _error_pin_name; }
			set { SetProperty(ref _error_pin_name, value, nameof(Error_PinName)); }
		}

		[DataMember]
		public virtual string Error_PinSwap
		{
			get { return _error_pin_swap; }
			set { SetProperty(ref _error_pin_swap, value, nameof(Error_PinSwap)); }
		}

		[DataMember]
		public virtual string Error_PinAssignGate
		{
			get { return _error_pin_assign_gate; }
			set { SetProperty(ref _error_pin_assign_gate, value, nameof(Error_PinAssignGate)); }
		}

		[DataMember]
		public virtual string Error_PinAssignPinNumber
		{
			get { return _error_pin_assign_pin_number; }
			set { SetProperty(ref _error_pin_assign_pin_number, value, nameof(Error_PinAssignPinNumber)); }
		}

		[DataMember]
		public virtual string Error_PinAllowableVoltage
		{
			get { return _error_pin_allowable_voltage; }
			set { SetProperty(ref _error_pin_allowable_voltage, value, nameof(Error_PinAllowableVoltage)); }
		}

		[DataMember]
		public virtual string Error_PinRemarks
		{
			get { return _error_pin_remarks; }
			set { SetProperty(ref _error_pin_remarks, value, nameof(Error_PinRemarks)); }
		}

		[DataMember]
		public virtual bool IsRedundant
		{
			get { return _is_redundant; }
			set { SetProperty(ref _is_redundant, value, nameof(IsRedundant)); }
		}
		#endregion // Property

		#region Common Method

		public override string ToString()
		{
			// Returns the raw pin number, which may be null.
			return PinNumber;
		}

		[OnDeserialized]
		private void _on_deserialized(StreamingContext context)
		{
		}

		private void SetProperty<T>(ref T field, T value, string property_name)
		{
			// A null field never counts as equal, so assigning null over null still raises both
			// notifications. A bool field is never null, so an equal value is skipped as usual.
			if (field != null && field.Equals(value))
			{
				return;
			}
			// The before hook runs while the old value is still in the field; the after hook runs
			// once the new value is in place.
			OnBeforePropertyChanged(property_name, this);
			field = value;
			OnAfterPropertyChanged(property_name, this);
		}

		protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
		{
			base.OnBeforePropertyChanged(property_name, sender);
			// Only these nine fields trigger Breath. PinConnect, PinSpiceOrder, the error fields
			// and IsRedundant change without it.
			switch (property_name)
			{
				case "PinName":
				case "PinElec":
				case "PinNumber":
				case "PinSwap":
				case "PinVisible":
				case "PinAssignPinNumber":
				case "PinAssignGate":
				case "PinRemarks":
				case "PinAllowableVoltage":
					Breath();
					break;
			}
		}

		protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
		{
			// Assignment edits are copied to the assign of the currently selected symbol group.
			// When no group is selected, GetActivePinAssign returns null and nothing is copied.
			if(property_name == "PinAssignGate")
			{
				var assign = GetActivePinAssign();
				if(assign != null)
				{
					assign.AssignGate = PinAssignGate; 
				}
			}
			else if(property_name == "PinAssignPinNumber")
			{
				var assign = GetActivePinAssign();
				if(assign != null)
				{
					assign.AssignPinNumber = PinAssignPinNumber;
				}
			}
			else if(property_name == "PinName")
			{
				// The display wrappers are refreshed by name so that bindings on them update
				// alongside the raw field.
				OnPropertyChanged("DisplayPinName");
			}
			else if(property_name == "PinNumber")
			{
				OnPropertyChanged("DisplayPinNumber");
			}
			// The base notification runs last, after the assign has already been synchronized.
			base.OnAfterPropertyChanged(property_name, sender);
		}

		#endregion

		#region Original Logic

		/// <summary>
		/// if during group selection, you can get correct item.
		/// BE CAREFUL: use PinAssigns[SelectedSymbolGroup.Index]  in Model.
		/// </summary>
		/// <returns></returns>
		public LibraryHasPinAssign GetActivePinAssign()
		{
			// Returns null when there is no parent or no selected symbol group; otherwise the
			// group resolves the assign for this pin.
			EditLibraryViewModel parent = GetParent<EditLibraryViewModel>(nullable: false);
			if (parent != null && parent.SelectedSymbolGroup != null)
			{
				return parent.SelectedSymbolGroup.GetAssignPin(this);
			}
			return null;
		}

		public IEnumerable<Pair<LibraryHasSymbolGroup, LibraryHasPinAssign>> GetPinAssigns()
		{
			var lib = GetParent<EditLibraryViewModel>(nullable: false);
			if(lib != null)
			{
				// This pin's position in the parent's Pins list is used as the index into every
				// symbol group's PinAssigns. Groups whose PinAssigns yields null at that index are
				// skipped. With no parent, the sequence is empty.
				int current_index = lib.Pins.IndexOf(this);
				foreach(var group in lib.Tree.Items.OfType<LibraryHasSymbolGroup>())
				{
					var assign = group.PinAssigns.At(current_index);
					if(assign != null)
					{
						yield return Pair.New(group, assign);
					}
				}
			}
			yield break;
		}

		public IEnumerable<Pair<string, string>> GetPinAssign_GateNumberAndPinNumbers()
		{
			// Both fields are split on commas and trimmed. A null or empty field becomes one empty
			// entry, so neither array is ever empty.
			string[] gatenumbers =  this.PinAssignGate.ToStringOrEmpty().Split(',').Select(s => s.Trim()).ToArray();
			string[] pinnumbers = this.PinAssignPinNumber.ToStringOrEmpty().Split(',').Select(s => s.Trim()).ToArray();
			// With equal counts, entries are zipped position by position; for example, gates "1,2"
			// and pins "A,B" give (1,A) and (2,B).
			if (gatenumbers.Count() == pinnumbers.Count())
			{
				foreach (var p in gatenumbers.Zip(pinnumbers))
				{
					yield return Pair.New(p.Type1, p.Type2);
				}
			}
			else if (pinnumbers.Count() == 1)
			{
				// A single pin number is paired with every gate; for example, gates "1,2,3" and
				// pin "5" give (1,5), (2,5) and (3,5).
				foreach (var g in gatenumbers)
				{
					yield return Pair.New(g, pinnumbers[0]);
				}
			}
			else
			{
				// Otherwise the longer list sets the length and missing entries become empty
				// strings. For example, gates "1,2,3" and pins "A,B" give (1,A), (2,B) and (3,"").
				var max = (pinnumbers.Count() < gatenumbers.Count()) ? gatenumbers.Count() : pinnumbers.Count();
				for (int i = 0; i < max; i++)
				{
					var g = gatenumbers.At(i) ?? string.Empty;
					var m = pinnumbers.At(i) ?? string.Empty;
					yield return Pair.New(g, m);
				}
			}
		}

		#endregion // Original Logic
	}
}
