/*
 * Fills the item window with schematic objects read from the sheets of the active drawing
 * document, and turns list clicks into select or pan commands on that document. All data access
 * goes through CurrentDataCore, which is resolved again from the parent window on each use, so
 * members return null or do nothing while no schematic document is active. A change of CurrentType
 * reaches the handler added in AddEventListener and removed in Dispose; that handler installs the
 * row filter, reloads settings and updates the checkboxes. GetItem collects rows sheet by sheet
 * and hands pins to GetPinItem, which merges them by net.
 */
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Renrano.UI.Window
{
    /// <summary>
    /// [ItemWindow用] 回路図全体から参照できるように追加される機能を格納するクラス
    /// </summary>
    public class SCHItemWindowViewModel : ItemWindowViewModel
    {
        /// <summary>
        /// Resolves on each read. It is null when no drawing document is active or the active one
        /// is not an ISchDrawingDocument; otherwise it is that document's LibraryManager. The
        /// parent window must implement IRenranoService, or the cast throws InvalidCastException.
        /// </summary>
        private IDataCore CurrentDataCore
        {
            get
            {
                var documentManager = ((Renrano.Interface.IRenranoService)_parentWindow).DocumentManager;
                if (documentManager.ActiveDrawingDocument == null) { return null; }
                return (documentManager.ActiveDrawingDocument as ISchDrawingDocument)?.LibraryManager;
            }
        }

        public SCHItemWindowViewModel(IRenranoWindow parentWindow, ListViewEx ctlList, Messenger messenger) : base(parentWindow, ctlList, messenger)
        {
        }

        /// <summary>
        /// Reloads only while VisibleCurrentSheetOnly is set, and returns whether it did.
        /// </summary>
        protected override bool CheckRefreshItem()
        {
            if (VisibleCurrentSheetOnly)
            {
                RefreshItems();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Seven types, each handled by GetHeader and GetItem; SymbolItemWindowViewModel narrows
        /// the set to PinItem.
        /// </summary>
        protected override ObservableCollection<ItemWindowType> GetTypes()
        {
            return new ObservableCollection<ItemWindowType> {
                ItemWindowType.PartItem,
                ItemWindowType.PinItem,
                ItemWindowType.PowerPinItem,
                ItemWindowType.PortPinItem,
                ItemWindowType.LabelItem,
                ItemWindowType.NoteItem,
                ItemWindowType.SchConnectionPoint
            };
        }

        protected override void AddEventListener()
        {
            PropertyChanged += ViewModelPropertyChanged;
        }

        protected override EditType.BitType MyDocumentType()
        {
            return EditType.BitType.Schematic;
        }

        /// <summary>
        /// Reacts only to CurrentType. The filter goes on the default view of the collection Items
        /// holds at that moment, and only when that view has none, so an existing filter is kept.
        /// Settings for the new type are loaded before the items are rebound.
        /// </summary>
        protected virtual void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CurrentType))
            {
                var view = CollectionViewSource.GetDefaultView(Items);
                if (view != null)
                {
                    if (view.Filter == null)
                    {
                        view.Filter = new Predicate<object>(Attr_filter);
                    }
                }

                LoadConfigForChangeItemType();
                ReBindItemType();

                UpdateVisibleCheckBox();
                UpdateVisibleCurrentSheetOnlyCheckBox();
            }
        }

        /// <summary>
        /// Shown only for PinItem; the symbol view model overrides this to keep it collapsed.
        /// </summary>
        protected virtual void UpdateVisibleCheckBox()
        {
            VisibleCheckBox = CurrentType.Equals(ItemWindowType.PinItem) ? Visibility.Visible : Visibility.Collapsed;
        }

        protected virtual void UpdateVisibleCurrentSheetOnlyCheckBox()
        {
            VisibleCurrentSheetOnlyCheckBox = Visibility.Visible;
        }

        /// <summary>
        /// Continuous move, highlight and move do nothing for schematic items; of the list actions,
        /// only Pan and Select act on the document.
        /// </summary>
        protected override void ContinuouslyMove() { }
        protected override void HighLight() { }
        protected override void Move() { }

        /// <summary>
        /// Needs a selected row, which is expected to be a DataParameterAccesser, and an active
        /// data core. Pans to the row's sheet path and object ID, passing the project path only
        /// when the data core belongs to a project and null otherwise.
        /// </summary>
        protected override void Pan()
        {
            if (_ctlList.SelectedItem == null) { return; }
            var vm = CurrentDataCore;
            if (vm == null) { return; }

            var obj = (_ctlList.SelectedItem as DataParameterAccesser).Object;
            if (vm.ParentProject != null)
            {
                _parentWindow.Commands.Pan.Exucecute(vm.ProjectPath, (_ctlList.SelectedItem as DataParameterAccesser).SheetPath, obj.ID);
            }
            else
            {
                _parentWindow.Commands.Pan.Exucecute(null, (_ctlList.SelectedItem as DataParameterAccesser).SheetPath, obj.ID);
            }
        }

        /// <summary>
        /// Copies the list selection into the document only when selection is enabled, a data core
        /// exists, no text editing command is running and every object in the temporary data layer
        /// is already selected.
        /// </summary>
        protected override void Select()
        {
            if (!_canSelect) { return; }
            if (_ctlList.SelectedItems == null) { return; }
            var vm = CurrentDataCore;
            if (vm == null) { return; }
            if (vm.CommandManager.CurrentType.ToBitType() == DetailCmdExecuteType.BitType.EditText) { return; }
            // Example: 5 temporary objects with 2 selected gives 3, so the method returns; an
            // empty layer gives 0 and selection goes on.
            var notSelectedCount = vm.TempDataManager.Objects.AllObjectIDs.Count() - vm.TempDataManager.SelectedObjects.Keys.Count();
            if (notSelectedCount > 0) { return; }

            if (_ctlList.SelectedItems.Count <= 0) { return; }
            // An empty list selection has already returned, so the document selection is cleared
            // only when there are rows to select in its place.
            vm.TempDataManager.SelectedObjects.Clear();

            // Each row's object ID is selected inside both sections, which are disposed in reverse
            // order before Refresh runs and the marks are cleared.
            using (vm.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                using (vm.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (DataParameterAccesser item in _ctlList.SelectedItems)
                    {
                        vm.CommandManager.Commands.SelectObject.Exucecute(item.Object.ID, true);
                    }
                }
            }
            vm.CommandManager.Commands.Refresh.Exucecute();

            vm.TempDataManager.Marks.Clear();
        }

        protected override void MouseEnterExecute()
        {
            RefreshItems(false);
        }

        /// <summary>
        /// A double click may select or pan; None, Move and any other value do nothing.
        /// </summary>
        protected override void MouseDoubleClickExecute()
        {
            switch (DoubleClickActionType.ToBitType())
            {
                case ObjectWindowActionType.BitType.Select:
                    Select();
                    break;
                case ObjectWindowActionType.BitType.Pan:
                    Pan();
                    break;
                case ObjectWindowActionType.BitType.None:
                case ObjectWindowActionType.BitType.Move:
                default:
                    break;

            }
        }

        /// <summary>
        /// A single click only selects; Pan set as the click action is ignored here, unlike for a
        /// double click.
        /// </summary>
        protected override void SelectionChangedExecute()
        {
            switch (ClickActionType.ToBitType())
            {
                case ObjectWindowActionType.BitType.None:
                    break;
                case ObjectWindowActionType.BitType.Select:
                    Select();
                    break;
                case ObjectWindowActionType.BitType.Pan:
                    break;
            }
        }

        /// <summary>
        /// Typing in the filter box and leaving it call Dofilter, whereas the filter selection,
        /// pin-only and current-sheet toggles below call RefreshItems.
        /// </summary>
        protected override void FilterKeyDownExecute()
        {
            Dofilter();
        }

        protected override void FilterLostFocusExecute()
        {
            Dofilter();
        }

        protected override void FilterSelectionChangedExecute()
        {
            RefreshItems();
        }

        protected override void PinOnlyClickExecute()
        {
            RefreshItems();
        }

        protected override void CurrentSheetOnlyClickExecute()
        {
            RefreshItems();
        }

        /// <summary>
        /// The loop runs once, over CurrentType. A null type or one outside the seven listed gives
        /// an empty list; otherwise the list holds LoadAttribute's names in the order it returns
        /// them.
        /// </summary>
        protected override List<string> GetHeader()
        {
            List<string> output = new List<string>();
            foreach (var type in new[] { CurrentType })
            {
                if (type == null) { continue; }
                switch (type.ToBitType())
                {
                    case ItemWindowType.BitType.PartItem:
                    case ItemWindowType.BitType.PinItem:
                    case ItemWindowType.BitType.PowerPinItem:
                    case ItemWindowType.BitType.PortPinItem:
                    case ItemWindowType.BitType.LabelItem:
                    case ItemWindowType.BitType.NoteItem:
                    case ItemWindowType.BitType.SchConnectionPoint:
                        foreach (var item in LoadAttribute(type))
                        {
                            output.Add(item);
                        }
                        break;
                    case ItemWindowType.BitType.None:
                    default:
                        break;
                }
            }
            return output;
        }

        /// <summary>
        /// Returns null without an active data core or a current type. Pins outside symbol editing
        /// go to GetPinItem; every other case, pins in symbol editing included, is listed sheet by
        /// sheet.
        /// </summary>
        protected override ObservableCollection<ItemWindowDataParameterAccesser> GetItem()
        {
            var mainViewModel = CurrentDataCore;
            if (mainViewModel == null) { return null; }

            foreach (var type in new[] { CurrentType })
            {
                if (type == null) { return null; }
                var outputItem = new ObservableCollection<ItemWindowDataParameterAccesser>();
                if (type.Equals(ItemWindowType.PinItem) && !(mainViewModel.EditType).Equals(EditType.Symbol))
                {
                    outputItem = GetPinItem();
                    return outputItem;
                }

                // When VisibleCurrentSheetOnly is true this is false, and every sheet whose data
                // core is not the one CurrentDataCore returns, compared by reference, is skipped;
                // when it is false, all sheets of the project are listed.
                bool applyOnlyCurrentSheet = !VisibleCurrentSheetOnly;
                {
                    foreach (IDataCore viewModel in mainViewModel.GetSameProjectSheets)
                    {
                        if (viewModel == null) { continue; }
                        if (!applyOnlyCurrentSheet && viewModel != CurrentDataCore) { continue; }
                        
                        IEnumerable<int> ids;
                        switch (type.ToBitType())
                        {
                            case ItemWindowType.BitType.NoteItem: ids = viewModel.DataManager.Objects.NoteIDs; break;
                            case ItemWindowType.BitType.SchConnectionPoint: ids = viewModel.DataManager.Objects.ConnectionPointIDs; break;
                            case ItemWindowType.BitType.LabelItem: ids = viewModel.DataManager.Objects.LabelIDs; break;
                            case ItemWindowType.BitType.PinItem: ids = viewModel.DataManager.Objects.AllPinIDs; break;
                            case ItemWindowType.BitType.PowerPinItem: ids = viewModel.DataManager.Objects.PowerPinIDs; break;
                            case ItemWindowType.BitType.PortPinItem: ids = viewModel.DataManager.Objects.PortPinIDs; break;
                            case ItemWindowType.BitType.PartItem: ids = viewModel.DataManager.Objects.SymbolIDs; break;
                            default: ids = null; break;
                        }
                        // Each row carries its own sheet's path, name and unit rather than those
                        // of the active sheet; objects with SharedVisible false are left out.
                        var viewModelUnitType = viewModel.SchematicEnvironment.Unit.ToUnitType();
                        if (ids != null)
                        {
                            foreach (var id in ids)
                            {
                                var obj = viewModel.DataManager.Objects[id];
                                if (obj.SharedVisible)
                                {
                                    var item = new DataParameterAccesser(viewModel.DocumentPath, viewModel.DocumentName, viewModelUnitType, obj);
                                    outputItem.Add(item);
                                }
                            }
                        }
                    }
                }
                return outputItem;
            }
            return null;
        }

        /// <summary>
        /// Without an active data core, the default constant from ItemWindowViewModel replaces the
        /// Catetaker's Breath.
        /// </summary>
        protected override long GetBreath()
        {
            return CurrentDataCore?.Catetaker.Breath ?? ItemWindowViewModel.CATETAKER_BREATH_SHADOW_DEFAUTL;
        }

        /// <summary>
        /// Falls back to mil when no schematic document is active.
        /// </summary>
        protected override UnitType GetUnitType()
        {
            return CurrentDataCore?.SchematicEnvironment.Unit.ToUnitType() ?? UnitType.mil;
        }

        /// <summary>
        /// Builds one column per attribute model. The header shows the display name derived from
        /// the export form of the attribute name and keeps the model in Tag; the cell template is
        /// parsed from XAML at run time.
        /// </summary>
        protected override CollapsableGridViewColumn CreateColumn(IGridViewColumnHeaderModel attr)
        {
            // Backslashes become slashes first, so names differing only in that separator give the
            // same header and binding path.
            var head = attr.Name.Replace("\\", "/");
            var headWords = string.Join("", head.Formats("_").ToArray());
            var headWordsDef = DefinitionedAttribute.ConvertAttributeNameToExport(head);

            GridViewColumnHeader gridViewColumnHeader = new GridViewColumnHeader
            {
                Content = DefinitionedAttribute.ToViewName(headWordsDef),
                Tag = attr
            };
            CollapsableGridViewColumn output = new CollapsableGridViewColumn()
            {
                Header = gridViewColumnHeader,
                Width = AdjustWidth(attr.Width),
            };

            string toarltipParam = CreateTooltip(attr);
            if (!toarltipParam.IsEmpty())
            {
                gridViewColumnHeader.ToolTip = toarltipParam;
            }
            // headWords goes unescaped into both the binding path and the sort key, so cell text
            // and sorting use the same property; a name that is not valid in a XAML property path
            // makes Parse throw. The row background comes from Data.Color through ItemConverter.
            DataTemplate dt = (DataTemplate)XamlReader.Parse($@"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" xmlns:view=""clr-namespace:Renrano.UI.Window;assembly=Renrano.UI.Window"">
                <DataTemplate.Resources>
                    <view:ItemConverter x:Key=""Converter"" />
                </DataTemplate.Resources>
                <TextBlock Text=""{{Binding Path=(view:{headWords})}}"" FlowDirection=""LeftToRight"" Background=""{{Binding Path=Data.Color, Converter={{StaticResource Converter}}}}"" /></DataTemplate>");
            output.CellTemplate = dt;
            GridViewSortHelper.SetSortKey(output, $"(view:{headWords})");
            return output;
        }

        /// <summary>
        /// Picks one pin to stand for a group that shares a net-list name. A single pin is returned
        /// as it is; otherwise the result is the first pin whose first pin point is connected, or
        /// else the first pin. Every Type2 must be a Pin, and pins without pin points are passed
        /// over. Example: for A unconnected, B connected and C connected, the result is B.
        /// </summary>
        private Pair<IDataCore, AbstractData> GetNonDuplicatePin(IEnumerable<Pair<IDataCore, AbstractData>> pins)
        {
            var output = pins.FirstOrDefault();
            if (pins.Count() == 1) { return output; }

            foreach (var pair in pins)
            {
                var pin = pair.Type2 as Pin;
                if (pin.SharedInnerObjects.PinPointIDs.Count <= 0) { continue; }
                var pinpoint = pin.SharedInnerObjects[pin.SharedInnerObjects.PinPointIDs.First()] as PinPoint;
                if (!pinpoint.IsConnected) { continue; }

                return pair;
            }

            return output;
        }

        /// <summary>
        /// Returns an empty collection when there is no data core or it has no parent project.
        /// Visible pins of all the project's sheets are grouped by net-list name, one
        /// representative per group is kept, and the representatives are regrouped by defined net
        /// name.
        /// </summary>
        private ObservableCollection<ItemWindowDataParameterAccesser> GetPinItem()
        {
            var mainViewModel = CurrentDataCore;
            var project = mainViewModel?.ParentProject;
            ObservableCollection<ItemWindowDataParameterAccesser> output = new ObservableCollection<ItemWindowDataParameterAccesser>();
            if (project == null) { return output; }

            // Keys are read without being inserted first, so the indexer must supply a new list
            // for an unseen net-list name.
            SafetyNewDictionary<string, List<Pair<IDataCore, AbstractData>>> pins = new SafetyNewDictionary<string, List<Pair<IDataCore, AbstractData>>>();
            foreach (IDataCore viewModel in mainViewModel.GetSameProjectSheets)
            {
                foreach (var id in viewModel.DataManager.Objects.AllPinIDs)
                {
                    var obj = viewModel.DataManager.Objects[id];
                    if (!obj.SharedVisible) { continue; }
                    var netName = obj.SharedNetListName.ToStringOrEmpty();
                    pins[netName].Add(new Pair<IDataCore, AbstractData>(viewModel, obj));
                }
            }

            var localOnly = !VisibleNetConnectPinOnly;
            var netManager = project.GetNetCalculator(false);
            Dictionary<string, List<DataParameterAccesser>> nets = new Dictionary<string, List<DataParameterAccesser>>();
            foreach (var params_ in pins.Values)
            {
                {
                    var nonDuplicate = GetNonDuplicatePin(params_);
                    var vm = nonDuplicate.Type1;
                    var obj = nonDuplicate.Type2;
                    var viewModelUnitType = vm.SchematicEnvironment.Unit.ToUnitType();
                    // The second key is SharedNetName mapped through ToDefinedNetName, not the
                    // net-list name used as the first key, so several representatives can fall
                    // into one net.
                    var netName = netManager.ToDefinedNetName(obj.SharedNetName.ToStringOrEmpty());
                    if (!nets.ContainsKey(netName)) { nets.Add(netName, new List<DataParameterAccesser>()); }
                    nets[netName].Add(new DataParameterAccesser(vm.DocumentPath, vm.DocumentName, viewModelUnitType, obj));
                }
            }

            // Example: if net N1 holds the representatives of groups A and B, both are kept when
            // VisibleNetConnectPinOnly is set, while a net with one representative is dropped.
            // VisibleCurrentSheetOnly then keeps only rows whose SheetPath equals the active
            // document path.
            var applyOnlyCurrentSheet = !VisibleCurrentSheetOnly;

            foreach (var nonDuplicateDataAccessors in nets.Values)
            {
                if (!localOnly && nonDuplicateDataAccessors.Count == 1) { continue; }
                foreach (var nonDuplicateDataAccessor in nonDuplicateDataAccessors)
                {
                    if (!applyOnlyCurrentSheet && mainViewModel.DocumentPath != nonDuplicateDataAccessor.SheetPath) { continue; }
                    output.Add(nonDuplicateDataAccessor);
                }
            }

            return output;
        }

        public override void Dispose()
        {
            // Undoes AddEventListener, so the handler no longer runs on this instance after
            // disposal.
            PropertyChanged -= ViewModelPropertyChanged;
            base.Dispose();
        }
    }
}
