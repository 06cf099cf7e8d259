/*
 * Holds the state of the library edit dialog: host references passed in through the Arg
 * properties, flags for the CCM2 latest and approval controls, and the attribute, pin and
 * symbol-group collections shown in its tabs. A new instance is set up by EntityBaseInitialized,
 * which sets tab headers and column widths, creates the six predefined attributes, the height
 * models and the pin filter. An instance restored by data-contract deserialization goes through
 * _on_deserialized instead, which looks the predefined attributes up by name and reconnects the
 * same handlers. The collection-changed handlers then set parent links, size each symbol group's
 * pin assignments to the pin list, and refresh the sorted and symbol attribute lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Data.Web;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Wpf;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "EditLibraryViewModel", Namespace = "http://schema.example/2011")]
	public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
	{
		/// <summary>
		/// Host references are excluded from both XML and data-contract serialization, and
		/// _on_deserialized does not set them, so they are null on a restored instance until the
		/// caller assigns them again.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual IRenranoWindow ArgIRenranoWindow
		{
			get { return renranoWindow; }
			set { renranoWindow = value; }
		}

		/// <summary>
		/// The setter also copies the value to Tree when Tree exists, keeping the tree's own flag
		/// in step with this one.
		/// </summary>
		public bool UseBottomFootprint
		{
			get
			{
				return useBottomFootprint;
			}

			set
			{
				useBottomFootprint = value;
				if (null != Tree) Tree.UseBottomFootprint = value;
				// Calling base.OnAfterPropertyChanged goes straight to the base class and skips
				// this class's override, so its property-name special cases are not checked for
				// this property.
				base.OnAfterPropertyChanged("UseBottomFootprint", this);
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Renrano.Data.Library ArgLibrary
		{
			get { return library; }
			set { library = value; }
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual IProjectManager ArgIProjectManager
		{
			get { return projectManager; }
			set { projectManager = value; }
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual IDataCore ArgIDataCore
		{
			get { return dataCore; }
			set { dataCore = value; }
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ICommandDriven ArgICommand
		{
			get { return commandDriven; }
			set { commandDriven = value; }
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ProjectHasLibrary ArgProjectHasLibrary
		{
			get { return projectHasLibrary; }
			set { projectHasLibrary = value; }
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Renrano.Data.Symbol ArgSymbol
		{
			get { return symbol; }
			set { symbol = value; }
		}

		public const string TreeItemsProperty = "TreeItems";

		/// <summary>
		/// Each get wraps Tree in a new one-element array, giving a tree control a single root. The
		/// setter ignores the assigned value and only raises the notification, so any assignment
		/// makes bindings read the getter again.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Library[] TreeItems
		{
			get { return new[] { this.Tree }; }
			set { OnPropertyChanged("TreeItems"); }
		}


		/// <summary>
		/// Read-only: it reads the global flag on every get and raises no change notification of
		/// its own.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public bool IsUseCCM2
		{
			get
			{
				return GlobalFlag.Instance.UseCCM;
			}
		}

		/// <summary>
		/// Notifies through base.OnAfterPropertyChanged, so like UseBottomFootprint it bypasses
		/// this class's override.
		/// </summary>
		public bool IsUcrOrCcmComponent
		{
			get
			{
				return isUcrOrCcmComponent;
			}

			set
			{
				isUcrOrCcmComponent = value;
				base.OnAfterPropertyChanged("IsUcrOrCcmComponent", this);
			}
		}
		/// <summary>
		/// Plain storage with no change notification, unlike the CCM2 properties below.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public virtual bool IsAssignSymbolOnly
		{
			get
			{
				return isAssignSymbolOnly;
			}
			set
			{
				isAssignSymbolOnly = value;
			}
		}
		[IgnoreDataMember]
		[XmlIgnore]
		public virtual bool IsAssignFootprintOnly
		{
			get
			{
				return isAssignFootprintOnly;
			}
			set
			{
				isAssignFootprintOnly = value;
			}
		}

		/// <summary>
		/// The string passed to OnPropertyChanged duplicates SelectedLatestProperty; renaming the
		/// property means changing both.
		/// </summary>
		public virtual Ccm2SelectedLatest SelectedLatest
		{
			get
			{
				return selectedLatest;
			}
			set
			{
				selectedLatest = value;
				OnPropertyChanged("SelectedLatest");
			}
		}

		public virtual bool Latest_Visible
		{
			get
			{
				return latestVisible;
			}
			set
			{
				latestVisible = value;
				OnPropertyChanged("Latest_Visible");
			}
		}

		public const string SelectedLatestProperty = "SelectedLatest";

		public const string Latest_VisibleProperty = "Latest_Visible";

		[XmlIgnore]
		[IgnoreDataMember]
		private bool latestVisible;

		/// <summary>
		/// Enables the approved-latest control; the notification name must match
		/// ApprovedLatest_IsEnableProperty.
		/// </summary>
		public virtual bool ApprovedLatest_IsEnable
		{
			get
			{
				return approvedLatestIsEnable;
			}
			set
			{
				approvedLatestIsEnable = value;
				OnPropertyChanged("ApprovedLatest_IsEnable");
			}
		}

		public const string ApprovedLatest_IsEnableProperty = "ApprovedLatest_IsEnable";

		[XmlIgnore]
		[IgnoreDataMember]
		private bool approvedLatestIsEnable;

		public const string Latest_IsEnablePropertyName = "Latest_IsEnable";

		public virtual bool Latest_IsEnable
		{
			get
			{
				return latestIsEnable;
			}
			set
			{
				latestIsEnable = value;
				OnPropertyChanged("Latest_IsEnable");
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		private bool latestIsEnable;

		public const string IsEditablePropertyName = "IsEditable";

		public virtual bool IsEditable
		{
			get
			{
				return isEditable;
			}
			set
			{
				isEditable = value;
				OnPropertyChanged("IsEditable");
			}
		}

		public const string IsCancelablePropertyName = "IsCancelable";

		[XmlIgnore]
		[IgnoreDataMember]
		private bool isCancelable;

		public bool IsCancelable
		{
			get
			{
				return isCancelable;
			}

			set
			{
				isCancelable = value;
				OnPropertyChanged("IsCancelable");
			}
		}

		private IEnumerable<ICcm2ApprovedRequest> approvedRequestsOfUnderReview;

		/// <summary>
		/// The setter is private, so only this class can replace the sequence.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IEnumerable<ICcm2ApprovedRequest> ApprovedRequestsOfUnderReview
		{
			get
			{
				return approvedRequestsOfUnderReview;
			}

			private set
			{
				approvedRequestsOfUnderReview = value;
			}
		}

        /// <summary>
        /// The notification name must stay equal to CcmIdPropertyName for bindings that use the
        /// constant.
        /// </summary>
        public int CcmId
        {
            get
            {
                return ccmId;
            }

            set
            {
                ccmId = value;
                OnPropertyChanged("CcmId");
            }
        }

        public const string CcmIdPropertyName = "CcmId";

		[XmlIgnore]
		[IgnoreDataMember]
		private int ccmId;

		[XmlIgnore]
		[IgnoreDataMember]
		private RelayCommand<(object sender, MouseButtonEventArgs e)> libraryTreeViewDoubleClickCommand;

		/// <summary>
		/// Created on first access and reused afterwards. The command parameter must be a (sender,
		/// MouseButtonEventArgs) tuple, which is forwarded unchanged to
		/// LibraryTreeViewDoubleClickEvent; with no subscriber the null-conditional call makes the
		/// command do nothing.
		/// </summary>
		public ICommand LibraryTreeViewDoubleClickCommand => libraryTreeViewDoubleClickCommand ?? (libraryTreeViewDoubleClickCommand = new RelayCommand<(object sender, MouseButtonEventArgs e)>(arg =>
		{
			LibraryTreeViewDoubleClickEvent?.Invoke(arg.sender, arg.e);
		}));

		/// <summary>
		/// Created on first get and the same instance returned afterwards, so the getter never
		/// yields null and bound views keep their collection; _attributes_collection_changed calls
		/// _refresh_sorted_attributes to update it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public ObservableCollection<LibraryHasAttribute> SortedAttributes
		{
			get
			{
				if (null == sortedAttributes) sortedAttributes = new ObservableCollection<LibraryHasAttribute>();
				return sortedAttributes;
			}
		}

		private ObservableCollection<LibraryHasAttribute> sortedAttributes;

		/// <summary>
		/// Same lazy creation as SortedAttributes; _refresh_symbol_attributes and
		/// RefreshSymbolAttributes act on it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public ObservableCollection<LibraryHasAttribute> SymbolAttributes
		{
			get
			{
				if (null == symbolAttributes) symbolAttributes = new ObservableCollection<LibraryHasAttribute>();
				return symbolAttributes;
			}
		}

		private ObservableCollection<LibraryHasAttribute> symbolAttributes;

		private LibraryHasAttribute selectedSymbolAttributes;

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual LibraryHasAttribute SelectedSymbolAttributes
		{
			get { return selectedSymbolAttributes; }
			set { selectedSymbolAttributes = value; }
		}

		private bool enableDisplaySetting;

		[XmlIgnore]
		[IgnoreDataMember]
		public bool EnableDisplaySetting
		{
			get { return enableDisplaySetting; }
			private set { enableDisplaySetting = value; }
		}

		/// <summary>
		/// event
		/// </summary>
		public event LibraryTreeViewDoubleClickEventHandler LibraryTreeViewDoubleClickEvent;
		/// <param name="sender">sender object</param>
		/// <param name="e">event args</param>
		public delegate void LibraryTreeViewDoubleClickEventHandler(object sender, MouseButtonEventArgs e);

		/// <summary>
		/// A public field rather than a property, so writing to it raises no change notification.
		/// </summary>
		public LibraryTreeViewItemModel SelectedTreeItem;

		/// <summary>
		/// Runs after data-contract deserialization. The selections are cleared first, the
		/// display-attribute provider is built only if missing, and the pin filter and three
		/// collection handlers are attached again because event subscriptions are not part of the
		/// serialized data. The predefined attributes are then found by name rather than created,
		/// and every child object gets its parent link back.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		void _on_deserialized(StreamingContext context)
		{
			SelectedSymbolGroup = null;
			SelectedPin = null;
			SelectedAttribute = null;
			SelectedFootPrint = null;
			SelectedIPCFootPrint = null;

			if (null == displayAttributeProvider)
			{
				// The helper receives the negation of IsZeus; the same call appears in
				// EntityBaseInitialized and both must stay alike.
				var additionalHideAttributes = _get_additional_hide_attributes(!IsZeus);
				displayAttributeProvider = new DisplayAttributeProvider(new DisplayAttributeOption(null, force_hidden_attributes: additionalHideAttributes));
			}

			// The filter is set on the default view, which every binding to Pins without its own
			// view shares; GetDefaultView can return null, hence the check.
			var collectionView = CollectionViewSource.GetDefaultView(Pins);
			if (null != collectionView) collectionView.Filter = _filter_pins;
			Pins.CollectionChanged += _pins_collection_changed;
			Attributes.CollectionChanged += _attributes_collection_changed;
			Tree.Items.CollectionChanged += _library_has_symbol_group_collection_changed;

			// The mapping is not one-to-one by name: ExportNet fills Attribute_IsMechanismElement
			// and ExportBom fills Attribute_IsNoMount. It must match the one in
			// EntityBaseInitialized, or the handles point at the wrong attributes.
			Attribute_Reference = GetAttribute(DefinitionedAttribute.Reference.ToString());
			Attribute_IsMechanismElement = GetAttribute(DefinitionedAttribute.ExportNet.ToString());
			Attribute_IsNoMount = GetAttribute(DefinitionedAttribute.ExportBom.ToString());
			Attribute_IsOutputBom = GetAttribute(DefinitionedAttribute.OutputBom.ToString());
			Attribute_IsUnAnnotateReference = GetAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString());
			Attribute_IsHiddenGateNumber = GetAttribute(DefinitionedAttribute.IsHiddenGateNumber.ToString());

			// Parents are set for the tree, every attribute, every pin, every tree item, both
			// height models, SpiceItem and Variation, the same set EntityBaseInitialized connects.
			Tree.SetParent(this);
			foreach (LibraryHasAttribute a in Attributes)
			{
				a.SetParent(this);
			}
			foreach (LibraryHasPin pin in Pins)
			{
				pin.SetParent(this);
			}
			foreach (TreeViewItemModel model in Tree.Items)
			{
				model.SetParent(this);
			}
			MaxHeightTop.SetParent(this);
			MaxHeightBottom.SetParent(this);
			this.SpiceItem.SetParent(this);
			this.Variation.SetParent(this);
		}

		/// <summary>
		/// Delegates to Tree; Tree must not be null.
		/// </summary>
		public bool IsAssignCCM2()
		{
			return Tree.IsAssignCCM2();
		}

		public IEnumerable<Header> GetAssignCCM2Header()
		{
			return Tree.GetAssignCCM2Header();
		}

		/// <summary>
		/// Public entry point to the private symbol-attribute refresh, for callers outside the
		/// class.
		/// </summary>
		public void RefreshSymbolAttributes()
		{
			_refresh_symbol_attributes();
		}

		/// <summary>
		/// Builds a new instance inside a change section opened with true.
		/// _attributes_collection_changed checks ChangeStateCondition.State before refreshing the
		/// sorted and symbol lists.
		/// </summary>
		protected override void EntityBaseInitialized()
		{
			using (ChangeStateCondition.CreateSection_Change(true))
			{
				base.EntityBaseInitialized();

				TabAttribute.Header = LM.GetResource(LM.String.Attribute);
				TabAttribute.IsSelected = true;
				TabAttribute.IsEnabled = true;

				TabPin.Header = LM.GetResource(LM.String.Pin);
				TabPin.IsEnabled = true;
				TabPinSwap.Header = LM.GetResource(LM.String.PinSwap);
				TabPinSwap.IsEnabled = true;
				TabPinAssign.Header = LM.GetResource(LM.String.PinAssign);
				// The pin-assign tab starts disabled while the other tabs start enabled.
				TabPinAssign.IsEnabled = false;
				TabSpice.Header = LM.GetResource(LM.String.Spice);
				TabSpice.IsEnabled = true;
				TabVariation.Header = LM.GetResource(LM.String.Variation);
				TabVariation.IsEnabled = true;

				// Subscribed before the predefined attributes are added below, so the attributes
				// handler runs for each Add and sets the new attribute's parent.
				Pins.CollectionChanged += _pins_collection_changed;
				Attributes.CollectionChanged += _attributes_collection_changed;
				Tree.Items.CollectionChanged += _library_has_symbol_group_collection_changed;

				// Fixed starting widths for the attribute, pin and pin-assign grid columns.
				PinVisible.Width = 105.0;
				PinElec.Width = 125.0;
				PinConnect.Width = 50.0;
				PinAllowableVoltage.Width = 100.0;
				AttrName.Width = 140.0;
				AttrValue.Width = 160.0;
				AttrVisible.Width = 40.0;
				PinAssignGate.Width = 100.0;
				PinAssignPinNumber.Width = 100.0;
				// The error icon column is visible but disabled.
				ErrorIcon.Width = 26.0;
				ErrorIcon.IsEnabled = false;
				PinSpiceOrder.Width = 110.0;
				ErrorIcon.Visibility = System.Windows.Visibility.Visible;
				Tree.SetParent(this);

				TextAlternate.Visibility = System.Windows.Visibility.Collapsed;
				// The provider is built only if none exists, matching the check in
				// _on_deserialized.
				if (null == displayAttributeProvider)
				{
					var additionalHideAttributes = _get_additional_hide_attributes(!IsZeus);
					displayAttributeProvider = new DisplayAttributeProvider(new DisplayAttributeOption(null, force_hidden_attributes: additionalHideAttributes));
				}

				// Reference is the only predefined attribute that starts visible, with an empty
				// value. All six are created non-editable.
				var reference_attribute = new LibraryHasAttribute(DefinitionedAttribute.Reference.ToString())
				{
					Visible = true,
					Value = string.Empty,
					Edit = false,
				};
				Attribute_Reference = reference_attribute;
				Attributes.Add(reference_attribute);

				// Flag attributes store bool.ToString text: true.ToString() gives "True", so
				// ExportNet, ExportBom and OutputBom start as "True". Each attribute is both kept
				// in its handle property and added to Attributes.
				var export_net_attribute = new LibraryHasAttribute(DefinitionedAttribute.ExportNet.ToString())
				{
					Visible = false,
					Value = true.ToString(),
					Edit = false,
				};
				Attribute_IsMechanismElement = export_net_attribute;
				Attributes.Add(export_net_attribute);

				var exportbom_attribute = new LibraryHasAttribute(DefinitionedAttribute.ExportBom.ToString())
				{
					Visible = false,
					Value = true.ToString(),
					Edit = false,
				};
				Attribute_IsNoMount = exportbom_attribute;
				Attributes.Add(exportbom_attribute);

				var outputbom_attribute = new LibraryHasAttribute(DefinitionedAttribute.OutputBom.ToString())
				{
					Visible = false,
					Value = true.ToString(),
					Edit = false,
				};
				Attribute_IsOutputBom = outputbom_attribute;
				Attributes.Add(outputbom_attribute);
				// IsUnAnnotateReference and IsHiddenGateNumber start as "False".
				var isunannotate_attribute = new LibraryHasAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString())
				{
					Visible = false,
					Value = false.ToString(),
					Edit = false,
				};
				Attribute_IsUnAnnotateReference = isunannotate_attribute;
				Attributes.Add(isunannotate_attribute);
				var ishiddengatenumber_attribute = new LibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber.ToString())
				{
					Visible = false,
					Value = false.ToString(),
					Edit = false,
				};
				Attribute_IsHiddenGateNumber = ishiddengatenumber_attribute;
				Attributes.Add(ishiddengatenumber_attribute);

				// Both height models start disabled at height 0 and are parented immediately after
				// creation.
				MaxHeightTop = new ComponentHeight() { IsEnable = false, Height = 0L };
				MaxHeightTop.SetParent(this);
				MaxHeightBottom = new ComponentHeight() { IsEnable = false, Height = 0L };
				MaxHeightBottom.SetParent(this);
				// Same pin filter as in _on_deserialized.
				var collectionView = CollectionViewSource.GetDefaultView(Pins);
				if (null != collectionView) collectionView.Filter = _filter_pins;
				// SpiceItem is initialized before it is parented; _on_deserialized only parents
				// it.
				this.SpiceItem.Initialize();
				this.SpiceItem.SetParent(this);
				this.Variation.SetParent(this);
			}

		}

		/// <summary>
		/// Compares the name against two StringTable entries. The first refreshes the default view
		/// of Attributes so its filter and sort are applied again; the second calls Breath. The
		/// base implementation always runs afterwards, for every property.
		/// </summary>
		protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
		{
			if (property_name == StringTable.GetString(172558))
			{
				var collectionView = CollectionViewSource.GetDefaultView(Attributes);
				if (null != collectionView) collectionView.Refresh();
			}
			else if (property_name == StringTable.GetString(172568))
			{
				Breath();
			}

			base.OnAfterPropertyChanged(property_name, sender);
		}

		/// <summary>
		/// On Add, a group whose EditLibraryViewModel parent is not this instance, or whose
		/// PinAssigns count differs from Pins.Count, is parented to Tree and its assignments are
		/// rebuilt as one blank LibraryHasPinAssign per pin. For example, with 4 pins a group
		/// arriving with 3 assignments loses them and gets 4 new empty ones, while a group already
		/// owned here with 4 keeps its own. On Remove, the group's parent is cleared.
		/// </summary>
		private void _library_has_symbol_group_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (LibraryHasSymbolGroup group in e.NewItems.Tap().OfType<LibraryHasSymbolGroup>())
					{
						if (group.GetParent<EditLibraryViewModel>(false) != this
							|| group.PinAssigns.Count != Pins.Count)
						{
							group.SetParent(Tree);
							group.PinAssigns.Clear();
							foreach (LibraryHasPin model in Pins)
							{
								group.PinAssigns.Add(new LibraryHasPinAssign());
							}
						}
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					foreach (LibraryHasSymbolGroup group in e.OldItems.Tap().OfType<LibraryHasSymbolGroup>())
					{
						group.SetParent(null);
					}
					break;
				// Replace, Move and Reset are ignored, so items removed by a Reset keep their
				// parent.
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
				case NotifyCollectionChangedAction.Reset:
				default:
					break;
			}
		}

		/// <summary>
		/// The two list refreshes are skipped while ChangeStateCondition.State is true. Parenting
		/// of the new items happens in every case.
		/// </summary>
		private void _attributes_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (!ChangeStateCondition.State)
			{
				_refresh_sorted_attributes();
				_refresh_symbol_attributes();
			}
			foreach (LibraryHasAttribute item in e.NewItems.Tap().OfType<LibraryHasAttribute>())
			{
				item.SetParent(this);
			}
		}

		/// <summary>
		/// Backing fields for the Arg host properties. They carry no serialization attributes, but
		/// the properties that expose them are ignored.
		/// </summary>
		private IRenranoWindow renranoWindow;

		[XmlIgnore]
		[IgnoreDataMember]
		private bool useBottomFootprint;

		private Renrano.Data.Library library;

		private IProjectManager projectManager;

		private IDataCore dataCore;

		private ICommandDriven commandDriven;

		private ProjectHasLibrary projectHasLibrary;

		private Renrano.Data.Symbol symbol;

		[XmlIgnore]
		[IgnoreDataMember]
		private bool isUcrOrCcmComponent;

		private bool isAssignSymbolOnly;

		private bool isAssignFootprintOnly;

		/// <summary>
		/// Created lazily by EntityBaseInitialized or _on_deserialized, whichever runs first, from
		/// the IsZeus-dependent hidden-attribute list.
		/// </summary>
		private DisplayAttributeProvider displayAttributeProvider;
		private string lastFilterText;
		private Renrano.Utility.SearchEngine searchEngine;

		private RelayCommand<object> filterCommand;

		[IgnoreDataMember]
		[XmlIgnore]
		private DateTime? updatedAt;

		private bool isDirty;

		private TabItemModel tabAttributeItem;
		private LibraryHasAttribute attributeReference;
		private LibraryHasAttribute attributeGateNumberItem;
		private LibraryHasAttribute attributeIsUnAnnotateReference;
		private LibraryHasAttribute attributeIsMechanismElement;
		private LibraryHasAttribute attributeIsNoMount;
		private LibraryHasAttribute attributeIsOutputBom;
		private ComponentHeight maxHeightTopModel;
		private ComponentHeight maxBottomHeightValue;
		private GridViewColumnHeaderModel attrNameColumn;
		private GridViewColumnHeaderModel attrValueColumn;
		private GridViewColumnHeaderModel attrVisibleColumn;
		private TabItemModel pinTabItem;
		private GridViewColumnHeaderModel pinNumberHeader;
		private GridViewColumnHeaderModel pinElecColumn;
		private GridViewColumnHeaderModel pinConnectColumn;
		private GridViewColumnHeaderModel pinAllowableVoltageColumn;
		private GridViewColumnHeaderModel pinGateHeader;
		private GridViewColumnHeaderModel pinConnectHeader;
		private GridViewColumnHeaderModel errorIconColumn;
		private GridViewColumnHeaderModel pinAssignGateColumn;
		private GridViewColumnHeaderModel pinAssignPinNumberColumn;
		private TabItemModel tabPinAssign;
		private GridViewColumnHeaderModel errorIcon;
		private GridViewColumnHeaderModel pinAssignGate;
		private GridViewColumnHeaderModel pinAssignPinNumber;
		private TabItemModel tabPinSwap;
		private GridViewColumnHeaderModel pinSwap;
		private TabItemModel tabSpice;
		private TabItemModel tabSymbolModel;
		private string headerText;
		private ButtonModel addButton;
		private Library editedLibrary;
		private DirectoryType directory;
		private ObservableCollection<LibraryHasPin> pins;
		private ObservableCollection<LibraryHasAttribute> attributes;
		private ButtonModel addPin;
		private ButtonModel addAttributeButton;
		private ButtonModel addAttribute;
		private ValidateError currentValidateError;
		private LibraryHasSymbolGroup selectedSymbolGroup;
		private LibraryHasFootprintGroup footprintGroup;
		private LibraryHasPin pin;
		private LibraryHasFootPrint footPrint;
		private LibraryHasIPCFootPrint ipcFootPrint;
		private LibraryHasAttribute attribute;
		private TextModel textAlternate;
		private bool isZeus;
		private bool isAttributesEnabled;
		private string gridLengthColumn1;
		private string gridLengthColumn2;
		private SpiceItem spiceItem;
		private string spiceModelName;
		private LibraryHasCcmCategory ccmCategory;
		private LibraryHasVariation variation;
		private string categoryName;
		private ObservableCollection<string> categoryNames;
		private string ccmComment;
	}
}
