/*
 * Edits the route part of a PCB design rule: per-class via stack lists plus per-layer trace
 * thickness and smoothing values, held in a shared RouteViewModel. The via list UI
 * (ctlViaStackList) is bound to ViewModel.ViaStacks. Add, delete, edit, copy, paste and move run
 * as routed commands or keys and change that collection. Changing the target class or layer makes
 * FixToSetting write the collection and layer values back into the RouteSetting objects. Selecting
 * a via stack makes ReadFromSetting reload them. DoOK validates, flushes once more with
 * FixToSetting, then replaces the rule's Assign, Class and Setting lists and saves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using System.Windows.Input;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// RouteSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class RouteSettingPanel : AbstractDRSettingPanel, IPanelRelatedNet, IDisposable
    {
        /// <summary>
        /// Route rule of the live PCB environment; DoOK clears and refills its Assign, Class and
        /// Setting lists from the view model.
        /// </summary>
        RouteRule _rule;
        /// <summary>
        /// Cloned environment used by the preview and the via stack dialogs, so the visibility
        /// switches set in Initialize do not reach the live environment.
        /// </summary>
        PCBEnvironment _pcbEnvironment;
        private RouteViewModel viewModel;
        public RouteViewModel ViewModel
        {
            get { return viewModel; }
            private set { viewModel = value; }
        }

        /// <summary>
        /// Static, so every RouteSettingPanel instance reads and writes the same value; the
        /// SelectedIndex property raises no change notification.
        /// </summary>
        private static int _selectedIndex;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
            }
        }

        public override string Name { get { return LM.GetResource(LM.String._PanelName_Route);} }
        public override List<string> TargetElements { get { return TargetElements_static; } }
        /// <summary>
        /// Builds a new list on every get, so callers never share or mutate one instance.
        /// </summary>
        public static List<string> TargetElements_static { get { return new List<string>() { "" };} }

        /// <summary>
        /// The view passed in must be a RouteViewModel: the cast yields null otherwise, and
        /// AddEventlisner then subscribes to ViewModel.PropertyChanged.
        /// </summary>
        public RouteSettingPanel(IPCBDataCore pcb, NetClassRuleCommonViewModel view)
            : base(pcb)
        {
            InitializeComponent();
            _rule = pcb.Environment.DesignRule.Route;
            // The base class's NetClassViewModel and this panel's ViewModel point at the same
            // object, so the base and this panel work on one state.
            NetClassViewModel = this.ViewModel = view as RouteViewModel;
            Initialize();
            AddEventlisner();
            // The panel is its own DataContext, so XAML reaches the data through the ViewModel
            // property and the command properties.
            this.DataContext = this;
        }

        private void Initialize()
        {
            // Both child controls get the same view model instance, so their edits and this
            // panel's via list share one state.
            ctlEditSetting.Initalize(ViewModel);

            ctlStratifiedSetting.Initalize(_pcb.Environment, ViewModel);
            this.RecalcColumn(ctlColumnGridView);

            // The clone must be taken before the next two lines, which force inner pads and every
            // layer visible for the preview only.
            _pcbEnvironment = _pcb.Environment.Clone() as PCBEnvironment;

            _pcbEnvironment.DesignRule.VisibleInnerPad = true;
            _pcbEnvironment.LayerSetting.SetAllVisible();

            ctlPreview.Environment = _pcbEnvironment;

        }

        private void AddEventlisner()
        {
            // Commands are created per instance with localized labels; the second argument is the
            // command name.
            AddViaCommand = new RoutedUICommand(LM.GetResource(LM.Menus._MainFrame_AddVia), "AddVia", typeof(RouteSettingPanel));
            DeleteViaCommand = new RoutedUICommand(LM.GetResource(LM.Menus._MainFrame_DeleteVia), "DeleteVia", typeof(RouteSettingPanel));
            EditViaCommand = new RoutedUICommand(LM.GetResource(LM.Menus._MainFrame_EditVia), "EditVia", typeof(RouteSettingPanel));
            CopyViaCommand = new RoutedUICommand(LM.GetResource(LM.Menus._MainFrame_CopyVia), "CopyVia", typeof(RouteSettingPanel));
            PasteViaCommand = new RoutedUICommand(LM.GetResource(LM.Menus._MainFrame_PasteVia), "PasteVia", typeof(RouteSettingPanel));
            MoveUpViaCommand = new RoutedUICommand(LM.GetResource(LM.Menus._MainFrame_MoveUpVia), "MoveUpVia", typeof(RouteSettingPanel));
            MoveDownViaCommand = new RoutedUICommand(LM.GetResource(LM.Menus._MainFrame_MoveDownVia), "MoveDownVia", typeof(RouteSettingPanel));

            // CopyViaCommand gets no CanExecute handler, so it stays enabled even with nothing
            // selected, and DoCopyVia then copies an empty selection.
            this.CommandBindings.Add(new CommandBinding(AddViaCommand, (sender, args) => { this.DoAddVia(); }, OnCanExecuteAddVia));
            this.CommandBindings.Add(new CommandBinding(DeleteViaCommand, (sender, args) => { this.DoDeleteVia(); }, OnCanExecuteDeleteVia));
            this.CommandBindings.Add(new CommandBinding(EditViaCommand, (sender, args) => { this.DoEditVia(); }, OnCanExecuteEditVia));
            this.CommandBindings.Add(new CommandBinding(CopyViaCommand, (sender, args) => { this.DoCopyVia(); }));
            // Paste reads ViewModel.TempVias, the list that DoCopyVia fills.
            this.CommandBindings.Add(new CommandBinding(PasteViaCommand, (sender, args) => { this.DoPasteVia(ViewModel.TempVias); }, OnCanExecutePasteVia));
            this.CommandBindings.Add(new CommandBinding(MoveUpViaCommand, (sender, args) => { this.DoMoveUpVia(); }, CanMoveUpVia));
            this.CommandBindings.Add(new CommandBinding(MoveDownViaCommand, (sender, args) => { this.DoMoveDownVia(); }, CanMoveDownVia));

            this.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Both child controls share one handler, which forwards their property names as this
            // panel's own changes.
            ctlEditSetting.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ctlEditNetClass_PropertyChanged);
            ctlStratifiedSetting.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ctlEditNetClass_PropertyChanged);

            ctlViaStackList.MouseDoubleClick += ctlViaStackList_MouseDoubleClick;
            ctlViaStackList.SelectionChanged += ctlViaStackList_SelectionChanged;
            ctlViaStackList.KeyDown += ctlViaStackList_KeyDown;

            // Selecting the first item on load fires SelectionChanged, so the preview shows a via
            // stack at once.
            this.Loaded += (object a, System.Windows.RoutedEventArgs b) =>
            {
                if (ctlViaStackList.Items.Count > 0) { ctlViaStackList.SelectedIndex = 0; }
            };

        }

        private void ctlViaStackList_KeyDown(
            object sender,
            KeyEventArgs e)
        {
            // Modifiers are compared for exact equality below, so Ctrl+Shift+C or Ctrl+Alt+V do
            // nothing.
            ModifierKeys modifier = Keyboard.Modifiers;
            Key key = e.Key;

            switch (key)
            {
                // Keys call the Do methods directly and skip the CanExecute handlers; DoDeleteVia
                // and DoPasteVia do their own empty checks.
                case Key.Delete:
                    this.DoDeleteVia();
                    break;
                case Key.C:
                    if (modifier == ModifierKeys.Control) { this.DoCopyVia(); }
                    break;
                case Key.V:
                    if (modifier == ModifierKeys.Control) { this.DoPasteVia(ViewModel.TempVias); }
                    break;
                default:
                    break;
            }
        }

        private void ctlViaStackList_SelectionChanged(
            object sender,
            SelectionChangedEventArgs e)
        {
            {
                // Remove previous items
                ctlPreview.DataManager.Clear();

                // With several items selected, only SelectedItem, the first selected, is shown in
                // the preview.
                if (ctlViaStackList.SelectedItem is NotifyPair<string, ViaStack> value)
                {
                    value.Type2.SharedNetName = value.Type2.SharedNetName.ToStringOrEmpty();
                    ctlPreview.DataManager.Objects.Add(value.Type2);
                }
            }

            // Fit runs even when the preview was just cleared and nothing was added.
            ctlPreview.Fit();
        }

        private void ctlViaStackList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.DoEditVia();
        }

        private void ctlEditNetClass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsAvailable changes from the child controls are not forwarded; ColumnHeader_Click
            // raises that name itself.
            if (e.PropertyName == nameof(ViaStack.IsAvailable))
            {
                return;
            }
            this.OnPropertyChanged(e.PropertyName);
        }
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A class or layer change writes the edited values back with FixToSetting. A via stack
            // selection reloads them with ReadFromSetting. ViaStacks and TempVias changes are
            // dropped. Any other name is re-raised as this panel's change.
            switch (e.PropertyName)
            {
                case RouteViewModel.TargetClassProperty:
                    FixToSetting();
                    break;
                case RouteViewModel.SelecedLayerNoProperty:
                    FixToSetting();
                    QuickCheckBox.Dispose("Visibility");
                    break;
                case "SelectedViaStack":
                    ReadFromSetting();
                    break;
                case RouteViewModel.ViaStacksProperty:
                case nameof(RouteViewModel.TempVias):
                    break;
                default:
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }

        public RoutedUICommand AddViaCommand { get; set; }
        public RoutedUICommand DeleteViaCommand { get; set; }
        public RoutedUICommand EditViaCommand { get; set; }
        public RoutedUICommand CopyViaCommand { get; set; }
        public RoutedUICommand PasteViaCommand { get; set; }
        public RoutedUICommand MoveUpViaCommand { get; set; }
        public RoutedUICommand MoveDownViaCommand { get; set; }

        private void DoAddVia()
        {
            // The dialog receives the cloned environment, not the live one.
            PCBEditViaStackDialog dialog = new PCBEditViaStackDialog(_pcbEnvironment, PCBEditViaStackDialog_ExceptionType.Route);
            bool? b = dialog.ShowDialog();
            // A null result from ShowDialog counts as cancel, since GetValueOrDefault returns
            // false for it.
            if (b.GetValueOrDefault())
            {
                bool containingFlag = false;
                ViaStack viaStack = dialog.PreviewObject;
                string itemName = viaStack.ViewName(ViewModel.CurrentUnit.ToUnitType());
                // A duplicate is any existing stack for which IsSame returns true under the
                // current unit; for a duplicate, nothing is added and an error dialog is shown.
                foreach (var via in ViewModel.ViaStacks) { if (via.Type2.IsSame(viaStack, ViewModel.CurrentUnit.ToUnitType())) { containingFlag = true; break; } }
                if (containingFlag == false)
                {
                    ViewModel.ViaStacks.Add(new NotifyPair<string, ViaStack>(itemName, viaStack));
                    // The new item is at the end, so selecting Count - 1 selects it and refreshes
                    // the preview.
                    ctlViaStackList.SelectedIndex = ViewModel.ViaStacks.Count - 1;
                    // Every list edit (add, delete, edit, paste, move) raises this same literal
                    // name on the panel.
                    this.OnPropertyChanged("ViaStacksPropertyName");
                }
                else
                {
                    MessageDialog.Show(LM.GetResource(LM.Message.AlreadyExistViaStack), MessageDialog_CaptionType.Error);
                }
            }
        }
        private void DoDeleteVia()
        {
            // SelectedItems is copied into a list first, because removing from ViaStacks changes
            // SelectedItems, and enumerating a collection while it changes throws.
            if (ctlViaStackList.SelectedItems == null) { return; }
            var delete = ctlViaStackList.SelectedItems;
            // The index is taken before removal; GetSelectedIndex gets it with the new item count
            // to pick the selection after the delete.
            int selectedIndex = ctlViaStackList.SelectedIndex;

            List<NotifyPair<string, ViaStack>> deleteTargetList = new List<NotifyPair<string, ViaStack>>();
            foreach (var viaStack in delete) { deleteTargetList.Add(viaStack as NotifyPair<string, ViaStack>); }
            foreach (var viaStack in deleteTargetList)
            {
                ViewModel.ViaStacks.Remove(viaStack);
            }

            ctlViaStackList.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, ctlViaStackList.Items.Count);
            this.OnPropertyChanged("ViaStacksPropertyName");
        }

        private void DoEditVia()
        {
            var rootedSelectedVia = ctlViaStackList.SelectedItem as NotifyPair<string, ViaStack>;
            if (rootedSelectedVia == null) { return; }
            var selectedVia = rootedSelectedVia ;

            PCBEditViaStackDialog dialog = new PCBEditViaStackDialog(_pcbEnvironment, PCBEditViaStackDialog_ExceptionType.Route, selectedVia.Type2);
            bool? b = dialog.ShowDialog();
            if (b.GetValueOrDefault())
            {
                bool containingFlag = false;
                // Counts the items before the first IsSame match. For example, list [A, B, C] with
                // a dialog result equal to B gives 1. If B was the edited item (selected index 1),
                // that is not an error, and the list is left as it was.
                int sameAttributeIndex = 0;
                ViaStack viaStack = dialog.PreviewObject;
                foreach (var pair in ViewModel.ViaStacks)
                {
                    if (pair.Type2.IsSame(viaStack, ViewModel.CurrentUnit.ToUnitType())) 
                    {
                        containingFlag = true;
                        break; 
                    }else {
                        sameAttributeIndex++;
                    }
                }
                if (containingFlag == false)
                {
                    // The edited pair is found by a search rather than from SelectedIndex.
                    // RemoveAt followed by Insert at the same index keeps the order and gives the
                    // pair a name built from the new values.
                    int index = -1;
                    for (int i = 0; i < ViewModel.ViaStacks.Count; i++)
                    {
                        if (ViewModel.ViaStacks[i] == selectedVia)
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index >= 0)
                    {
                        ViewModel.ViaStacks.RemoveAt(index);
                        NotifyPair<string, ViaStack> newItem = new NotifyPair<string, ViaStack> (viaStack.ViewName(ViewModel.CurrentUnit.ToUnitType()), viaStack);
                        ViewModel.ViaStacks.Insert(index, newItem);
                        ctlViaStackList.SelectedItem = newItem;
                    }
                    // Raised whether or not the edited pair was found.
                    this.OnPropertyChanged("ViaStacksPropertyName");
                }
                else {
                    if (ctlViaStackList.SelectedIndex != sameAttributeIndex)
                    {
                        MessageDialog.Show(LM.GetResource(LM.Message.AlreadyExistViaStack), MessageDialog_CaptionType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// The clipboard gets new pairs holding Clone results, not the list's own ViaStack objects.
        /// Editing a listed item after the copy does not change what is pasted.
        /// </summary>
        private void DoCopyVia()
        {
            ViewModel.FixSetting();

            ViewModel.TempVias.Clear();
            foreach (NotifyPair<string, ViaStack> p in ctlViaStackList.SelectedItems)
            {
                NotifyPair<string, ViaStack> pair = new NotifyPair<string, ViaStack>(p.Type1, p.Type2.Clone() as ViaStack);
                ViewModel.TempVias.Add(pair);
            }
        }

        /// <summary>
        /// Null or empty clipboards return with nothing added. Each clipboard entry is cloned again
        /// here, so the TempVias entries never go into the list themselves, and pasting twice adds
        /// separate objects.
        /// </summary>
        protected virtual void DoPasteVia(Collection<NotifyPair<string, ViaStack>> tempCollection)
        {
            if (tempCollection == null)
            {
                return;
            }
            if (tempCollection.Count < 1)
            {
                return;
            }

            // Copy item specification
            foreach (NotifyPair<string, ViaStack> item in tempCollection)
            {
                NotifyPair<string, ViaStack> pair = new NotifyPair<string, ViaStack>(item.Type1, item.Type2.Clone() as ViaStack);

                // Check and change parameter name
                pair.Type1 = GetUniqeParameterName(pair.Type2);

                ViewModel.ViaStacks.Add(pair);
            }
            // Select last item
            ctlViaStackList.SelectedIndex = ViewModel.ViaStacks.Count - 1;

            this.OnPropertyChanged("ViaStacksPropertyName");
        }

        private void DoMoveUpVia()
        {
            var selected = ctlViaStackList.SelectedIndex;
            if (selected > 0)
            {
                // Arguments evaluate left to right, so the call moves from the old index to the
                // old index minus one; for example, index 3 gives Move(3, 2).
                ViewModel.ViaStacks.Move(selected, --selected);

                this.OnPropertyChanged("ViaStacksPropertyName");
            }
        }

        private void DoMoveDownVia()
        {
            var selected = ctlViaStackList.SelectedIndex;
            // For example, with 4 items, index 2 gives Move(2, 3), and index 3 is refused because
            // 4 < 4 fails.
            if (selected + 1 < ViewModel.ViaStacks.Count)
            {
                ViewModel.ViaStacks.Move(selected, ++selected);

                this.OnPropertyChanged("ViaStacksPropertyName");
            }
        }

        private void OnCanExecuteAddVia(object sender, CanExecuteRoutedEventArgs args)
        {
            // Adding only needs the list to exist.
            args.CanExecute = ViewModel.ViaStacks != null;
        }

        private void OnCanExecuteDeleteVia(object sender, CanExecuteRoutedEventArgs args)
        {
            // Delete and Edit need a selected item.
            args.CanExecute = ViewModel.ViaStacks != null && ctlViaStackList.SelectedItem != null;
        }

        private void OnCanExecuteEditVia(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ViewModel.ViaStacks != null && ctlViaStackList.SelectedItem != null;
        }

        private void OnCanExecutePasteVia(object sender, CanExecuteRoutedEventArgs args)
        {
            // Paste is enabled only after a copy has put at least one pair into TempVias.
            args.CanExecute = ViewModel.TempVias != null && ViewModel.TempVias.Count > 0;
        }

        private void CanMoveUpVia(object sender, CanExecuteRoutedEventArgs args)
        {
            // Moving needs exactly one selected item that is not the first; MoveDown likewise
            // needs one that is not the last.
            args.CanExecute = ctlViaStackList.SelectedItems.Count == 1 && (ctlViaStackList.SelectedIndex > 0);
        }

        private void CanMoveDownVia(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlViaStackList.SelectedItems.Count == 1 && (ctlViaStackList.SelectedIndex < ViewModel.ViaStacks.Count - 1);
        }

        /// <summary>
        /// Finds a Description suffix for which no listed stack reports IsSame. Count 0 tries the
        /// stack as it is. Each match bumps count, sets Description to the base plus the count
        /// ("1", "2", ...), and rescans the whole list. The loop ends only after a full pass
        /// without a match. It leaves the final Description on newViaStack and returns its view
        /// name.
        /// </summary>
        private string GetUniqeParameterName(ViaStack newViaStack)
        {
            int count = 0;
            string baseDescription = newViaStack.Description;
            string viewName = newViaStack.ViewName(ViewModel.CurrentUnit.ToUnitType());

            bool isDuplicated = true;
            while (isDuplicated)
            {
                isDuplicated = false;
                foreach (var pair in ViewModel.ViaStacks)
                {
                    if (count == 0)
                    { viewName = newViaStack.ViewName(ViewModel.CurrentUnit.ToUnitType()); }
                    else
                    {
                        newViaStack.Description = baseDescription + count.ToString();
                        viewName = newViaStack.ViewName(ViewModel.CurrentUnit.ToUnitType());
                    }
                    if (pair.Type2.IsSame(newViaStack, ViewModel.CurrentUnit.ToUnitType()))
                    {
                        count++;
                        isDuplicated = true;
                        break;
                    }
                }
            }
            return viewName;
        }

        /// <summary>
        /// Pushes the view model into the settings. The target class gets the view model's own
        /// ViaStack objects in list order. Every other setting gets Clone(true) copies in the same
        /// order, each keeping that setting's old IsAvailable when view names match. For example,
        /// if another setting had "A" unavailable, its new copy of "A" stays unavailable, while a
        /// stack it never had takes the availability of the source.
        /// </summary>
        private void FixToSetting()
        {
            if (ViewModel.TargetClass == null) { return; }
            RouteSetting m_routeSetting = ViewModel.TargetClass as RouteSetting;

            int renameFirstLayerNo = ViewModel.SelecedLayerNo;

            m_routeSetting.ViaStacks.Clear();
            foreach (var via in ViewModel.ViaStacks) { m_routeSetting.ViaStacks.Add(via.Type2); }

            // 親以外の Route set に対する設定反映
            foreach (RouteSetting setting in ViewModel.Settings)
            {
                if (!m_routeSetting.Equals(setting))
                {
                    List<ViaStack> Items = setting.ViaStacks.ToList();
                    setting.ViaStacks.Clear();
                    foreach (var viaStackPair in ViewModel.ViaStacks)
                    {
                        ViaStack newViaStackParent = viaStackPair.Type2.Clone(true) as ViaStack;
                        foreach (var item in Items)
                        {
                            if (newViaStackParent.ViewName(ViewModel.CurrentUnit.ToUnitType()) == item.ViewName(ViewModel.CurrentUnit.ToUnitType()))
                            {
                                newViaStackParent.IsAvailable = item.IsAvailable;
                            }
                        }
                        setting.ViaStacks.Add(newViaStackParent);
                    }
                }
            }

            // Thickness and smoothing are written only to the first layer entry matching
            // SelecedLayerNo; other layers keep their values.
            foreach (RouteSettingLayerSetting layerSetting in m_routeSetting.LayerSetting)
            {
                if (renameFirstLayerNo == layerSetting.Layer)
                {
                    layerSetting.Thickness.Min = ViewModel.MinThickness;
                    layerSetting.Thickness.Default = ViewModel.DefaultThickness;
                    layerSetting.Thickness.Max = ViewModel.MaxThickness;

                    layerSetting.Smoothing.EnableSmoothing = ViewModel.EnableSmoothing;
                    layerSetting.Smoothing.ShapeType = ViewModel.SmoothingShapeType;
                    layerSetting.Smoothing.DiameterRate = ViewModel.SmoothingDiameterRate;
                    layerSetting.Smoothing.LengthRate = ViewModel.SmoothingLengthRate;

                    break;
                }
            }
        }

        /// <summary>
        /// Reloads the view model from the target class, the reverse of FixToSetting. The pairs
        /// wrap the setting's own ViaStack objects, so availability toggles in the list act
        /// directly on that setting.
        /// </summary>
        private void ReadFromSetting()
        {
            int renameFirstLayerNo = ViewModel.SelecedLayerNo;

            if (ViewModel.TargetClass == null) { return; }
            RouteSetting m_routeSetting = ViewModel.TargetClass as RouteSetting;

            // The section from CreateSection_NoneRaisePropertyChanged covers the reload and the
            // selection reset and ends when the block exits.
            using (CreateSection_NoneRaisePropertyChanged())
            {
                ViewModel.ViaStacks.Clear();
                foreach (var item in m_routeSetting.ViaStacks)
                {
                    ViewModel.ViaStacks.Add(new NotifyPair<string, ViaStack>(item.ViewName(ViewModel.CurrentUnit.ToUnitType()), item));
                }
                foreach (var layerSetting in m_routeSetting.LayerSetting)
                {
                    if (layerSetting.Layer == renameFirstLayerNo)
                    {
                        ViewModel.MinThickness = layerSetting.Thickness.Min;
                        ViewModel.DefaultThickness = layerSetting.Thickness.Default;
                        ViewModel.MaxThickness = layerSetting.Thickness.Max;

                        ViewModel.EnableSmoothing = layerSetting.Smoothing.EnableSmoothing;
                        ViewModel.SmoothingShapeType = layerSetting.Smoothing.ShapeType;
                        ViewModel.SmoothingDiameterRate = layerSetting.Smoothing.DiameterRate;
                        ViewModel.SmoothingLengthRate = layerSetting.Smoothing.LengthRate;
                        break;
                    }
                }
                ctlViaStackList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the tab at index 2 and selects in ctlEditSetting the setting that
        /// ViewModel.GetSetting returns for the net name.
        /// </summary>
        public void SetNetName(string netName)
        {
            ctlTab.SelectedIndex = 2;
            ctlEditSetting.ctlSettingList.SelectedItem = ViewModel.GetSetting(netName);
        }

        /// <summary>
        /// Toggles all availability checkboxes: if any stack is unavailable, all become available;
        /// otherwise all become unavailable. For example, [on, off, on] becomes all on, and [on,
        /// on] becomes all off. An empty list changes nothing.
        /// </summary>
        private void ColumnHeader_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            bool isCheckedAll = false;

            foreach (NotifyPair<string, ViaStack> viaStack in ViewModel.ViaStacks)
            {
                if (viaStack.Type2.IsAvailable == false)
                {
                    isCheckedAll = true;
                }
            }
            foreach (NotifyPair<string, ViaStack> viaStack in ViewModel.ViaStacks)
            {
                viaStack.Type2.IsAvailable = isCheckedAll;
            }
            this.OnPropertyChanged(nameof(ViaStack.IsAvailable));
        }

        private void ctlVisibleCheck_ClickedChanged(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            this.OnPropertyChanged("Visibility");
        }

        /// <summary>
        /// Requires Min &lt;= Default &lt;= Max, with equality allowed; for example, Min 0.10 with
        /// Default 0.08 fails. Only the values currently in the view model, those of the selected
        /// layer, are checked.
        /// </summary>
        public override bool CanDoOK()
        {
            if (ViewModel.DefaultThickness < ViewModel.MinThickness)
            {
                MessageDialog.Show(LM.GetResource(LM.Message.Invalid_Value), MessageDialog_CaptionType.Error);
                return false;
            }
            if (ViewModel.MaxThickness < ViewModel.DefaultThickness)
            {
                MessageDialog.Show(LM.GetResource(LM.Message.Invalid_Value), MessageDialog_CaptionType.Error);
                return false;
            }
            return true;
        }

        public override bool DoOK()
        {
            if (CanDoOK() == false)
            { return false; }

            // Flushes the edits of the current class and layer into the settings before those
            // settings are copied into the rule.
            FixToSetting();

            // Assign
            {
                _rule.Assign.Clear();
                _rule.Assign.AddRange(ViewModel.Assigns);
            }
            {
                _rule.Class.Clear();
                _rule.Class.AddRange(ViewModel.Classes);
            }

            {
                _rule.Setting.Clear();
                // Each setting is cast to RouteSetting as it is added to the rule.
                foreach (var setting in ViewModel.Settings) { _rule.Setting.Add(setting as RouteSetting); }
            }
            // The result of SaveDefault becomes the result of DoOK.
            return SaveDefault();
        }
        /// <summary>
        /// Unhooks every handler added in AddEventlisner and drops the view model and the preview.
        /// Removing through new delegate instances works because delegates compare equal when their
        /// target and method match.
        /// </summary>
        public void Dispose()
        {
            QuickCheckBox.Dispose("Current");

            if (ViewModel != null)
            {
                ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                ViewModel.SafeDispose(false);
                ViewModel = null;
            }

            ctlEditSetting.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ctlEditNetClass_PropertyChanged);
            ctlStratifiedSetting.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ctlEditNetClass_PropertyChanged);

            ctlViaStackList.MouseDoubleClick -= ctlViaStackList_MouseDoubleClick;
            ctlViaStackList.SelectionChanged -= ctlViaStackList_SelectionChanged;
            ctlViaStackList.KeyDown -= ctlViaStackList_KeyDown;

            // Clearing the bindings detaches the command handlers, which capture this panel.
            this.CommandBindings.Clear();

            ctlPreview.SafeDispose(false);
            ctlPreview = null;
        }
    }
}
