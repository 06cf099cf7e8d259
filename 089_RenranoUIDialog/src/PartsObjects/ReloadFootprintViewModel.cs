/*
 * Holds dialog settings that choose the update area, the source database, whether attributes and
 * symbols are updated, which references and attributes are excluded, and which silk layers are
 * kept, and carries them between sessions. LoadView is the entry point: it builds an instance,
 * fills the selectable areas and source databases, sets defaults, stores the layer stack and
 * board, and only then calls LoadUI, which overlays values read from the cache that the base class
 * returns. SaveUI writes the same keys back, so the key names in both methods must stay in step.
 * The commands open child dialogs that add silk layers, reference exclusions and attribute
 * exclusions, or remove the selected entries, using the layer stack and board stored by LoadView.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "ReloadFootprintViewModel", Namespace = "http://schema.example/2011")]
	public class ReloadFootprintViewModel : MementoBase
	{
		#region フィールド変数宣言

		private ObservableCollection<string> updateAreas;
		private string selectedUpdateArea;
		private ObservableCollection<string> excludeRefs;
		private ObservableCollection<string> excludeAttributes;
		private bool selectedExcludeRefHead;
		private bool selectedUpdateAttribute;
		private bool selectedUpdateSymbol;
		private bool selectedIsKeepAttributeText;
		private bool selectedKeepUnApprovedLatest;
		private bool selectedIsKeepSilkShape;
		private ObservableCollection<Layer> silkLayers;
		/// <summary>
		/// Created eagerly, unlike the other collections, which are created lazily in their
		/// getters; LoadView adds to it straight away.
		/// </summary>
		private ObservableCollection<SourceDBType.DBType> selectableSourceDBs = new ObservableCollection<SourceDBType.DBType>();
		private bool sourceIsDatabase;
		private bool sourceIsApprovedLatest;
		private bool sourceIsLatest;
		private bool sourceIsLibraryCache;
		private bool enableLibraryCache;
		/// <summary>
		/// Property names passed to the change notifications; they must match the strings used in
		/// the matching setters.
		/// </summary>
		public const string VisibleCCMProperty = "VisibleCCM";
		private bool visibleCCM;
		public const string EnableCCMProperty = "EnableCCM";
		private bool enableCCM;
		private Layer selectedSilkLayer;
		public const string SelectedSilkLayerProperty = "SelectedSilkLayer";
		public const string SelectableSourceDBsPropertyName = "SelectableSourceDBs";
		public const string SelectedSourceDBPropertyName = "SelectedSourceDB";
		private SourceDBType.DBType selectedSourceDB;
		private RelayCommand addSilkLayerCommand;
		private RelayCommand<IList> removeSilkLayerCommand;
		private ICommand addReferenceCommand;
		private ICommand deleteReferenceCommand;
		private ICommand addAttributeCommand;
		private ICommand deleteAttributeCommand;
		/// <summary>
		/// Set by LoadView before LoadUI runs, because LoadUI reads its layer types and view names
		/// to check cached silk layers; the add-silk-layer dialog also uses it.
		/// </summary>
		private LayerStack layerStack;
		/// <summary>
		/// Set by LoadView; the reference dialog and the attribute dialog's document path both read
		/// it, so those commands assume LoadView built the instance.
		/// </summary>
		private IPCBDataCore pcb;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Defaults for an instance built directly; LoadView then overrides several of them, for
		/// example SelectedIsKeepAttributeText becomes false and SelectedUpdateArea becomes the
		/// first entry of UpdateAreas instead of this literal.
		/// </summary>
		public ReloadFootprintViewModel()
		{
			this.selectedUpdateArea = "すべて";

			this.selectedUpdateAttribute = true;
			this.selectedUpdateSymbol = true;
			this.selectedExcludeRefHead = true;
			this.selectedIsKeepAttributeText = true;
			this.selectedKeepUnApprovedLatest = false;
			this.selectedIsKeepSilkShape = false;

			this.sourceIsDatabase = true;
			this.sourceIsApprovedLatest = true;
			this.sourceIsLatest = false;
			this.sourceIsLibraryCache = false;
			this.enableLibraryCache = false;
		}

		#endregion

		#region プロパティ取得・設定

		[DataMember]
		public virtual ObservableCollection<string> UpdateAreas
		{
			// Creates the collection on first read and raises only the after-change notification,
			// with no matching before-change call.
			get
			{
				if (this.updateAreas == null)
				{
					this.updateAreas = new ObservableCollection<string>();
					this.OnAfterPropertyChanged("UpdateAreas", this);
				}
				return this.updateAreas;
			}
			set
			{
				// ObservableCollection does not override Equals, so this is a reference test:
				// assigning the same instance does nothing, while any other instance, including
				// null, replaces it; a null field later gets recreated by the getter.
				if (this.updateAreas == null || !this.updateAreas.Equals(value))
				{
					this.OnBeforePropertyChanged("UpdateAreas", this);
					this.updateAreas = value;
					this.OnAfterPropertyChanged("UpdateAreas", this);
				}
			}
		}

		[DataMember]
		public virtual string SelectedUpdateArea
		{
			get => this.selectedUpdateArea;
			set
			{
				// While the current value is null every assignment notifies, even assigning null
				// again; otherwise string equality decides.
				if (this.selectedUpdateArea == null || !this.selectedUpdateArea.Equals(value))
				{
					this.OnBeforePropertyChanged("SelectedUpdateArea", this);
					this.selectedUpdateArea = value;
					this.OnAfterPropertyChanged("SelectedUpdateArea", this);
				}
			}
		}

		[DataMember]
		public virtual ObservableCollection<string> ExcludeRefs
		{
			get
			{
				if (this.excludeRefs == null)
				{
					this.excludeRefs = new ObservableCollection<string>();
					this.OnAfterPropertyChanged("ExcludeRefs", this);
				}
				return this.excludeRefs;
			}
			set
			{
				if (this.excludeRefs == null || !this.excludeRefs.Equals(value))
				{
					this.OnBeforePropertyChanged("ExcludeRefs", this);
					this.excludeRefs = value;
					this.OnAfterPropertyChanged("ExcludeRefs", this);
				}
			}
		}

		[DataMember]
		public virtual ObservableCollection<string> ExcludeAttributes
		{
			get
			{
				if (this.excludeAttributes == null)
				{
					this.excludeAttributes = new ObservableCollection<string>();
					this.OnAfterPropertyChanged("ExcludeAttributes", this);
				}
				return this.excludeAttributes;
			}
			set
			{
				if (this.excludeAttributes == null || !this.excludeAttributes.Equals(value))
				{
					this.OnBeforePropertyChanged("ExcludeAttributes", this);
					this.excludeAttributes = value;
					this.OnAfterPropertyChanged("ExcludeAttributes", this);
				}
			}
		}

		[DataMember]
		public virtual bool SelectedExcludeRefHead
		{
			get => this.selectedExcludeRefHead;
			set
			{
				if (this.selectedExcludeRefHead != value)
				{
					this.OnBeforePropertyChanged("SelectedExcludeRefHead", this);
					this.selectedExcludeRefHead = value;
					this.OnAfterPropertyChanged("SelectedExcludeRefHead", this);
				}
			}
		}

		[DataMember]
		public virtual bool SelectedUpdateAttribute
		{
			get => this.selectedUpdateAttribute;
			set
			{
				if (this.selectedUpdateAttribute != value)
				{
					this.OnBeforePropertyChanged("SelectedUpdateAttribute", this);
					this.selectedUpdateAttribute = value;
					this.OnAfterPropertyChanged("SelectedUpdateAttribute", this);
				}
			}
		}

		[DataMember]
		public virtual bool SelectedUpdateSymbol
		{
			get => this.selectedUpdateSymbol;
			set
			{
				if (this.selectedUpdateSymbol != value)
				{
					this.OnBeforePropertyChanged("SelectedUpdateSymbol", this);
					this.selectedUpdateSymbol = value;
					this.OnAfterPropertyChanged("SelectedUpdateSymbol", this);
				}
			}
		}

		[DataMember]
		public virtual bool SelectedIsKeepAttributeText
		{
			get => this.selectedIsKeepAttributeText;
			set
			{
				if (this.selectedIsKeepAttributeText != value)
				{
					this.OnBeforePropertyChanged("SelectedIsKeepAttributeText", this);
					this.selectedIsKeepAttributeText = value;
					this.OnAfterPropertyChanged("SelectedIsKeepAttributeText", this);
				}
			}
		}

		[DataMember]
		public virtual bool SelectedKeepUnApprovedLatest
		{
			get => this.selectedKeepUnApprovedLatest;
			set
			{
				if (this.selectedKeepUnApprovedLatest != value)
				{
					this.OnBeforePropertyChanged("SelectedKeepUnApprovedLatest", this);
					this.selectedKeepUnApprovedLatest = value;
					this.OnAfterPropertyChanged("SelectedKeepUnApprovedLatest", this);
				}
			}
		}

		[DataMember]
		public virtual bool SelectedIsKeepSilkShape
		{
			get => this.selectedIsKeepSilkShape;
			set
			{
				if (this.selectedIsKeepSilkShape != value)
				{
					this.OnBeforePropertyChanged("SelectedIsKeepSilkShape", this);
					this.selectedIsKeepSilkShape = value;
					this.OnAfterPropertyChanged("SelectedIsKeepSilkShape", this);
				}
			}
		}

		[DataMember]
		public virtual ObservableCollection<Layer> SilkLayers
		{
			get
			{
				if (this.silkLayers == null)
				{
					this.silkLayers = new ObservableCollection<Layer>();
					this.OnAfterPropertyChanged("SilkLayers", this);
				}
				return this.silkLayers;
			}
			set
			{
				if (this.silkLayers == null || !this.silkLayers.Equals(value))
				{
					this.OnBeforePropertyChanged("SilkLayers", this);
					this.silkLayers = value;
					this.OnAfterPropertyChanged("SilkLayers", this);
				}
			}
		}

		[DataMember]
		public virtual bool SourceIsDatabase
		{
			get => this.sourceIsDatabase;
			set
			{
				if (this.sourceIsDatabase != value)
				{
					this.OnBeforePropertyChanged("SourceIsDatabase", this);
					this.sourceIsDatabase = value;
					this.OnAfterPropertyChanged("SourceIsDatabase", this);
				}
			}
		}

		[DataMember]
		public virtual bool SourceIsApprovedLatest
		{
			get => this.sourceIsApprovedLatest;
			set
			{
				if (this.sourceIsApprovedLatest != value)
				{
					this.OnBeforePropertyChanged("SourceIsApprovedLatest", this);
					this.sourceIsApprovedLatest = value;
					this.OnAfterPropertyChanged("SourceIsApprovedLatest", this);
				}
			}
		}

		[DataMember]
		public virtual bool SourceIsLatest
		{
			get => this.sourceIsLatest;
			set
			{
				if (this.sourceIsLatest != value)
				{
					this.OnBeforePropertyChanged("SourceIsLatest", this);
					this.sourceIsLatest = value;
					this.OnAfterPropertyChanged("SourceIsLatest", this);
				}
			}
		}

		[DataMember]
		public virtual bool SourceIsLibraryCache
		{
			get => this.sourceIsLibraryCache;
			set
			{
				if (this.sourceIsLibraryCache != value)
				{
					this.OnBeforePropertyChanged("SourceIsLibraryCache", this);
					this.sourceIsLibraryCache = value;
					this.OnAfterPropertyChanged("SourceIsLibraryCache", this);
				}
			}
		}

		[DataMember]
		public virtual bool EnableLibraryCache
		{
			get => this.enableLibraryCache;
			set
			{
				if (this.enableLibraryCache != value)
				{
					this.OnBeforePropertyChanged("EnableLibraryCache", this);
					this.enableLibraryCache = value;
					this.OnAfterPropertyChanged("EnableLibraryCache", this);
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public bool VisibleCCM
		{
			get => this.visibleCCM;
			set
			{
				if (value != this.visibleCCM)
				{
					this.OnBeforePropertyChanged("VisibleCCM", this);
					this.visibleCCM = value;
					this.OnAfterPropertyChanged("VisibleCCM", this);
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public bool EnableCCM
		{
			get => this.enableCCM;
			set
			{
				if (value != this.enableCCM)
				{
					this.OnBeforePropertyChanged("EnableCCM", this);
					this.enableCCM = value;
					this.OnAfterPropertyChanged("EnableCCM", this);
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public Layer SelectedSilkLayer
		{
			get => this.selectedSilkLayer;
			set => this.Set("SelectedSilkLayer", ref this.selectedSilkLayer, value);
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public ObservableCollection<SourceDBType.DBType> SelectableSourceDBs
		{
			get => this.selectableSourceDBs;
			set => this.Set("SelectableSourceDBs", ref this.selectableSourceDBs, value);
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public SourceDBType.DBType SelectedSourceDB
		{
			get => this.selectedSourceDB;
			set
			{
				// An enum comparison, so reassigning the same database raises no notification.
				if(this.selectedSourceDB != value)
				{
					this.OnBeforePropertyChanged("SelectedSourceDB", this);
					this.selectedSourceDB = value;
					this.OnAfterPropertyChanged("SelectedSourceDB", this);
				}
			}
		}

		/// <summary>
		/// Each command is created on first access and cached, so bindings always see the same
		/// instance.
		/// </summary>
		public RelayCommand AddSilkLayerCommand =>
			this.addSilkLayerCommand ?? (this.addSilkLayerCommand = new RelayCommand(() => this._add_silk_layer()));

		public RelayCommand<IList> RemoveSilkLayerCommand =>
			this.removeSilkLayerCommand
			?? (this.removeSilkLayerCommand = new RelayCommand<IList>(
				(IList arg) => this._remove_silk_layer(arg),
				(IList arg) => this._can_remove_silk_layer_command(arg)));

		public ICommand AddReferenceCommand =>
			this.addReferenceCommand
			?? (this.addReferenceCommand = new RelayCommand(() => this._add_references(), () => true));

		public ICommand DeleteReferenceCommand =>
			this.deleteReferenceCommand
			?? (this.deleteReferenceCommand = new RelayCommand(() => this._delete_references(), () => (this.SelectedReferences?.Any() == true)));

		public ICommand AddAttributeCommand =>
			this.addAttributeCommand
			?? (this.addAttributeCommand = new RelayCommand(() => this._add_attributes(), () => true));

		public ICommand DeleteAttributeCommand =>
			this.deleteAttributeCommand
			?? (this.deleteAttributeCommand = new RelayCommand(() => this._delete_attributes(), () => (this.SelectedAttributes?.Any() == true)));

		#endregion

		/// <summary>
		/// Set by the view from the list selections; not persisted, and read only by the delete
		/// commands and their CanExecute checks.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public string[] SelectedAttributes { get; set; }
		[XmlIgnore]
		[IgnoreDataMember]
		public string[] SelectedReferences { get; set; }

		/// <summary>
		/// Builds a ready instance; is_any_selected_library adds a second update area after the all
		/// entry, so UpdateAreas holds one or two strings.
		/// </summary>
		public static ReloadFootprintViewModel LoadView(LayerStack layer_stack, IPCBDataCore pcb, bool is_any_selected_library)
		{
			// layerStack is assigned in the initializer because LoadUI, called at the end,
			// dereferences it.
			var ret = new ReloadFootprintViewModel()
			{
				layerStack = layer_stack
			};

			ret.UpdateAreas.Add(Renrano_.Message(LM.Message.all));
			if (is_any_selected_library)
				ret.UpdateAreas.Add(Renrano_.Message(LM.Message.any_selected_library));

			// The list ends up as All, then CCM or Master, then Local; CCM wins when both flags
			// are set, so there are two or three entries and All is always first.
			ret.SelectableSourceDBs.Add(SourceDBType.DBType.All);
			if (Parts.UseCcm2IO) { ret.SelectableSourceDBs.Add(SourceDBType.DBType.CCM); }
			else if (Parts.UseQdbMasterIO) { ret.SelectableSourceDBs.Add(SourceDBType.DBType.Master); }
			ret.SelectableSourceDBs.Add(SourceDBType.DBType.Local);
			// This is always All at this point, since All was added first.
			ret.SelectedSourceDB = ret.SelectableSourceDBs.FirstOrDefault();

			ret.SelectedUpdateAttribute = true;
			ret.SelectedUpdateSymbol = true;
			ret.SelectedUpdateArea = ret.UpdateAreas.FirstOrDefault();
			ret.SelectedExcludeRefHead = true;
			ret.SelectedIsKeepAttributeText = false;

			// Because SelectedSourceDB is still All here, the switch always sets EnableCCM to
			// true; a different database restored later by LoadUI does not change EnableCCM in
			// this method.
			if (Parts.UseCcm2IO)
			{
				ret.VisibleCCM = Parts.UseCcm2IO;
				switch (ret.SelectedSourceDB)
				{
					case SourceDBType.DBType.All:
					case SourceDBType.DBType.CCM: ret.EnableCCM = true; break;
					case SourceDBType.DBType.Local:
					case SourceDBType.DBType.Master: ret.EnableCCM = false; break;
					default: break;
				}
				// The two source flags are set as opposites from the same default, so exactly one
				// of them is true when CCM is in use.
				ret.SourceIsApprovedLatest = PartsCcm2IO.SelectedApprovedLatestDefaultValue;
				ret.SourceIsLatest = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;
			}

			ret.SelectedIsKeepSilkShape = false;
			// Defaults are set before LoadUI so that each OrDefault call there falls back to them
			// when a cache key is missing.
			ret.pcb = pcb;

			ret.LoadUI();
			return ret;
		}

		/// <summary>
		/// Booleans and the source database are stored with ToString and read back by LoadUI
		/// through OrDefault with a typed fallback.
		/// </summary>
		public override Cache SaveUI()
		{
			var cache = base.SaveUI();
			cache.SetMetaValue("selectedUpdateArea", this.SelectedUpdateArea);
			cache.SetMetaValue("selectedUpdateAttribute", this.SelectedUpdateAttribute.ToString());
			cache.SetMetaValue("selectedUpdateSymbol", this.SelectedUpdateSymbol.ToString());
			// Always written empty, so LoadUI's switch on this key acts only when the stored value
			// is non-empty.
			cache.SetMetaValue("selectedUpdateType", string.Empty);
			// Lists are stored comma-joined and LoadUI splits them on every comma, so a saved
			// entry comes back as separate pieces if it contains a comma.
			cache.SetMetaValue("excludeReferences", string.Join(",", this.ExcludeRefs.ToArray()));
			cache.SetMetaValue("excludeAttributes", string.Join(",", this.ExcludeAttributes.ToArray()));
			cache.SetMetaValue("selectedExcludeRefHead", this.SelectedExcludeRefHead.ToString());
			cache.SetMetaValue("selectedAttributeKeep", this.SelectedIsKeepAttributeText.ToString());
			cache.SetMetaValue("selectedSilkShapeKeep", this.SelectedIsKeepSilkShape.ToString());
			// Each silk layer is stored as number and type, for example layer 1 with type T
			// becomes "1,T", which LoadUI splits back into two parts.
			cache.SetMetaValues("silkLayers", this.SilkLayers.Select(a => $"{a.LayerNo},{a.LayerType}"));
			cache.SetMetaValue("selectedSourceDB", this.SelectedSourceDB.ToString());
			cache.Save();
			return cache;
		}

		/// <summary>
		/// Adds to SilkLayers, ExcludeRefs and ExcludeAttributes without clearing them, so it
		/// expects the fresh collections it gets when called from LoadView.
		/// </summary>
		public override Cache LoadUI()
		{
			var cache = base.LoadUI();
			if (cache != null)
			{
				var defaultSelectedUpdateArea = cache.GetMetaValue("selectedUpdateArea").OrDefault(this.SelectedUpdateArea);
				// A cached area not among the current choices, such as the selected-library entry
				// when nothing is selected, is ignored and the current value kept.
				this.SelectedUpdateArea = this.UpdateAreas.Contains(defaultSelectedUpdateArea) ? defaultSelectedUpdateArea : this.SelectedUpdateArea;

				// Same rule for the source database: a value not offered by the current IO flags,
				// for example CCM when only Master is available, keeps the default All.
				var defaultSelectedSourceDB = cache.GetMetaValue("selectedSourceDB").OrDefault(this.SelectedSourceDB);
				this.SelectedSourceDB = this.SelectableSourceDBs.Contains(defaultSelectedSourceDB) ? defaultSelectedSourceDB : this.SelectedSourceDB;

				this.SelectedUpdateAttribute = cache.GetMetaValue("selectedUpdateAttribute").OrDefault(this.SelectedUpdateAttribute);
				this.SelectedUpdateSymbol = cache.GetMetaValue("selectedUpdateSymbol").OrDefault(this.SelectedUpdateSymbol);
				this.SelectedExcludeRefHead = cache.GetMetaValue("selectedExcludeRefHead").OrDefault(this.SelectedExcludeRefHead);
				this.SelectedIsKeepAttributeText = cache.GetMetaValue("selectedAttributeKeep").OrDefault(this.SelectedIsKeepAttributeText);
				this.SelectedIsKeepSilkShape = cache.GetMetaValue("selectedSilkShapeKeep").OrDefault(this.SelectedIsKeepSilkShape);

				// Each entry is kept only if it has exactly two parts, the first parses as an int,
				// the layer stack knows that layer number, and that layer lists the type; for
				// example "abc,T" or "1,T,X" is skipped.
				var layers = cache.GetMetaValues("silkLayers").Tap().ToArray();
				var type_dictionary = this.layerStack.GetLayerTypeDictionary();
				foreach (var item in layers)
				{
					var vs = item.Split(',');
					if (vs.Length != 2) { continue; }
					if (!int.TryParse(vs[0], out var layer_no)) { continue; }
					if (!type_dictionary.ContainsKey(layer_no)) { continue; }
					var type = vs[1];
					if (!type_dictionary[layer_no].Contains(type)) { continue; }
					this.SilkLayers.Add(new Layer { LayerNo = layer_no, LayerType = type, ViewName = this.layerStack.GetLayerViewName(layer_no, type) });
				}
				// When nothing valid was restored, layers 1 and 255 with the fixed type literal
				// are used, so the list is never left empty here.
				if (!this.SilkLayers.Any())
				{
					this.SilkLayers.Add(new Layer { LayerNo = 1, LayerType = "訂", ViewName = this.layerStack.GetLayerViewName(1, "訂") });
					this.SilkLayers.Add(new Layer { LayerNo = 255, LayerType = "訂", ViewName = this.layerStack.GetLayerViewName(255, "訂") });
				}

				// Maps a stored code to the two update flags: "1" turns both on, "2" symbol only,
				// "3" attribute only; any other non-empty value leaves the flags as already
				// loaded.
				var exclude_type = cache.GetMetaValue("selectedUpdateType").OrDefault(string.Empty);
				if (!string.IsNullOrEmpty(exclude_type))
				{
					switch (exclude_type)
					{
						case "2": this.SelectedUpdateSymbol = true; this.SelectedUpdateAttribute = false; break;
						case "3": this.SelectedUpdateSymbol = false; this.SelectedUpdateAttribute = true; break;
						case "1": this.SelectedUpdateSymbol = true; this.SelectedUpdateAttribute = true; break;
						default: break;
					}
				}
				// ToStringOrEmpty lets a missing key yield no entries; empty pieces from
				// splitting, such as those around a doubled comma, are skipped.
				var exclude_refs = cache.GetMetaValue("excludeReferences").ToStringOrEmpty();
				foreach (var item in exclude_refs.Split(','))
				{
					if (item.IsEmpty()) { continue; }
					this.ExcludeRefs.Add(item);
				}
				var exclude_attrs = cache.GetMetaValue("excludeAttributes").ToStringOrEmpty();
				foreach (var item in exclude_attrs.Split(','))
				{
					if (item.IsEmpty()) { continue; }
					this.ExcludeAttributes.Add(item);
				}
			}
			// Runs even when the base returned no cache, so these flags are always applied; the
			// community role then forces the library cache off and the database source on.
			this.EnableLibraryCache = Parts.UseProjectIO;
			if (ApplicationRole.IsCommunity())
			{
				this.EnableLibraryCache = false;
				this.SourceIsDatabase = true;
			}
			return cache;
		}

		/// <summary>
		/// True when at least one of attribute or symbol updating is selected; with both off there
		/// is nothing to update.
		/// </summary>
		public bool IsPossibleUpdate()
		{
			return SelectedUpdateAttribute || SelectedUpdateSymbol;
		}

		private void _add_silk_layer()
		{
			// Current layers are passed so the dialog knows the existing set; the third slot is
			// left null and only number, type and view name are carried.
			var layers = this.SilkLayers.Select(layer => new Pair<int, string, string, string>(layer.LayerNo, layer.LayerType, null, layer.ViewName)).ToArray();
			using (var dialog = new SelectLayerTypeViewDialog(layerStack, layers, SelectLayerType_FilterLayer.Include_All, SelectLayerType_FilterLayerType.Include_Silk))
			{
				if (dialog.ShowDialog() == true && dialog.SelectedItems != null)
				{
					// Type1, Type2 and Type4 of each selection become the layer number, type and
					// view name; no duplicate check is made here.
					this.SilkLayers.AddRange(dialog.SelectedItems.Select(item => new Layer(item.Type1, item.Type2, item.Type4)));
				}
			}
		}

		private bool _can_remove_silk_layer_command(IList arg)
		{
			return this.SelectedSilkLayer != null;
		}

		/// <summary>
		/// Removes the passed layers, then selects the layer just before the lowest position that
		/// any removed layer had.
		/// </summary>
		private void _remove_silk_layer(IList arg)
		{
			if (arg == null) { return; }
			var index = Int32.MaxValue;
			var removed_items = arg.OfType<Layer>().ToArray();
			foreach (var layer in removed_items)
			{
				// IndexOf is taken against the list as it shrinks; for [A,B,C,D] removing B then
				// C, B is at 1, then C is also at 1, so index stays 1.
				if (this.SilkLayers.IndexOf(layer) < index) { index = this.SilkLayers.IndexOf(layer); }
				this.SilkLayers.Remove(layer);
			}
			// Continuing the example, index drops to 0 and A is selected; removing the first item
			// gives -1, which falls to a null selection.
			if ((--index).ValidateRange(0, this.SilkLayers.Count()))
				this.SelectedSilkLayer = this.SilkLayers[index];
			else
				this.SelectedSilkLayer = null;
		}

		/// <summary>
		/// The dialog opens without a using block and is not disposed here, unlike the silk layer
		/// and attribute dialogs.
		/// </summary>
		private void _add_references()
		{
			var dialog = new SelectReferenceDialog(this.pcb, this.ExcludeRefs, this.SelectedExcludeRefHead);
			if (dialog.ShowDialog() == true && dialog.SelectedItems != null)
			{
				this.Breath();
				// If the user switched the exclude-head option in the dialog, the existing list is
				// cleared first, so entries picked under the old setting are not mixed with the
				// new ones.
				if (this.SelectedExcludeRefHead != dialog.ViewModel.SelectedExcludeRefHead)
				{
					this.SelectedExcludeRefHead = dialog.ViewModel.SelectedExcludeRefHead;
					this.ExcludeRefs.Clear();
				}
				foreach (var item in dialog.SelectedItems)
				{
					// Contains keeps the list free of exact duplicates; matching is by plain
					// string equality.
					if (!this.ExcludeRefs.Contains(item))
					{
						this.ExcludeRefs.Add(item);
					}
				}
			}
		}

		private void _delete_references()
		{
			// Only entries present in ExcludeRefs are removed; names that are missing are ignored
			// by Remove.
			using (this.CreateSection_Breathes())
				foreach (var item in this.SelectedReferences)
				{
					this.ExcludeRefs.Remove(item);
				}
		}

		private void _add_attributes()
		{

			using (var dialog = new SelectLibraryAttributeDialog(
				isEnableAddAttribute: true,
				isVisibleFootprintName: false,
				isEnableFootPrintName: false,
				isVisibleOkNowOnlyMode: true,
				selectedAttributeNames: null,
				currentDocumentPath: this.pcb.DocumentPath,
				isVisibleLibraryOption: false,
				isEnableLibraryIO: true))
			{
				// Built-in attribute names and the ones already excluded are both marked as not
				// selectable, so the dialog cannot offer them again.
				dialog.ViewModel.CanNotOkAttributes.AddRange(this._get_exclude_attributes());
				dialog.ViewModel.CanNotOkAttributes.AddRange(this.ExcludeAttributes);
				if (dialog.ShowDialog() == true)
				{
					var attributes = dialog.ViewModel.GetSelectionAttributes().ToArray();
					if (attributes.Any())
					{
						this.Breath();
						foreach (var attr in attributes)
						{
							// Names are trimmed and compared by their view name, so two spellings
							// with the same view name count as one and only the first is kept.
							var value_ = attr.Name.ToTrimOrEmpty();
							if (!this.ExcludeAttributes.Any(o => DefinitionedAttribute.ToViewName(o) == DefinitionedAttribute.ToViewName(value_))) { this.ExcludeAttributes.Add(value_); }
						}
					}
				}
			}
		}

		private void _delete_attributes()
		{
			// Relies on the command's CanExecute to ensure SelectedAttributes is non-null and
			// non-empty before this runs.
			using (this.CreateSection_Breathes())
				foreach (var item in this.SelectedAttributes)
				{
					this.ExcludeAttributes.Remove(item);
				}
		}

		/// <summary>
		/// The fixed attribute names plus the special input names; the HashSet drops any name that
		/// appears in both.
		/// </summary>
		private HashSet<string> _get_exclude_attributes()
		{
			var ret = new HashSet<string>
			{
				DefinitionedAttribute.IsLocked.ViewName,
				DefinitionedAttribute.ExportBom.ViewName,
				DefinitionedAttribute.NoMount.ViewName,
				DefinitionedAttribute.ExportNet.ViewName,
				DefinitionedAttribute.MechanismElement.ViewName,
				DefinitionedAttribute.OutputBom.ViewName,
				DefinitionedAttribute.IsUnAnnotateReference.ViewName,
				DefinitionedAttribute.IsVisibleSilk.ViewName,
				DefinitionedAttribute.IsVisibleReference.ViewName,
				DefinitionedAttribute.IsHiddenGateNumber.ViewName,
			};
			ret.AddRange(LibraryAttributeSetting.SpecialInputAttributeNames);
			return ret;
		}
	}
}
