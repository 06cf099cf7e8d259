/*
 * Holds the settings for placing ports: pin name visibility, port length, auto-fit, snap, name
 * alignment and a per-key I/O type map, each raising before/after change notifications. LoadView
 * builds an instance and fills its search list from a loader over the port_pins subtype. It then
 * selects the first search, restores saved settings through LoadUI and activates every search.
 * SaveUI writes the settings as string meta entries on the cache returned by the base class and
 * saves it. LoadUI reads the same keys back, with the I/O map kept as entries prefixed "IO_".
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Data.Web;
using static Renrano.Data.IO.Parts;

using Renrano.Win32;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects {
	[global::System.Runtime.Serialization.DataContract(Name = @"PlacePortViewModel", Namespace = @"http://schema.vendor.example/2011")]
	public class PlacePortViewModel : OpenPartsViewModel {

		private string _portname = null;
		/// <summary>
		/// Starts true, but LoadUI overwrites it with false whenever ToBool3 yields null for
		/// CHECK_PORTNAME.
		/// </summary>
		private bool _showportnameChecked = true;
		private long _portlength = 0;
		private bool _autoFitChecked = false;
		private string _autoFitTargetUnit = null;
		private long _portsnap = 0;
		private bool _namealignChecked = false;
		private string _namealignType = null;
		private string _portIoType = null;
		/// <summary>
		/// Created lazily by the PortIOTypeChached getter. It maps a key to an I/O type name, and
		/// SaveUI persists it under IO_-prefixed cache keys.
		/// </summary>
		private Meta _portIoTypeMaps = null;
		private bool _resetportsize = false;
		private bool _inputEnablePortY = false;

		public PlacePortViewModel() {
			this._showportnameChecked = true;
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string PinName {
			get {
				return this._portname;
			}
			set {
				// While the field is null, any assignment notifies, even one of null; after that,
				// an equal string is ignored. The other string properties below follow the same
				// pattern.
				if ((this._portname == null)) {
					this.OnBeforePropertyChanged(@"PinName", this);
					this._portname = value;
					this.OnAfterPropertyChanged(@"PinName", this);
					return;
				}
				if (this._portname.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"PinName", this);
				this._portname = value;
				this.OnAfterPropertyChanged(@"PinName", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual bool PinNameVisible {
			get {
				return this._showportnameChecked;
			}
			set {
				if (this._showportnameChecked.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"PinNameVisible", this);
				this._showportnameChecked = value;
				this.OnAfterPropertyChanged(@"PinNameVisible", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual long PortLength {
			get {
				return this._portlength;
			}
			set {
				if (this._portlength.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"PortLength", this);
				this._portlength = value;
				this.OnAfterPropertyChanged(@"PortLength", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual bool IsAutoFitCheck {
			get {
				return this._autoFitChecked;
			}
			set {
				if (this._autoFitChecked.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"IsAutoFitCheck", this);
				this._autoFitChecked = value;
				this.OnAfterPropertyChanged(@"IsAutoFitCheck", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Unit {
			get {
				return this._autoFitTargetUnit;
			}
			set {
				if ((this._autoFitTargetUnit == null)) {
					this.OnBeforePropertyChanged(@"Unit", this);
					this._autoFitTargetUnit = value;
					this.OnAfterPropertyChanged(@"Unit", this);
					return;
				}
				if (this._autoFitTargetUnit.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"Unit", this);
				this._autoFitTargetUnit = value;
				this.OnAfterPropertyChanged(@"Unit", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual long Snap {
			get {
				return this._portsnap;
			}
			set {
				if (this._portsnap.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"Snap", this);
				this._portsnap = value;
				this.OnAfterPropertyChanged(@"Snap", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual bool SelectedPortAlignCheck {
			get {
				return this._namealignChecked;
			}
			set {
				if (this._namealignChecked.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"SelectedPortAlignCheck", this);
				this._namealignChecked = value;
				this.OnAfterPropertyChanged(@"SelectedPortAlignCheck", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string SelectedPortAlignType {
			get {
				return this._namealignType;
			}
			set {
				if ((this._namealignType == null)) {
					this.OnBeforePropertyChanged(@"SelectedPortAlignType", this);
					this._namealignType = value;
					this.OnAfterPropertyChanged(@"SelectedPortAlignType", this);
					return;
				}
				if (this._namealignType.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"SelectedPortAlignType", this);
				this._namealignType = value;
				this.OnAfterPropertyChanged(@"SelectedPortAlignType", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string SelectedPortIOType {
			get {
				return this._portIoType;
			}
			set {
				if ((this._portIoType == null)) {
					this.OnBeforePropertyChanged(@"SelectedPortIOType", this);
					this._portIoType = value;
					this.OnAfterPropertyChanged(@"SelectedPortIOType", this);
					return;
				}
				if (this._portIoType.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"SelectedPortIOType", this);
				this._portIoType = value;
				this.OnAfterPropertyChanged(@"SelectedPortIOType", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual Meta PortIOTypeChached {
			get {
				// The getter never returns null: a null field, including one set to null through
				// the setter, is replaced by an empty Meta and announced with an empty property
				// name.
				if ((this._portIoTypeMaps != null)) {
				}
				else {
					this._portIoTypeMaps = new Meta();
					this.OnAfterPropertyChanged(@"", this);
				}
				return this._portIoTypeMaps;
			}
			set {
				if ((this._portIoTypeMaps == null)) {
					this.OnBeforePropertyChanged(@"PortIOTypeChached", this);
					this._portIoTypeMaps = value;
					this.OnAfterPropertyChanged(@"PortIOTypeChached", this);
					return;
				}
				if (this._portIoTypeMaps.Equals(((object)(value)))) {
					return;
				}
				this.OnBeforePropertyChanged(@"PortIOTypeChached", this);
				this._portIoTypeMaps = value;
				this.OnAfterPropertyChanged(@"PortIOTypeChached", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual bool IsCanResize {
			get {
				return this._resetportsize;
			}
			set {
				if (this._resetportsize.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"IsCanResize", this);
				this._resetportsize = value;
				this.OnAfterPropertyChanged(@"IsCanResize", this);
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual bool IsCanInput {
			get {
				return this._inputEnablePortY;
			}
			set {
				if (this._inputEnablePortY.Equals(value)) {
					return;
				}
				this.OnBeforePropertyChanged(@"IsCanInput", this);
				this._inputEnablePortY = value;
				this.OnAfterPropertyChanged(@"IsCanInput", this);
			}
		}
		[global::System.Runtime.Serialization.OnDeserialized()]
		private void _on_deserialized(global::System.Runtime.Serialization.StreamingContext context) {
		}
		protected override void OnBeforePropertyChanged(string property_name, EntityBase sender) {
			base.OnBeforePropertyChanged(property_name, sender);
			// SelectedSearchImpl and CurrentId are not declared here, so they reach this check
			// only when the base class reports their changes through this method. The two local
			// names trigger Breath before their value changes.
			if (((property_name == @"SelectedPortIOType")
						|| ((property_name == @"PortIOTypeChached")
						|| ((property_name == @"SelectedSearchImpl") || (property_name == @"CurrentId"))))) {
				this.Breath();
			}
		}
		protected override void EntityBaseInitialized() {
			base.EntityBaseInitialized();
		}
		public static PlacePortViewModel LoadView() {
			PlacePortViewModel vm = new PlacePortViewModel();
			try {
				// The header fixes the search to the DrawingFrame spatial and the port_pins
				// subtype. Its SubType feeds the source search, and the enum name feeds the loader
				// context.
				Header_objs header = new Header_objs(Header.Spatials.@DrawingFrame, Header.SubTypes.port_pins);
				SearchImpl source = new SearchImpl() {
							SubType = header.SubType,
							IsSelected = true,
							CurrentDocumentType = Type.EditType.BitType.@Port,
							VisibleSearchType = System.Windows.Visibility.Hidden,
				};
				OpenPartsViewModel.SearchImplLoader loader = new OpenPartsViewModel.SearchImplLoader(new OpenPartsViewModel.SearchLoadContext(source, header, vm, new string[] {
							System.Enum.GetName(typeof(Header.SubTypes), Header.SubTypes.port_pins),
						}), new OpenPartsViewModel.LoadOptions(false, true, true, true));
				foreach (SearchImpl search in loader.Load()) {
					vm.SearchImpls.Add(search);
				}
				// FirstOrDefault leaves SelectedSearchImpl null when the loader yields no
				// searches. LoadUI runs only after the list is filled and a selection is made.
				vm.SelectedSearchImpl = vm.SearchImpls.FirstOrDefault();
				vm.LoadUI();
			}
			catch (WebUnAuthorizedException) {
				throw;
			}
			catch (Exception) {
				throw;
			}
			// Activation happens once per loaded search, and only after the saved settings have
			// been restored.
			foreach (SearchImpl item in vm.SearchImpls) {
				item.ActivateSearch();
			}
			return vm;
		}
		public override Cache SaveUI() {
			Cache sub_cache = base.SaveUI();
			// A null cache from the base means nothing is written or saved, and null is returned.
			if (sub_cache == null) {
				return sub_cache;
			}
			// Booleans are written with bool.ToString, giving "True" or "False". The length is
			// written as a decimal integer, which long.TryParse in LoadUI reads back.
			sub_cache.SetMetaValue("CHECK_PORTNAME", PinNameVisible.ToString());
			sub_cache.SetMetaValue("AUTO_FIT_CHECK", IsAutoFitCheck.ToString());
			sub_cache.SetMetaValue("PORT_LENGTH", PortLength.ToString());
			sub_cache.SetMetaValue("CHECK_SELECTED_PORTALIGN", SelectedPortAlignCheck.ToString());
			sub_cache.SetMetaValue("SELECTED_PORTALIGN", SelectedPortAlignType);
			// Reading PortIOTypeChached here may create an empty map, in which case no IO_ entries
			// are written.
			if ((PortIOTypeChached != null)) {
				// The pattern matches every key. Each entry is written back with the "IO_"
				// prefix that LoadUI strips.
				foreach (var map in PortIOTypeChached.GetMetaValueRegex(".*")) {
					sub_cache.SetMetaValue($"IO_{map.Key}", map.Value);
				}
			}
			// Save runs only after every entry has been set, so the stored cache holds the whole
			// set.
			sub_cache.Save();
			return sub_cache;
		}
		public override Cache LoadUI() {
			Cache sub_cache = base.LoadUI();
			if (sub_cache != null) {
				// When ToBool3 returns null, GetValueOrDefault gives false, which overrides the
				// true default from the constructor.
				PinNameVisible = sub_cache.GetMetaValue("CHECK_PORTNAME").ToBool3().GetValueOrDefault();
				// Without a stored entry, the I/O type falls back to the enum name of
				// UndefinedPort. Setting it can also trigger Breath through
				// OnBeforePropertyChanged.
				SelectedPortIOType = sub_cache.GetMetaValue("PORTIO_TYPE_CACHE") ?? System.Enum.GetName(typeof(Type.PortIOType), Type.PortIOType.@UndefinedPort);
				IsAutoFitCheck = sub_cache.GetMetaValue("AUTO_FIT_CHECK").ToBool3().GetValueOrDefault();
				long port_length = 0;
				// A missing or non-numeric value makes TryParse fail, so PortLength keeps its
				// current value: "12x" leaves it unchanged, while "120" sets 120.
				if (long.TryParse(sub_cache.GetMetaValue("PORT_LENGTH"), out port_length))
					PortLength = port_length;
				SelectedPortAlignCheck = sub_cache.GetMetaValue("CHECK_SELECTED_PORTALIGN").ToBool3().GetValueOrDefault();
				SelectedPortAlignType = sub_cache.GetMetaValue("SELECTED_PORTALIGN") ?? System.Enum.GetName(typeof(Type.PortAlignType), Type.PortAlignType.@Center);
				// The map is replaced rather than merged, so earlier I/O entries that are not in
				// the cache are dropped.
				PortIOTypeChached = new Meta();
				foreach (var map in sub_cache.GetMetaValueRegex("^IO_.*")) {
					// The anchored pattern accepts only keys that start with IO_, and Substring
					// removes those three characters, so IO_A1 becomes A1.
					PortIOTypeChached.SetMetaValue(map.Key.Substring("IO_".Length), map.Value);
				}
			}
			return sub_cache;
		}
	}
}
