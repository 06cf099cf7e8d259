/*
 * A view model for the item list window of PCB documents. It fills the list with objects of the
 * active PCB drawing document, grouped by type (footprints, pad stacks, vias, connection points,
 * nets, routes, assembly areas), and turns clicks and double-clicks into select, highlight, pan or
 * move operations on that document. Each operation resolves the data core afresh through
 * CurrentDataCore and returns without effect when the active document is not a PCB document.
 * Selecting goes through the Select command and then _select_objects, which adds only objects
 * accepted by the select filter config. The property-changed handler is attached in
 * AddEventListener and detached in Dispose.
 */
using System.Collections.Generic;using System.Collections.ObjectModel;
using System.ComponentModel;using System.Drawing;using System.Linq;
using Renrano.Interface.Manager;using Renrano.Interface.UI.Document;using Renrano.Interface.UI.Window;
using Renrano.Data.PCB;using static Renrano.Data.PCB.TemporaryEnvironment;using Renrano.Data.Serialize.Config;
using Renrano.Type;using Renrano.Utility.Builder;
using Renrano.Utility.Extension;using Renrano.Utility.Wpf;using Renrano.UserControlLibrary;
using Const = Renrano.Utility.Const;
namespace Renrano.UI.Window
{
    public class PCBItemWindowViewModel : ItemWindowViewModel
    {
        /// <summary>
        /// Evaluated on every access, so it always follows whichever drawing document is currently
        /// active. It yields the document's LibraryManager as the data core, or null when there is
        /// no active document or the document is not a PCB document.
        /// </summary>
        private IPCBDataCore CurrentDataCore
        {
            get
            {
                // The direct cast requires the parent window to implement IRenranoService and
                // throws InvalidCastException otherwise.
                IDrawingDocument activeDocument = ((Renrano.Interface.IRenranoService)_parentWindow).DocumentManager.ActiveDrawingDocument;
                if ((object)activeDocument == null) return null;
                if (activeDocument is IPCBDrawingDocument) return ((IPCBDrawingDocument)activeDocument).LibraryManager;
                return null;
            }
        }

        /** <summary> コンストラクタ. </summary> */
        public PCBItemWindowViewModel(IRenranoWindow parent_window, ListViewEx ctl_list, Messenger messenger) : base(parent_window, ctl_list, messenger) { }

        /** <summary> ウィンドウの対象データタイプ. </summary> */
        protected override ObservableCollection<ItemWindowType> GetTypes()
        {
            // GetHeader and GetItem each have a case for all seven of these types.
            return new ObservableCollection<ItemWindowType> { ItemWindowType.FootPrint, ItemWindowType.PcbPadStack, ItemWindowType.ViaStack, ItemWindowType.PcbConnectionPoint, ItemWindowType.Net, ItemWindowType.Route, ItemWindowType.AssemblyArea };
        }

        /** <summary> イベント. </summary> */
        protected override void AddEventListener() { base.PropertyChanged += _view_model_property_changed; }

        /** <summary> ドキュメント編集の種類判定. </summary> */
        protected override EditType.BitType MyDocumentType() { return EditType.BitType.PCB; }

        /** <summary> セレクタ変更. </summary> */
        protected virtual void _view_model_property_changed(object sender, PropertyChangedEventArgs e)
        {
            // Only the one property whose name comes from the string resource triggers a reload.
            // Every other property change is ignored.
            if (e.PropertyName == StringResources.LookupString(4710))
            {
                ICollectionView view = System.Windows.Data.CollectionViewSource.GetDefaultView(Items) as ICollectionView;
                // The filter is installed only when the default view has none yet, so an existing
                // filter is never replaced by later changes.
                if (view != null && view.Filter == null) { view.Filter = Attr_filter; }
                // The config for the new item type is loaded before the list is rebound.
                LoadConfigForChangeItemType();
                ReBindItemType(true);
            }
        }

        /** <summary> 操作の連続移動. </summary> */
        protected override void ContinuouslyMove()
        {
            // When the viewer role check returns true, the move is abandoned before any selection
            // is touched.
            if (Const.ApplicationRole.IsViewerLimitWithMessage()) return;
            if (_ctlList.SelectedItem == null) return;
            IPCBDataCore dataCore = CurrentDataCore;
            if ((object)dataCore == null) return;
            PCBDataParameterAccesser selected = _ctlList.SelectedItem as PCBDataParameterAccesser;
            // The rows from this index to the end of the list become the library ID pairs. For
            // example, with 5 rows and row 2 selected, rows 2, 3 and 4 give 3 pairs, each with an
            // empty string as its first part.
            int startIndex = _ctlList.Items.IndexOf(selected);
            AbstractData target = selected.Object;
            // The row's object may no longer exist in the document, so it is looked up live by ID
            // and nothing happens if the ID is gone.
            if (!dataCore.DataManager.Objects.AllObjectsContainsKey(target.ID)) return;
            AbstractData current = dataCore.DataManager.Objects[target.ID];
            // The old point is captured before the move so the cursor can be put back there
            // afterwards, converted to world coordinates on the line that sets Cursor.Position.
            PointL oldPoint = dataCore.GetOldPoint();
            dataCore.TempDataManager.SelectedObjects.Clear();
            List<IDPair> pairs = new List<IDPair>();
            for (int i = startIndex; i < _ctlList.Items.Count; i++)
            {
                var item = _ctlList.Items[i] as PCBDataParameterAccesser;
                pairs.Add(new IDPair(string.Empty, item.Object.ID));
            }
            // Unlike Select, HighLight and Pan, which reset this to -1, the move operations set it
            // to the moved object's ID.
            dataCore.Environment.PreviousObjectDraw = current.ID;
            // The Select command runs before the handles are added, so the object is selected in
            // the mode that MoveSelectedObjects then acts on.
            dataCore.CommandManager.Commands.Select.Exucecute();
            _select_objects(dataCore, new List<AbstractData> { current });
            // The pairs are assigned both before and after the move command, so TempEnv holds this
            // list once the command returns, whatever the command did to it.
            dataCore.Environment.TempEnv.LibraryIDPairs = pairs;
            dataCore.CommandManager.Commands.MoveSelectedObjects.Exucecute(true);
            dataCore.Environment.TempEnv.LibraryIDPairs = pairs;
            System.Windows.Forms.Cursor.Position = dataCore.ActiveDocument.GetDu2WorldPoint(oldPoint);
            dataCore.ActiveDocument.FocusDocument();
        }

        /** <summary> 操作のハイライト. </summary> */
        protected override void HighLight()
        {
            if (!this._canSelect) return;
            System.Collections.IList selectedItems = _ctlList.SelectedItems;
            if (selectedItems == null) return;
            IPCBDataCore dataCore = CurrentDataCore;
            if ((object)dataCore == null) return;
            // Nothing is highlighted while the current command is the library route edit window or
            // the footprint edit window.
            if (dataCore.CommandManager.CurrentType.ToBitType().Equals(PCBDetailCmdExecuteType.BitType.LibraryRouteEditWindow) || dataCore.CommandManager.CurrentType.ToBitType().Equals(PCBDetailCmdExecuteType.BitType.FootPrintEditWindow)) return;
            // Aborts when the temporary data manager holds objects that are not selected. For
            // example, 3 temporary objects with 3 selected gives 0 and proceeds, while 3 with 1
            // selected gives 2 and returns.
            if (dataCore.TempDataManager.Objects.AllObjectIDs.Count() - ((IEnumerable<int>)dataCore.TempDataManager.SelectedObjects.Keys).Count() > 0) return;
            if (selectedItems.Count > 0)
            {
                // The Select command, the clearing of the selection and the colour filter change
                // all run inside this section, which is disposed at the end of the using block.
                using (dataCore.CreateSection_SheetMultiEntryCommand())
                {
                    dataCore.CommandManager.Commands.Select.Exucecute();
                    ItemWindowType type = CurrentType;
                    dataCore.TempDataManager.SelectedObjects.Clear();
                    dataCore.Environment.PreviousObjectDraw = -1;
                    // For nets, the filter highlights the shared net names of the chosen rows. For
                    // any other type, a low-light object filter is built and each chosen object is
                    // added to it with -1.
                    if ((object)type != null && type.Equals(ItemWindowType.Net))
                    {
                        List<string> netNames = new List<string>();
                        foreach (PCBDataParameterAccesser item in selectedItems) { netNames.Add(item.Object.SharedNetName); }
                        dataCore.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[] { new NetHighLightFilter(dataCore, netNames) });
                    }
                    else
                    {
                        dataCore.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[] { new ObjectLowLightFilter(dataCore) });
                        // FindFilter returns the ObjectLowLightFilter created on the previous
                        // line, which is wrapped in the MultiColorFilter.
                        foreach (PCBDataParameterAccesser item in selectedItems) ((ObjectFilter)dataCore.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item.Object, -1);
                    }
                }
                // Marks are cleared and the view is refreshed only after the section has closed,
                // and only when at least one row was chosen.
                dataCore.TempDataManager.Marks.Clear();
                dataCore.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        /** <summary> 操作の移動. </summary> */
        protected override void Move()
        {
            // Works like ContinuouslyMove, but for the single selected object and without setting
            // library ID pairs.
            if (Const.ApplicationRole.IsViewerLimitWithMessage()) return;
            if (_ctlList.SelectedItem == null) return;
            IPCBDataCore dataCore = CurrentDataCore;
            if ((object)dataCore == null) return;
            AbstractData target = (_ctlList.SelectedItem as PCBDataParameterAccesser).Object;
            if (!dataCore.DataManager.Objects.AllObjectsContainsKey(target.ID)) return;
            AbstractData current = dataCore.DataManager.Objects[target.ID];
            PointL oldPoint = dataCore.GetOldPoint();
            dataCore.TempDataManager.SelectedObjects.Clear();
            dataCore.Environment.PreviousObjectDraw = current.ID;
            dataCore.CommandManager.Commands.Select.Exucecute();
            _select_objects(dataCore, new List<AbstractData> { current });
            dataCore.CommandManager.Commands.MoveSelectedObjects.Exucecute(true);
            System.Windows.Forms.Cursor.Position = dataCore.ActiveDocument.GetDu2WorldPoint(oldPoint);
            dataCore.ActiveDocument.FocusDocument();
        }

        /** <summary> 操作のパン. </summary> */
        protected override void Pan()
        {
            if (_ctlList.SelectedItem == null) return;
            IPCBDataCore dataCore = CurrentDataCore;
            if ((object)dataCore == null) return;
            PCBEnvironment environment = dataCore.Environment;
            int previousObject;
            // The previous-object marker is reset before any pan, whatever the item type.
            previousObject = -1;
            environment.PreviousObjectDraw = previousObject;
            PCBDataParameterAccesser selected = _ctlList.SelectedItem as PCBDataParameterAccesser;
            AbstractData target = selected.Object;
            if (this.CurrentType.Equals(ItemWindowType.Net))
            {
                MaximalAreaBuilder builder = new MaximalAreaBuilder();
                foreach (AbstractData obj in dataCore.DataManager.Objects.NetObjects.At(target.SharedNetName) ?? new List<AbstractData>())
                {
                    // An object of the net is left out of the pan area only when footprint editing
                    // mode is off, its topmost parent is a FootPrint, and it is a DynamicCopper or
                    // a FillingShape. Every other object widens the area.
                    if (environment.IsEditableFootPrintMode || !(obj.GetMostParentData() is FootPrint) || !(obj is DynamicCopper || obj is FillingShape))
                    {
                        builder.AddArea(obj.GetArea(AbstractData.AreaStates.Including));
                    }
                }
                RectangleL area = builder.Build();
                using (dataCore.CreateSection_SheetMultiEntryCommand())
                {
                    // The project path is passed only when the data core belongs to a project;
                    // otherwise null is passed with the sheet path.
                    if (dataCore.ParentProject != null) { this._parentWindow.Commands.Pan.Exucecute(dataCore.ProjectPath, selected.SheetPath, area.Left, area.Bottom, area.Right, area.Top); }
                    else { this._parentWindow.Commands.Pan.Exucecute(null, selected.SheetPath, area.Left, area.Bottom, area.Right, area.Top); }
                }
                // After panning to a net, Select runs, which (subject to its own checks) selects
                // every object on the nets of the chosen rows.
                Select();
            }
            else if (this.CurrentType.Equals(ItemWindowType.AssemblyArea))
            {
                int targetId = target.ID;
                // Outside footprint editing mode, an assembly area that has a parent is panned to
                // by its parent's ID. The same substitution is made in Select.
                if (!environment.IsEditableFootPrintMode && target.ParentData != null) targetId = target.ParentData.ID;
                if (dataCore.ParentProject != null) { this._parentWindow.Commands.Pan.Exucecute(dataCore.ProjectPath, selected.SheetPath, targetId); }
                else { this._parentWindow.Commands.Pan.Exucecute(null, selected.SheetPath, targetId); }
            }
            else
            {
                if (dataCore.ParentProject != null) { this._parentWindow.Commands.Pan.Exucecute(dataCore.ProjectPath, selected.SheetPath, target.ID); }
                else { this._parentWindow.Commands.Pan.Exucecute(null, selected.SheetPath, target.ID); }
            }
        }

        /** <summary> 操作の選択. </summary> */
        protected override void Select()
        {
            if (!this._canSelect) return;
            System.Collections.IList selectedItems = _ctlList.SelectedItems;
            if (selectedItems == null) return;
            IPCBDataCore dataCore = CurrentDataCore;
            if ((object)dataCore == null) return;
            if (dataCore.CommandManager.CurrentType.ToBitType().Equals(PCBDetailCmdExecuteType.BitType.LibraryRouteEditWindow) || dataCore.CommandManager.CurrentType.ToBitType().Equals(PCBDetailCmdExecuteType.BitType.FootPrintEditWindow)) return;
            if (dataCore.TempDataManager.Objects.AllObjectIDs.Count() - ((IEnumerable<int>)dataCore.TempDataManager.SelectedObjects.Keys).Count() > 0) return;
            // With no chosen rows, the selection and the view are left untouched.
            if (selectedItems.Count <= 0) return;
            // The lazy selection-changed section wraps the whole rebuild. The section opened again
            // inside _select_objects nests within it.
            using (dataCore.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                using (dataCore.CreateSection_SheetMultiEntryCommand())
                {
                    ItemWindowType type = CurrentType;
                    HashSet<string> netNames = new HashSet<string>();
                    HashSet<AbstractData> targets = new HashSet<AbstractData>();
                    dataCore.CommandManager.Commands.Select.Exucecute();
                    dataCore.TempDataManager.SelectedObjects.Clear();
                    dataCore.Environment.PreviousObjectDraw = -1;
                    foreach (PCBDataParameterAccesser item in selectedItems)
                    {
                        // Assembly areas add their parent (outside footprint editing mode) or
                        // themselves, but contribute no net name. A parent whose ID is missing
                        // from the document is skipped.
                        if (item.Object is AssemblyArea assemblyArea)
                        {
                            var targetId = assemblyArea.ID;
                            if (!dataCore.Environment.IsEditableFootPrintMode && assemblyArea.ParentData != null) targetId = assemblyArea.ParentData.ID;
                            if (dataCore.DataManager.Objects.AllObjectsContainsKey(targetId))
                            {
                                var parent = dataCore.DataManager.Objects[targetId];
                                targets.Add(parent);
                            }
                        }
                        else if (dataCore.DataManager.Objects.AllObjectsContainsKey(item.Object.ID))
                        {
                            var obj = dataCore.DataManager.Objects[item.Object.ID];
                            targets.Add(obj);
                            // Net names are gathered for every non-assembly-area row, but they are
                            // used only when the current type is Net.
                            netNames.Add(obj.SharedNetName);
                        }
                    }
                    // For nets, the row objects are discarded and replaced by every object whose
                    // net names meet the collected set. For example, rows for nets N1 and N2
                    // select a route on N1 once and a pad stack on both N1 and N2 once, because
                    // targets is a set.
                    if ((object)type != null && type.Equals(ItemWindowType.Net))
                    {
                        targets = new HashSet<AbstractData>();
                        // Candidates are the plain objects plus all pad stacks, plus dynamic
                        // copper in footprint editing mode. Connection points are excluded just
                        // below.
                        var candidates = dataCore.DataManager.Objects.Objects.Concat(dataCore.DataManager.Objects.For(dataCore.DataManager.Objects.AllPadStackIDs));
                        if (dataCore.Environment.IsEditableFootPrintMode)
                        {
                            candidates = candidates.Concat(dataCore.DataManager.Objects.For(dataCore.DataManager.Objects.AllDynamicCopperIDs));
                        }
                        foreach (var candidate in candidates)
                        {
                            if (candidate.ItemType != PCBItemType.ConnectionPoint)
                            {
                                foreach (var netName in candidate.AllNetNames)
                                {
                                    if (netNames.Contains(netName)) { targets.Add(candidate); }
                                }
                            }
                        }
                        // Ratsnest lines of the chosen nets are selected as well; null entries in
                        // Rats are skipped.
                        foreach (var rat in dataCore.NetMap.Rats)
                        {
                            if (rat != null && netNames.Contains(rat.NetName)) targets.Add(rat);
                        }
                    }
                    _select_objects(dataCore, targets);
                }
            }
            dataCore.TempDataManager.Marks.Clear();
            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        /** <summary> <see cref="ItemWindowViewModel.MouseEnterExecute"/>を参照してください. </summary> */
        protected override void MouseEnterExecute() { RefreshItems(false, true); }

        /** <summary> <see cref="ItemWindowViewModel.MouseDoubleClickExecute"/>を参照してください. </summary> */
        protected override void MouseDoubleClickExecute()
        {
            // A double click can trigger any of the five operations, while a single click
            // (SelectionChangedExecute) supports only Select and HighLight. Values without a case
            // do nothing.
            switch (DoubleClickActionType.ToBitType())
            {
                case ObjectWindowActionType.BitType.Select: Select(); break;
                case ObjectWindowActionType.BitType.HighLight: HighLight(); break;
                case ObjectWindowActionType.BitType.Pan: Pan(); break;
                case ObjectWindowActionType.BitType.Move: Move(); break;
                case ObjectWindowActionType.BitType.ContinuouslyMove: ContinuouslyMove(); break;
                case ObjectWindowActionType.BitType.None: break;
            }
        }

        /** <summary> <see href="ItemWindowViewModel.SelectionChangedExecute"/>を参照してください. </summary> */
        protected override void SelectionChangedExecute()
        {
            switch (ClickActionType.ToBitType())
            {
                case ObjectWindowActionType.BitType.Select: Select(); break;
                case ObjectWindowActionType.BitType.HighLight: HighLight(); break;
                case ObjectWindowActionType.BitType.None: break;
            }
        }

        /** <summary> <see href="ItemWindowViewModel.ClickActionSelectionChangedExecute"/>を参照してください. </summary> */
        protected override void ClickActionSelectionChangedExecute() { CurrentDataCore?.CommandManager.Commands.Select.Exucecute(); }

        /** <summary> <see href="ItemWindowViewModel.DoubleClickActionSelectionChangedExecute"/>を参照してください. </summary> */
        protected override void DoubleClickActionSelectionChangedExecute() { CurrentDataCore?.CommandManager.Commands.Select.Exucecute(); }

        /** <summary> <see href="ItemWindowViewModel.FilterKeyDownExecute"/>を参照してください. </summary> */
        protected override void FilterKeyDownExecute() { Dofilter(); }

        /** <summary> <see href="ItemWindowViewModel.FilterLostFocusExecute"/>を参照してください. </summary> */
        protected override void FilterLostFocusExecute() { Dofilter(); }

        /** <summary> <see href="ItemWindowViewModel.FilterSelectionChangedExecute"/>を参照してください. </summary> */
        protected override void FilterSelectionChangedExecute() { RefreshItems(true, true); }

        /** <summary> ヘッダー用文字列の取得. </summary> <returns> ヘッダー用文字列を返します. </returns> */
        protected override List<string> GetHeader()
        {
            List<string> headers = new List<string>();
            ItemWindowType type = CurrentType;
            if ((object)type == null) return headers;
            // Each of the seven listed types takes its column names from LoadAttribute; any other
            // type yields an empty header list.
            switch (type.ToBitType())
            {
                case ItemWindowType.BitType.PcbConnectionPoint:
                case ItemWindowType.BitType.PcbPadStack:
                case ItemWindowType.BitType.ViaStack:
                case ItemWindowType.BitType.FootPrint:
                case ItemWindowType.BitType.Route:
                case ItemWindowType.BitType.Net:
                case ItemWindowType.BitType.AssemblyArea:
                    foreach (var attribute in LoadAttribute(type)) { headers.Add(attribute); }
                    break;
                default: break;
            }
            return headers;
        }

        /** <summary> アイテムの取得. </summary> <returns> アイテムを返します. </returns> */
        protected override ObservableCollection<ItemWindowDataParameterAccesser> GetItem()
        {
            IPCBDataCore dataCore = CurrentDataCore;
            // Returns null, not an empty collection, when there is no PCB document or no current
            // type.
            if ((object)dataCore == null) return null;
            ItemWindowType type = CurrentType;
            if ((object)type == null) return null;
            ObservableCollection<ItemWindowDataParameterAccesser> items = new ObservableCollection<ItemWindowDataParameterAccesser>();
            IEnumerable<int> ids = null;
            switch (type.ToBitType())
            {
                case ItemWindowType.BitType.PcbConnectionPoint: ids = dataCore.DataManager.Objects.ConnectionPointIDs; break;
                case ItemWindowType.BitType.PcbPadStack: ids = dataCore.DataManager.Objects.AllPadStackIDs; break;
                case ItemWindowType.BitType.ViaStack: ids = dataCore.DataManager.Objects.ViaStackIDs; break;
                // Routes combine the straight, arc and poly route ID sets into one list.
                case ItemWindowType.BitType.Route: ids = dataCore.DataManager.Objects.RouteIDs.Concat(dataCore.DataManager.Objects.ArcRouteIDs).Concat(dataCore.DataManager.Objects.PolyRouteIDs); break;
                case ItemWindowType.BitType.FootPrint: ids = dataCore.DataManager.Objects.SymbolIDs; break;
                // Assembly areas are collected from the inner objects of every footprint, and
                // ToArray takes a snapshot of their IDs.
                case ItemWindowType.BitType.AssemblyArea: ids = dataCore.DataManager.Objects.FootPrints.SelectMany(foot => foot.SharedInnerObjects.AssemblyAreaIDs).ToArray(); break;
                case ItemWindowType.BitType.Net:
                    // One row is produced per net, carried by the net's first object. Dummy or
                    // empty net names and nets without objects are skipped, so a net with 4
                    // objects gives one row and a net with 0 objects gives none.
                    foreach (string netName in dataCore.DataManager.Objects.NetObjects.Keys)
                    {
                        if (String_.IsDummyNetOrEmptyNet(netName)) continue;
                        if (dataCore.DataManager.Objects.NetObjects[netName].Count == 0) continue;
                        var first = dataCore.DataManager.Objects.NetObjects[netName].First();
                        items.Add(new PCBDataParameterAccesser(dataCore.DocumentPath, dataCore.DoucmentName, GetUnitType(), first));
                    }
                    break;
                case ItemWindowType.BitType.DeclarationArrow: break;
                case ItemWindowType.BitType.Comment: break;
                default: break;
            }
            if (ids != null)
            {
                foreach (int id in ids)
                {
                    // Every ID from the chosen set is read straight from the object table with no
                    // existence check.
                    AbstractData obj = dataCore.DataManager.Objects[id];
                    items.Add(new PCBDataParameterAccesser(dataCore.DocumentPath, dataCore.DoucmentName, GetUnitType(), obj));
                }
            }
            return items;
        }

        /** <summary> <see href="ItemWindowViewModel.GetBreath"/>を参照してください. </summary> */
        protected override long GetBreath()
        {
            long defaultBreath = ItemWindowViewModel.CATETAKER_BREATH_SHADOW_DEFAUTL;
            IPCBDataCore dataCore = CurrentDataCore;
            // With no PCB document the cast yields null, and the default breath is returned.
            return ((IPCBDataCoreInfo)dataCore)?.Catetaker.Breath ?? defaultBreath;
        }

        /** <summary> <see href="ItemWindowViewModel.GetUnitType"/>を参照してください. </summary> */
        protected override UnitType GetUnitType()
        {
            UnitType defaultUnit = UnitType.mil;
            var dataCore = CurrentDataCore;
            // Falls back to mil when there is no PCB document.
            return dataCore?.Environment.Unit.ToUnitType() ?? defaultUnit;
        }

        /// <summary>
        /// Adds a selection handle for each object that PCBSelectFilterConfig accepts for the
        /// current command type; rejected objects are silently skipped. The parameter named window
        /// receives the data core.
        /// </summary>
        private void _select_objects(IPCBDataCore window, IEnumerable<AbstractData> objs)
        {
            using (window.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                foreach (AbstractData item in objs)
                {
                    if (AbstractConfig.PCBSelectFilterConfig.CanSelect(window, window.CommandManager.CurrentType, item))
                    {
                        window.TempDataManager.AddHandle(item);
                    }
                }
            }
        }

        public override void Dispose()
        {
            // Detaches the handler added in AddEventListener before the base class disposes.
            this.PropertyChanged -= _view_model_property_changed;
            base.Dispose();
        }
    }
}
