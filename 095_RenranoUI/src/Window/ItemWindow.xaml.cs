/*
 * Shows a sortable list of items in a WPF grid and resolves the text shown for each attribute of
 * an item. The constructor builds the sort helper on the item list, creates a message channel, and
 * hands both the list and the channel to the view model that becomes the data context. Incoming
 * messages either reset the last sort or copy column widths and the order of visible columns into
 * the view model. The accessor class maps each attribute name to a getter through a dictionary
 * built on first use. Most getters read from the symbol's parent library when one exists and fall
 * back to the symbol itself.
 */
#pragma warning disable CS8618

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window
{
    /// <summary>
    /// ItemWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class ItemWindow : Grid, IDisposable
    {
        /// <summary>
        /// These three fields are assigned in the constructor; the null! initialisers only silence
        /// nullability warnings until then.
        /// </summary>
        protected SCHItemWindowViewModel _vm = null!;
        protected Utility.Wpf.Messenger _messenger = null!;
        protected Utility.Wpf.GridViewSortHelper _sorter = null!;

        public ItemWindow(Interface.UI.Window.IRenranoWindow parentWindow)
        {
            // Must run first, because it creates ctlItemList, which the sort helper and the view
            // model both take.
            InitializeComponent();

            _sorter = new Utility.Wpf.GridViewSortHelper(ctlItemList);
            _sorter.AutoRegistHandler();

            _messenger = new Utility.Wpf.Messenger();
            // Every MessageBase sent through this messenger reaches _messenger_listerner, which
            // dispatches on the message target.
            _messenger.Register<Utility.Wpf.MessageBase>(this, true, _messenger_listerner);

            // These virtual calls run inside the constructor, so a subclass override executes
            // before that subclass's own constructor body has run. The messenger must exist before
            // InitializeViewModel, which passes it to the view model.
            UpdateVisibleCheckBox();
            InitializeViewModel(parentWindow);

            // Binding needs _vm, so this must come after InitializeViewModel.
            DataContext = _vm;
            // Empty hook for subclasses, called last so that handlers can rely on the view model
            // and data context being in place.
            AddEventListener();
        }

        protected virtual void InitializeViewModel(Interface.UI.Window.IRenranoWindow parentWindow)
        {
            _vm = new SCHItemWindowViewModel(parentWindow, this.ctlItemList, _messenger);
        }

        protected virtual void UpdateVisibleCheckBox()
        {
            // The net-connect-pin filter checkbox is shown only when ctlType is PinItem and
            // collapsed otherwise. SetCurrentValue changes the value without replacing any binding
            // on Visibility.
            ctlVisibleNetConnectPinOnly.SetCurrentValue(VisibilityProperty, ctlType.Equals(Type.ItemWindowType.PinItem)
                ? System.Windows.Visibility.Visible
                : System.Windows.Visibility.Collapsed);
        }

        protected virtual void AddEventListener()
        {
        }

        protected virtual void _messenger_listerner(Utility.Wpf.MessageBase msg)
        {
            // Targets are compared as strings, so a null target becomes the empty string and
            // unknown targets fall to the default and are ignored.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "_list_sorter_lastsort_reset":
                    _sorter.ReSetLastSort();
                    break;
                // The string must match the sender's text exactly as spelled here.
                case "_ui_prerfresh":
                    PreSaveUI();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Before the UI state is saved, each column's current width is written into its header
        /// model, and CustomAttributesOrder is rebuilt from the visible columns, numbered from 0 in
        /// display order. For example, with columns A visible, B hidden and C visible, the result
        /// is A=0 and C=1, while B still gets its width stored.
        /// </summary>
        private void PreSaveUI()
        {
            if (_vm is null) { return; }
            // If the list has no GridView, this returns before the clear below, so the previous
            // order is kept.
            if (((ListView)ctlItemList).View as GridView is not { } columns) return;

            int _custom_count = 0;
            _vm.CustomAttributesOrder.Clear();
            // Only CollapsableGridViewColumn entries are considered, and other column types take
            // no number.
            foreach (var i in columns.Columns.Tap().OfType<UserControlLibrary.CollapsableGridViewColumn>())
            {
                // Columns whose header is not a FrameworkElement carrying a
                // GridViewColumnHeaderModel in its Tag are skipped entirely.
                if (i.Header is System.Windows.FrameworkElement element && element.Tag is Dialog.PartsObjects.GridViewColumnHeaderModel _model)
                {
                    // Widths are recorded for hidden columns too; only the order is limited to
                    // visible ones.
                    _model.Width = i.ActualWidth;

                    // When a name repeats, its first visible occurrence keeps the number and later
                    // ones are skipped without using up a number.
                    if (_model.Visibility == System.Windows.Visibility.Visible
                        && _vm.CustomAttributesOrder.ContainsKey(_model.Name) == false)
                    {
                        _vm.CustomAttributesOrder.Add(_model.Name, _custom_count++);
                    }
                }
            }
        }

        public virtual void Dispose()
        {
            // Releases the view model created in InitializeViewModel.
            _vm.SafeDispose();
        }
    }

    public class DataParameterAccesser : ItemWindowDataParameterAccesser
    {
        /// <summary>
        /// The wrapped object seen as AbstractData; it is null if the base holds something of
        /// another type.
        /// </summary>
        public Data.AbstractData? Object => _Obj as Data.AbstractData;

        public DataParameterAccesser(string sheet_path, string sheet_name, Type.UnitType unit, Data.AbstractData obj) 
            : base(sheet_path, sheet_name, unit, obj)
        { }

        private delegate string ValueGetter();
        /// <summary>
        /// Built on the first GetValue call and reused for the life of the instance.
        /// </summary>
        private Dictionary<string, ValueGetter>? _get_dict = null;


        /// <summary>
        /// The name is first converted to its export form, which then serves both as the cache key
        /// and as the table key.
        /// </summary>
        protected override string GetValue(string attribute)
        {
            if (_get_dict is null)
            {
                // Keys must be distinct strings, because a collection initialiser with a repeated
                // key throws. FootPrintFileName and FootprintFileName_Top share the top-side
                // getter.
                _get_dict = new Dictionary<string, ValueGetter>
                {
                    { Type.DefinitionedAttribute.PinName.ToString(), _get_pin_name },
                    { Type.DefinitionedAttribute.PinNo.ToString(), _get_pin_no },
                    { Utility.UI.Dialog.PartsObjects.MultipleNetListSelecterViewModel.NetName, _get_net_name },
                { Utility.UI.Dialog.PartsObjects.MultipleNetListSelecterViewModel.NetNames, _get_net_names },
                    { Type.DefinitionedAttribute.ComponentFileName.ToString(), _get_component_file_name },
                    { Type.DefinitionedAttribute.SymbolFileName.ToString(), _get_symbol_file_name },
                    { Type.DefinitionedAttribute.FootPrintFileName.ToString(), _get_foot_print_file_name_top },
                    { Type.DefinitionedAttribute.FootprintFileName_Top.ToString(), _get_foot_print_file_name_top },
                    { Type.DefinitionedAttribute.FootprintFileName_Bottom.ToString(), _get_foot_print_file_name_bottom },

                    { Type.DefinitionedAttribute.UseBottomFootprint.ToString(), _get_use_bottom_footprints},

                    { Type.DefinitionedAttribute.Reference.ToString(), _get_reference },
                    { Type.DefinitionedAttribute.NoMount.ToString(), _get_no_mount },
                    { Type.DefinitionedAttribute.MechanismElement.ToString(), _get_mechanism_element },
                    { Type.DefinitionedAttribute.OutputBom.ToString(), _get_output_bom },
                    { Type.DefinitionedAttribute.VariationComponent.ToString(), _get_variation_component},
                    { Converter.Converter.ConvertText, _get_text},
                    { Converter.Converter.ConvertSheetName, _get_sheet_name},
                    { Converter.Converter.ConvertObjectType, _get_object_type},
                    { Converter.Converter.ConvertTitle, _get_title},
                    { Converter.Converter.ConvertLayer, _get_layer},
                    { Type.DefinitionedAttribute.Link.ToString(), _get_spatial},
                    { Type.DefinitionedAttribute.CCM.ToString(), _get_ccm},
                    { Type.DefinitionedAttribute.Workspace.ToString(), _get_workspace},
                    { Type.DefinitionedAttribute.CCMComponentLink.ToString(), _get_component_link},
                    { Converter.Converter.ConvertSpiceModeItemType, _get_spice_item_type},
                    { Converter.Converter.ConvertSpiceItemSubType, _get_spice_sub_type},
                    { Converter.Converter.ConvertSpiceModel, _get_spice_model},
                    { Converter.Converter.ConvertSpiceValue, _get_spice_value},
                    { Converter.Converter.ConvertSpiceParameter, _get_spice_parameter},
                    { Converter.Converter.ConvertSpicePowerSupply, _get_spice_power_supply_parameter},
                };
            }

            //--導出用値へ変換
            attribute = Renrano.Type.DefinitionedAttribute.ConvertAttributeNameToExport(attribute);

            // A value already in _Cach wins and no getter runs. Otherwise the table getter, or the
            // view-attribute fallback for unknown names, supplies the value, which is passed to
            // Cached together with the key.
            if (_Cach.ContainsKey(attribute)) { return _Cach[attribute]; }
            else if (_get_dict.ContainsKey(attribute) == true) { return Cached(attribute, _get_dict[attribute].Invoke()); }
            else { return Cached(attribute, _get_other_attribute(attribute)); }
        }

        private string _get_pin_name()
        {
            return Object.SharedPinName;
        }

        private string _get_pin_no()
        {
            return Object.SharedNetListName;
        }

        private string _get_net_name()
        {
            // A net name is produced only when the object belongs to a data core whose parent
            // project is an IProjectManager; otherwise the result is empty.
            var core = Object.BelongDataCore;
            if (core is not null && core.ParentProject is Interface.Manager.IProjectManager manager)
            {
                return manager.GetNetCalculator(false).ToDefinedNetName(Object.SharedNetName);
            }

            return string.Empty;
        }

        private string _get_net_names()
        {
            var core = Object.BelongDataCore;
            if (core is not null && Object.SharedNetNames is not null && core.ParentProject is Interface.Manager.IProjectManager manager)
            {
                // Each net name is converted to its defined form and the results are joined with
                // the selector's separator into one string.
                return string.Join(Utility.UI.Dialog.PartsObjects.MultipleNetListSelecterViewModel.Seprator,
                    manager.GetNetCalculator(false).ToDefinedNetName(Object.SharedNetNames!).ToArray());
            }

            return string.Empty;
        }

        private string _get_component_file_name()
        {
            // Always uses mm, whatever unit was given to the constructor.
            return Object.ViewName(Type.UnitType.mm);
        }

        private string _get_symbol_file_name()
        {
            // Port, power and plain pins report their own Name. Every other type reports the
            // symbol file name, or empty when the object is not a Symbol.
            Type.ItemType.BitType _type = Object.ObjectType.ToBitType();
            switch (_type)
            {
                case Type.ItemType.BitType.PortPinItem:
                    return Object is Data.PortPin port_pin ? port_pin.Name : string.Empty;
                case Type.ItemType.BitType.PowerPinItem:
                    return Object is Data.PowerPin power_pin ? power_pin.Name : string.Empty;
                case Type.ItemType.BitType.PinItem:
                    return Object is Data.Pin pin ? pin.Name : string.Empty;
                default:
                    return (Object as Data.Symbol)?.GetSymbolFileName() ?? string.Empty;
            }
        }

        private string _get_foot_print_file_name_top()
        {
            // Any missing link in the chain (not a symbol, no library, no active assigned
            // footprint) gives an empty string.
            return ((Object as Data.Symbol)?.ParentLibrary?.TopFootprints.GetActiveAssignedFootprint())?.GetFootPrintName(true) ?? string.Empty;
        }

        private string _get_foot_print_file_name_bottom()
        {
            return ((Object as Data.Symbol)?.ParentLibrary?.BottomFootprints.GetActiveAssignedFootprint())?.GetFootPrintName(true) ?? string.Empty;
        }

        private string _get_use_bottom_footprints()
        {
            if (Object is not Data.Symbol symbol) { return string.Empty; }
            // The library is used when it implements ILibrarySystemAttributeReader, otherwise the
            // symbol itself. Non-symbols give an empty string, and the four getters below follow
            // the same rule.
            return (symbol.ParentLibrary as Data.Interface.ILibrarySystemAttributeReader ??
                symbol).IsLibUseBottomFootprint.ToString();
        }

        private string _get_reference()
        {
            // Symbols include the gate footer in their reference; other objects use the shared
            // reference.
            if (Object is Data.Symbol) { return ((Data.Symbol)Object).ReferenceWithGateFooter; }
            else { return Object.SharedReference; }
        }

        private string _get_no_mount()
        {
            if (Object is not Data.Symbol symbol) { return string.Empty; }
            return (symbol.ParentLibrary as Data.Interface.ILibrarySystemAttributeReader ??
                symbol).IsLibNoMount.ToString();
        }

        private string _get_output_bom()
        {
            if (Object is not Data.Symbol symbol) { return string.Empty; }
            return (symbol.ParentLibrary as Data.Interface.ILibrarySystemAttributeReader ??
                symbol).IsLibOutputBom.ToString();
        }

        private string _get_mechanism_element()
        {
            if (Object is not Data.Symbol symbol) { return string.Empty; }
            return (symbol.ParentLibrary as Data.Interface.ILibrarySystemAttributeReader ??
                symbol).IsLibMecanismElement.ToString();
        }

        private string _get_variation_component()
        {
            if (Object is not Data.Symbol symbol) { return string.Empty; }
            return (symbol.ParentLibrary as Data.Interface.ILibrarySystemAttributeReader ??
                symbol).IsLibVariationComponent.ToString();
        }

        private string _get_text()
        {
            return Object.SharedText;
        }

        private string _get_sheet_name()
        {
            // Comes from the sheet name given to the constructor, not from the object.
            return SheetName;
        }

        private string _get_object_type()
        {
            return Object.ObjectType.ToString();
        }

        private string _get_title()
        {
            return Object.SharedTitle;
        }

        private string _get_layer()
        {
            return Object.SharedLayer;
        }

        private string _get_spatial()
        {
            // The library's link is tried first, and the symbol's own link is used when there is
            // no library or its link is empty. Non-symbols give an empty string.
            string link = string.Empty;
            if (Object is Data.Symbol symbol) 
            { 
                if (symbol.ParentLibrary is not null) { link = symbol.ParentLibrary.SharedLink; }
                if (link == string.Empty) { link = symbol.SharedLink; }
            }
            return link;
        }

        private string _get_ccm()
        {
            if (Object is Data.Symbol symbol)
            {
                // Unlike most getters here, a non-symbol yields false.ToString() rather than an
                // empty string.
                if (symbol.ParentLibrary is null == false) { return symbol.ParentLibrary.SharedIsActiveCCM.ToString(); }
                else { return symbol.SharedIsActiveCCM.ToString(); }
            }
            return false.ToString();
        }

        private string _get_workspace()
        {
            if (Object is Data.Symbol symbol) 
            {
                // The workspace is taken from the library when present, otherwise from the symbol;
                // a missing workspace gives an empty string.
                if (symbol.ParentLibrary is not null) { return symbol.ParentLibrary.CcmWorkspace?.Label ?? string.Empty; }
                else { return symbol.CcmWorkspace?.Label ?? string.Empty; }
            }
            else { return string.Empty; }
        }

        private string _get_component_link()
        {
            // Only symbols have a component link; every other object gives an empty string.
            if (Object is Data.Symbol symbol) { return symbol.Ccm2LinkComponent.ToString(); }
            else { return string.Empty; }
        }

        private string _get_other_attribute(string attribute)
        {
            if (Object is Data.Symbol symbol)
            {
                // Fallback for names that are not in the table, looked up on the library first and
                // on the symbol only when there is no library. A missing attribute or a non-symbol
                // gives an empty string.
                var _att = symbol.ParentLibrary is not null
                    ? symbol.ParentLibrary.GetViewAttribute(attribute)
                    : symbol.GetViewAttribute(attribute);
                if (_att is not null) { return _att.DisplayValue; }  
            }
            
            return string.Empty;
        }

        private string _get_spice_item_type()
        {
            var _symbol = Object as Data.Symbol;
            Data.LibraryHasSpiceItem? _lib = null;
            // _lib stays null for non-symbols or symbols without a library, and the SPICE wrappers
            // below are constructed with that null.
            _lib = _symbol?.ParentLibrary?.SpiceItem;
            var _item_type = new Data.Spice.SpiceItemType(_lib);
            return _item_type.ToString();
        }

        private string _get_spice_sub_type()
        {
            var _symbol = Object as Data.Symbol;
            Data.LibraryHasSpiceItem? _lib = null;
            _lib = _symbol?.ParentLibrary?.SpiceItem;

            var _item_type = new Data.Spice.SpiceItemType(_lib);
            // The subtype depends on the item type: devices report their device identity, power
            // supplies report their power type, and any other type reports an empty string.
            if (_item_type.ToEnum() == Data.Spice.SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice)
            {
                return new Data.Spice.SpiceDeviceIdentify(_lib).ToString();
            }
            else if (_item_type.ToEnum() == Data.Spice.SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypePowerSupply)
            {
                return new Data.Spice.SpicePowType(_lib).ToString();
            }
            return string.Empty;
        }

        private string _get_spice_model()
        {
            var _symbol = Object as Data.Symbol;
            Data.LibraryHasSpiceItem? _lib = null;
            _lib = _symbol?.ParentLibrary?.SpiceItem;
            return new Data.Spice.SpiceModel(_lib).ToString();
        }

        private string _get_spice_value()
        {
            var _symbol = Object as Data.Symbol;
            Data.LibraryHasSpiceItem? _lib = null;
            _lib = _symbol?.ParentLibrary?.SpiceItem;
            return new Data.Spice.SpiceValue(_lib).ToString();
        }

        private string _get_spice_parameter()
        {
            var _symbol = Object as Data.Symbol;
            Data.LibraryHasSpiceItem? _lib = null;
            _lib = _symbol?.ParentLibrary?.SpiceItem;
            return new Data.Spice.SpiceParameter(_lib).ToString();
        }

        private string _get_spice_power_supply_parameter()
        {
            var _symbol = Object as Data.Symbol;
            Data.LibraryHasSpiceItem? _lib = null;
            _lib = _symbol?.ParentLibrary?.SpiceItem;
            // The second constructor argument is passed as null here.
            return new Data.Spice.SpicePowerSupply(_lib, null).ToString();
        }
    }
}
