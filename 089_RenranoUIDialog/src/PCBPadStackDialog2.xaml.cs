/*
 * Lets the user edit an existing pad stack or, when none is passed, set up a new one for
 * placement, with a live preview and per-layer pad shapes. The constructor picks the mode, clones
 * the environment for the preview, loads drill values from the stack and builds the layer list
 * under one shared filter. Drill properties, the chip/through-hole choice and the arrangement
 * values in WindowConfig all feed Refresh, which writes a drill into the target stack and rebuilds
 * the preview; DisableRefresh stops re-entry. Shapes move between layer entries through
 * PCBClipboard copy, cut and paste, thermal values are synced per layer with the view model, and
 * DoOk validates before storing the copper-connect choice.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using AbstractData = Renrano.Data.PCB.AbstractData;
using DataDictionary = Renrano.Data.PCB.DataDictionary;

namespace Renrano.UI.Dialog
{
    public partial class PCBPadStackDialog2 : RenranoWindow, Renrano.Interface.UI.Dialog.IPCBPadStackDialog2, Renrano.Interface.UI.IDialog, IDisposable, Renrano.Interface.UI.IFactoryProduct, INotifyPropertyChanged
    {
        #region Command & Resources & ViewModel

        /// <summary>
        /// Read from AbstractConfig.PinDialog on each access. Place mode starts from a clone of its
        /// DefaultPadStack and DoOk stores a clone back there. Refresh reads the arrangement values
        /// (PinCount, PinInterval, PinNoIncriment, VerticalSelectedIndex, SnapToCenter) from it,
        /// and IsMultiArrange reads and writes it directly.
        /// </summary>
        public Renrano.Data.Serialize.Config.PinDialogConfig WindowConfig => Renrano.Data.Serialize.Config.AbstractConfig.PinDialog;


        /// <summary>
        /// Created in InitializeEvent, so it stays null until the constructor reaches that call; it
        /// is bound to DoOk.
        /// </summary>
        public RoutedCommand OKCommand { get; set; }

        /// <summary>
        /// Created next to OKCommand in InitializeEvent and bound to DoCancel, with no can-execute
        /// handler.
        /// </summary>
        public RoutedCommand CancelCommand { get; set; }

        /// <summary>
        /// ビューモデルを採用できなかったデータに対応
        /// </summary>
        internal NetClassRuleCommonViewModel ViewModel { get; private set; }

        /// <summary>
        /// Holds one PadLayers group per physical layer plus the Inner group (layer -1), which
        /// CreateLayer inserts at index 1. Its default collection view and each group's Type2 view
        /// share the predicate from CreateFilter.
        /// </summary>
        public ObservableCollection<PadLayers> PadLayersList { get; private set; }

        /// <summary>
        /// 表示の更新を一時的に止める
        /// </summary>
        public StateCondition<bool> DisableRefresh { get; private set; }

        /// <summary>
        /// 配置モードか判定
        /// </summary>
        public bool IsPlaceMode { get; private set; }

        #endregion

        //ビュー取得用
        public PCBPadStackDialog2(Renrano.Interface.Manager.IPCBDataCore pcb) : this(pcb, null)
        {

        }

        /// <summary>
        /// Drill state shown before any stack data is applied. Both diameters default to 0.6 mm,
        /// converted by Mm2Du into design units. FromPadStack overwrites them only when the stack
        /// has a drill, so a chip stack keeps these values and switching it to through-hole starts
        /// from a round 0.6 mm drill.
        /// </summary>
        Renrano.Type.PCBItemType drillType = PCBItemType.RoundDrill;
        long drillDiameter = Utility.Converter.UnitConverterD.Mm2Du(0.6);
        long drillDiameterY = Utility.Converter.UnitConverterD.Mm2Du(0.6);
        /// <summary>
        /// Tolerances start at zero and plating at true. The Hide flags start false and are set per
        /// mode in the constructor.
        /// </summary>
        long plusTolerance; long minusTolerance; bool plated = true; bool hideNetName; bool hidePoint; bool hidePadNo; bool hidePadNoIncriment;
        bool hidePadAngle; bool hideMultiPlace; bool isFootprintPad;
        bool showAllLayers;

        Renrano.Interface.Manager.IPCBDataCore pcbDataCore;
        PadStack targetPadStack; string currentUnit;
        /// <summary>
        /// The entry whose shape was last cut. It stays set until the next paste, which clears that
        /// entry and empties the clipboard. A copy resets it, so an earlier cut then removes
        /// nothing.
        /// </summary>
        PadLayer cutPadLayer;

        /// <summary>
        /// Builds the dialog for either mode. When obj is null the dialog enters place mode and
        /// works on a clone of the configured default stack; otherwise it edits obj itself. The
        /// order of the closing steps matters: TargetClass must exist before ReadFromSetting, and
        /// events are subscribed only after targetPadStack is final, so in place mode they go to
        /// the clone.
        /// </summary>
        public PCBPadStackDialog2(Renrano.Interface.Manager.IPCBDataCore pcb, PadStack obj)
        {
            InitializeComponent();

            #region clear for reload
            // These are created before any property setter runs below, because the IsChip
            // notification calls RefreshView, which walks PadLayersList.
            pcbDataCore = pcb;
            targetPadStack = obj;
            ViewModel = new NetClassRuleCommonViewModel(ctlPreview.Environment, new Renrano.Data.PCB.CopperConnectRule());
            PadLayersList = new ObservableCollection<PadLayers>();
            DisableRefresh = new StateCondition<bool>(false);
            #endregion
            // The stratified-setting control gets the board's own environment rather than the
            // preview clone, together with the view model whose layer changes drive the thermal
            // sync.
            ctlStratifiedSetting.Initalize(pcb.Environment, ViewModel);
            // The net-name choices come from the board's objects, cast to DataDictionary to get
            // the sorted list.
            ctlNetName.Initalize((pcb.DataManager.Objects as DataDictionary).GetSortedNetNames());
            ctlThermal.IsVisibleImage = false;

            if (targetPadStack == null)
            {
                //配置モード用のフィルタ化された配線層情報
                PCBEnvironment tmp_for_place = (pcb.Environment.Clone() as PCBEnvironment);
                // The environment is cloned, so forcing inner pads and every layer visible changes
                // only the preview and not the board.
                tmp_for_place.DesignRule.VisibleInnerPad = true;
                tmp_for_place.LayerSetting.SetAllVisible();
                ctlPreview.Environment = tmp_for_place;
                CurrentUnit = tmp_for_place.Unit;
                IsPlaceMode = true;
                // The stack worked on is a clone of the configured default; obj2, obj and
                // targetPadStack all refer to that same clone.
                PadStack obj2 = targetPadStack = obj = (WindowConfig.DefaultPadStack.Clone(true) as PadStack);

                //クリアするプロパティ
                if (pcb.CommandManager.EditType == EditType.FootPrint)
                {
                    // In the footprint editor a new pad has no net and no point field. The
                    // pin-number increment stays hidden unless multiple arrangement is already
                    // switched on.
                    HideNetName = true;
                    HidePoint = true;
                    HidePadNoIncriment = !WindowConfig.IsMultiArrange;

                    //足跡内部のPadは必ずNullが初期値になる
                    obj2.NetName = string.Empty;
                    //足跡内部の0以外かつ被っていない数字をSet
                    var netnos = new HashSet<string>();
                    // Finds the smallest positive number not yet used as a pin number by any pad
                    // stack. For example, with pins "1", "2" and "4" the loop passes 1 and 2 and
                    // stops at 3, so the new pad gets "3". Non-numeric pins such as "A1" never
                    // block a number.
                    foreach (int id in pcb.DataManager.Objects.PadStackIDs)
                        netnos.Add(pcb.DataManager.Objects[id].SharedPinNo);
                    int startno = 1;
                    for (; netnos.Contains(startno.ToString()); startno++) ;
                    obj2.PadNumber = startno.ToString();
                }
                else
                {
                    // On the board a new pad gets no pad number, so the number and increment
                    // fields are hidden while multiple placement stays available.
                    HidePoint = true;
                    HidePadNo = true;
                    HidePadNoIncriment = true;
                    HideMultiPlace = false;
                    obj2.PadNumber = string.Empty;
                }
                //ティアドロップ不可
                ctlTearDrop.Visibility = Visibility.Collapsed;
            }
            else
            {
                //プレビュー2用の配線層情報
                PCBEnvironment tmp_for_edit = pcb.Environment.Clone() as PCBEnvironment;
                // The edit-mode preview gets a plain clone of the environment, without the
                // visibility changes made in place mode.
                ctlPreview.Environment = tmp_for_edit;
                CurrentUnit = tmp_for_edit.Unit;

                //編集モードで複数配置は不可
                HideMultiPlace = true;

                // While editing inside the footprint editor, the net name is hidden and teardrops
                // are unavailable, as in place mode.
                if (pcb.CommandManager.EditType == EditType.FootPrint)
                {
                    //個定ネット名隠蔽
                    HideNetName = true;

                    //ティアドロップ不可
                    ctlTearDrop.Visibility = Visibility.Collapsed;

                }
                else
                {
                    //pin編集専用
                    AbstractData footprint = pcbDataCore.GetData(targetPadStack.ID);
                    // The stack is looked up by ID in the data core. When its parent is a
                    // footprint, the pad belongs to a placed part, so IsFootprintPad is set and
                    // the angle is hidden.
                    if (footprint != null && footprint.ParentData != null && footprint.ParentData.ItemType.Equals(PCBItemType.FootPrint))
                    {
                        IsFootprintPad = true;
                        HidePadAngle = true;
                    }
                }

                // A stack with its own copper-connect setting hands that setting to the view
                // model. Otherwise TargetClass stays unset and the default below is used.
                if (targetPadStack.CopperConnectSetting != null)
                {
                    ViewModel.TargetClass = targetPadStack.CopperConnectSetting;
                }
            }
            // Ensures FixToSetting and ReadFromSetting always have a setting to work on. Whether
            // it is stored on OK depends on ctlUseCopperConnectDR, which FromPadStack checks when
            // the stack had no setting of its own.
            if (ViewModel.TargetClass == null)
            {
                CopperConnectSetting setting = new CopperConnectSetting();
                setting.SetDefaultSetting();
                ViewModel.TargetClass = setting;
            }

            #region init Combobox
            ctlStratifiedSetting.SetSelectLayerIndexFromCurrent();
            #endregion
            // FromPadStack sets the drill properties and IsChip from the stack, CreateLayer builds
            // the filtered groups, and ReadFromSetting loads the thermal editor for the selected
            // layer.
            FromPadStack(targetPadStack);
            CreateLayer();
            ReadFromSetting();
            DataContext = this;

            #region Set OriginPoint of PreviewImages for footprint-support
            // Puts the preview origin at the stack's own center, so a pad inside a footprint is
            // drawn around its real position. Refresh repeats this on every rebuild.
            ctlPreview.OriginPoint = new PointL(targetPadStack.CenterX, targetPadStack.CenterY);
            #endregion

            // Wiring comes last. The Loaded handler then does the first full Refresh once the
            // window is shown.
            InitializeEvent();
            RefreshView();
            Loaded += PCBPadStackDialog2_Loaded;
        }

        /// <summary>
        /// Re-runs the CreateFilter predicate on the outer view and on every group's entry view.
        /// This is needed whenever IsChip or ShowAllLayers changes, because the predicate reads
        /// both while filtering.
        /// </summary>
        public void RefreshView()
        {
            CollectionViewSource.GetDefaultView(PadLayersList).Refresh();
            foreach (var padlayer in PadLayersList)
                CollectionViewSource.GetDefaultView(padlayer.Type2).Refresh();
        }
        private void PCBPadStackDialog2_Loaded(object sender, RoutedEventArgs e)
        {
            Refresh();
        }
        #region Event
        /// <summary>
        /// Connects controls, commands and change notifications. Clicking either radio button
        /// resets the pad shapes for the now-current IsChip value and raises the IsChip
        /// notification, which re-filters the views and rebuilds the preview.
        /// </summary>
        private void InitializeEvent()
        {
            ctlIsChip.Click += (a, b) => { SetDefaultPads(IsChip); OnPropertyChanged("IsChip"); };
            ctlIsDip.Click += (a, b) => { SetDefaultPads(IsChip); OnPropertyChanged("IsChip"); };
            ctlTearDrop.Click += (a, b) =>
            {
                //紐付き用にネット名も渡して開く
                using (var dlg = new DrcMrcSettingDialog(pcbDataCore, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.PCBDRCTearDrop, PreviewObject.NetName))
                {
                    // The teardrop settings dialog opens modally with the preview stack's net name
                    // and is disposed when it closes.
                    dlg.ShowDialog();
                }
            };
            ctlIsArrange.Click += (a, b) => { Refresh(false); };
            // The arrangement controls only trigger a rebuild. Refresh reads pin count, step,
            // direction, interval and centering from WindowConfig.
            ctlPinCount.ValueChanged += (a, b) => { Refresh(); };
            ctlPinNoIncriment.ValueChanged += (a, b) => { Refresh(); };
            ctlArrangeDirection.SelectionChanged += (a, b) => { Refresh(); };
            ctlPinInterval.ValueChanged += (a, b) => { Refresh(); };
            ctlSnapToCenter.Click += (a, b) => { Refresh(); };

            OKCommand = new RoutedCommand("OK", typeof(PCBPadStackDialog2));
            CancelCommand = new RoutedCommand("Cancel", typeof(PCBPadStackDialog2));

            // OK is always executable. The checks live in DoOk through validate, which keeps the
            // dialog open on failure.
            CommandBindings.Add(new CommandBinding(OKCommand, (a, b) => { DoOk(); }, OnCanExecuteOk));
            CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => { DoCancel(); }));

            // Layer switches in the view model save and load thermal values. Drawing or position
            // changes of the target stack rebuild the preview, and DisableRefresh keeps the
            // rebuild's own changes from looping.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            targetPadStack.VisualDrawingChanged += obj_VisualChanged;
            targetPadStack.VisualPositionChanged += obj_VisualChanged;
            // Paired with UnRegistryCalcAction in Dispose.
            ctlList.RegistryCalcAction();
        }

        private void obj_VisualChanged(object sender, RoutedEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Keeps the thermal editor in step with the selected layer. On BeforeSelecedLayerNo the
        /// editor is saved into the layer that SelecedLayerNo still names; on SelecedLayerNo the
        /// new layer is loaded. Without the save first, reading the new layer would overwrite
        /// unsaved edits.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "BeforeSelecedLayerNo":
                    FixToSetting();
                    break;

                case "SelecedLayerNo":
                    ReadFromSetting();
                    break;

                case "IsUserSetting":
                    ReadFromSetting();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes the thermal editor into the RoundPad particle of every LayerSetting entry whose
        /// Layer equals the selected layer number. There is no break, so duplicate entries all
        /// receive the values, and a layer without an entry saves nothing. DoOk calls this too, so
        /// the last selected layer is stored even without a layer switch.
        /// </summary>
        private void FixToSetting()
        {
            if (ViewModel.TargetClass != null)
            {
                int currentLayer = ViewModel.SelecedLayerNo;
                foreach (var set in (ViewModel.TargetClass as CopperConnectSetting).LayerSetting)
                {
                    if (currentLayer == set.Layer)
                    {
                        ctlThermal.Fix(set.Pad.GetParticle(PCBItemType.RoundPad));
                    }
                }
            }
        }
        /// <summary>
        /// Loads the thermal editor from the first LayerSetting entry for the selected layer, using
        /// the view model's unit. If no entry matches, the editor keeps whatever it showed before.
        /// </summary>
        private void ReadFromSetting()
        {
            int currentLayer = ViewModel.SelecedLayerNo;
            if (ViewModel.TargetClass == null)
                return;
            foreach (var setlay in (ViewModel.TargetClass as CopperConnectSetting).LayerSetting)
            {
                if (setlay.Layer == currentLayer)
                {
                    ctlThermal.Read(setlay.Pad.GetParticle(PCBItemType.RoundPad), ViewModel.CurrentUnit);
                    return;
                }
            }
            return;
        }
        #endregion
        /// <summary>
        /// Refreshされたオブジェクトを外に投げる
        /// </summary>
        public PadStack PreviewObject => targetPadStack;

        /// <summary>
        /// Set once in the constructor from the cloned environment's unit. No change notification
        /// is raised.
        /// </summary>
        public string CurrentUnit
        {
            get { return currentUnit; }
            private set { currentUnit = value; }
        }

        /// <summary>
        /// Paste is allowed only for a single clipboard object dropped on a layer entry, not on a
        /// group row. An ImitationPad cannot go onto the Inner group (layer -1), and a CustomPad
        /// never pastes. A null object in the clipboard is allowed, and pasting it clears the
        /// entry.
        /// </summary>
        private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ctlList.SelectedItem == null)
                return;
            PCBClipboard clip = PCBClipboard.Load();
            if (clip != null)
            {
                if (clip.SelectedObjects?.Count == 1)
                {
                    PadLayer padlay = ctlList.SelectedValue as PadLayer;
                    if (padlay != null)
                    {
                        AbstractData ob = clip.SelectedObjects.FirstOrDefault();
                        if (ob != null)
                        {
                            if (ob.ItemType == PCBItemType.ImitationPad)
                            {
                                if (padlay.Layer == -1)
                                    return;
                            }
                            if (ob.ItemType == PCBItemType.CustomPad)
                                return;
                        }
                        e.CanExecute = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the shape type and sizes from the single clipboard object into the selected
        /// entry, repeating the checks made in CommandBinding_CanPaste.
        /// </summary>
        private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e)
        {
            if (ctlList.SelectedItem == null)
                return;
            PCBClipboard clip = PCBClipboard.Load();
            if (clip != null)
            {
                if (clip.SelectedObjects?.Count == 1)
                {
                    PadLayer padlay = ctlList.SelectedValue as PadLayer;
                    if (padlay != null)
                    {
                        // Completes a pending cut by clearing the cut entry and saving an empty
                        // clipboard. The clip loaded above still holds the object, so this paste
                        // goes through, but the next CanPaste finds no object and disables paste.
                        if (cutPadLayer != null)
                        {
                            PCBClipboard cleared = new PCBClipboard();
                            cleared.Save();
                            cutPadLayer.PadType = PadType.None;
                            cutPadLayer = null;
                        }
                        AbstractData ob = clip.SelectedObjects.FirstOrDefault();
                        if (ob == null)
                        {
                            padlay.PadType = PadType.None;
                            return;
                        }
                        if (ob.ItemType == PCBItemType.ImitationPad && padlay.Layer == -1)
                            return;

                        // The type is reset, then looked up by the item type's name in
                        // PadType.Dictionary. A name not in the dictionary leaves the entry at
                        // None, though the sizes below are still copied.
                        padlay.PadType = PadType.None;
                        var text = ob.ItemType.ToString();
                        if (PadType.Dictionary.ContainsKey(text))
                            padlay.PadType = PadType.Dictionary[text];

                        // Width and height go on the entry; the offsets, extra size and radii go
                        // on its Type2 shape.
                        padlay.SharedWidth = ob.SharedWidth;
                        padlay.SharedHeight = ob.SharedHeight;

                        padlay.Type2.SharedOffsetX = ob.SharedOffsetX;
                        padlay.Type2.SharedOffsetY = ob.SharedOffsetY;
                        padlay.Type2.SharedAdditionalSize = ob.SharedAdditionalSize;
                        padlay.Type2.SharedRadius = ob.SharedRadius;
                        padlay.Type2.SharedRectRadius = ob.SharedRectRadius;
                    }
                }
            }
        }

        /// <summary>
        /// Copy needs a selected layer entry whose type is not CustomPad. An entry of type None can
        /// still be copied.
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ctlList.SelectedItem == null)
                return;

            PadLayer padlay = ctlList.SelectedValue as PadLayer;
            if (padlay == null)
                return;

            if (padlay.PadType == PadType.CustomPad)
                return;

            e.CanExecute = true;
        }

        /// <summary>
        /// The loop body runs at most once because of the trailing break. A fresh clipboard holding
        /// only the entry's shape is saved, and any pending cut is dropped, so the earlier cut
        /// entry stays as it is.
        /// </summary>
        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
            while (ctlList.SelectedItem != null)
            {
                PadLayer padlay = ctlList.SelectedValue as PadLayer;
                if (padlay != null)
                {
                    if (padlay.PadType != PadType.CustomPad)
                    {
                        PCBClipboard clip1 = new PCBClipboard();
                        clip1.SelectedObjects.Add(padlay.Type2);
                        clip1.Save();
                        cutPadLayer = null;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Uses the same conditions as CommandBinding_CanCopy.
        /// </summary>
        private void CommandBinding_CanCut(object sender, CanExecuteRoutedEventArgs e)
        {
            if (ctlList.SelectedItem == null)
                return;

            PadLayer padlay = ctlList.SelectedValue as PadLayer;
            if (padlay == null)
                return;

            if (padlay.PadType == PadType.CustomPad)
                return;

            e.CanExecute = true;
        }
        /// <summary>
        /// Works like CommandBinding_DoCopy but remembers the entry in cutPadLayer. The entry is
        /// cleared only when a later paste completes the cut.
        /// </summary>
        private void CommandBinding_DoCut(object sender, ExecutedRoutedEventArgs e)
        {
            while (ctlList.SelectedItem != null)
            {
                PadLayer padlay = ctlList.SelectedValue as PadLayer;
                if (padlay != null)
                {
                    if (padlay.PadType != PadType.CustomPad)
                    {
                        PCBClipboard clip1 = new PCBClipboard();
                        clip1.SelectedObjects.Add(padlay.Type2);
                        clip1.Save();
                        cutPadLayer = padlay;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Returns false and leaves the dialog open when validate rejects. FixToSetting then saves
        /// the thermal values of the layer still selected, place mode stores a clone of the preview
        /// stack as the next default, and the checkbox decides whether the stack keeps the view
        /// model's setting or null.
        /// </summary>
        public override bool DoOk()
        {
            if (!validate())
            {
                return false;
            }

            FixToSetting();
            if (IsPlaceMode)
            {
                WindowConfig.DefaultPadStack = PreviewObject.Clone(true) as PadStack;
            }

            if (ctlUseCopperConnectDR.IsChecked == true)
                targetPadStack.CopperConnectSetting = null;
            else
                targetPadStack.CopperConnectSetting = ViewModel.TargetClass as CopperConnectSetting;

            return base.DoOk();
        }

        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure with a warning, returning false.
        /// The pad loop counts round, imitation, rectangle, rounded-rectangle and custom pads,
        /// requiring positive sizes for all but custom. It also records whether an electric pad
        /// sits on NO_TOP and whether one sits on NO_BOTTOM.
        /// </summary>
        private bool validate()
        {
            int multi_pad = 0;
            bool hasTOP = false;
            bool hasBOTTOM = false;
            foreach (var pad in targetPadStack.SharedInnerObjects.Pads)
            {
                switch (pad.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.ImitationPad:
                    case PCBItemType.BitType.RoundPad:
                        if (pad.SharedWidth <= 0)
                        {
                            MessageDialog.Show(Renrano_.Message(LM.Message.中心座標の確認), MessageDialog_CaptionType.Warning);
                            return false;
                        }
                        multi_pad++;
                        break;
                    case PCBItemType.BitType.RectanglePad:
                    case PCBItemType.BitType.RoundRectanglePad:
                        if (pad.SharedWidth <= 0 || pad.SharedHeight <= 0)
                        {
                            MessageDialog.Show(Renrano_.Message(LM.Message.中心座標の確認), MessageDialog_CaptionType.Warning);
                            return false;
                        }
                        multi_pad++;
                        break;
                    case PCBItemType.BitType.CustomPad:
                        multi_pad++;
                        break;
                }
                if (pad.SharedLayer == AbstractLayer.NO_TOP && pad.SharedLayerType == AbstractLayer.LT_ELECTRIC) hasTOP = true;
                if (pad.SharedLayer == AbstractLayer.NO_BOTTOM && pad.SharedLayerType == AbstractLayer.LT_ELECTRIC) hasBOTTOM = true;
            }
            // A chip needs at least one counted pad. A plated through-hole stack must have
            // electric pads on both sides.
            if (IsChip)
            {
                if (multi_pad < 1)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.チップで使用できる有効な形状がありません), MessageDialog_CaptionType.Warning);
                    return false;
                }
            }
            else
            {
                if (targetPadStack.SharedPlated && !(hasTOP && hasBOTTOM))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.両面が使われていないめっきにはできません), MessageDialog_CaptionType.Warning);
                    return false;
                }
            }

            // A through-hole stack needs a positive diameter. Slot and rectangle drills also need
            // a positive second dimension; these are the types for which DrillIsMultiParam is
            // true.
            if (!IsChip)
            {
                if (DrillDiameter <= 0)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.ディメンションの確認), MessageDialog_CaptionType.Warning);
                    return false;
                }
                if (((DrillType == PCBItemType.SlotDrill && DrillDiameterY <= 0) || (DrillType == PCBItemType.RectangleDrill && DrillDiameterY <= 0)))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.ディメンションの確認), MessageDialog_CaptionType.Warning);
                    return false;
                }
            }
            // A stack that is not plated and carries a real net name, neither dummy nor empty,
            // must have electric pads on both sides. For example, an unplated stack with only a
            // top pad and a net name is rejected, while the same stack with an empty net passes.
            if ((!targetPadStack.SharedNetName.IsDummyNetOrEmptyNet())
                && ((!hasTOP || !hasBOTTOM) && (!targetPadStack.SharedPlated)))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.ネット名が入力されたパッドを作る場合表面裏面どちらも使用していることが必要です), MessageDialog_CaptionType.Warning);
                return false;
            }

            // Outside the footprint editor, the stack's pad number is checked together with the
            // pin numbers of the other pad stacks under the same footprint, and StringChecker
            // returns the offending numbers for the message. Without a footprint parent, only the
            // stack's own number is checked.
            AbstractData footprint = pcbDataCore.GetData(targetPadStack.ID);

            #region 新しいネット名を作るか(足跡内部の場合)

            bool isOkNetName = footprint?.ParentData != null && footprint.ParentData.ItemType.Equals(PCBItemType.FootPrint);
            List<string> allPinNo = new List<string>() { targetPadStack.PadNumber };
            if (isOkNetName)
            {
                allPinNo.AddRange(footprint.ParentData.SharedInnerObjects.PadStacks.Where(pad => pad != footprint).Select(pad => pad.SharedPinNo));
            }
            string wrongPinNos = string.Empty;
            if (pcbDataCore.EditType != EditType.FootPrint && Renrano.Utility.Checker.StringChecker.IsWrongPadNosFromSaveFootPrint(allPinNo, out wrongPinNos))
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(wrongPinNos, MessageDialog_CaptionType.Warning);
                return false;
            }

            //以下は足跡内部の場合のみ
            //もともとパッドに付いていたネット名が空白だったらダメ。
            //フットプリントを継承していたパッドは識別子をもたない
            #region ピン継承でないか識別情報を持っていないもの

            //本来は継承状況と識別情報必要
            if (!isOkNetName)
            {
                //継承でないものは無視ね
            }
            else
            {
                // For a pad inside a footprint whose stored net name is not empty, a changed net
                // name in the preview asks for confirmation, and any answer but OK cancels. An
                // empty stored net name skips the question.
                var nonTouchNetName = PreviewObject.NetName;
                var initialNetName = footprint.SharedNetName;
                if (initialNetName.IsPresent() && nonTouchNetName != initialNetName)
                {
                    string infomation = $"部品 {footprint.ParentData.SharedReference}：ピン {footprint.SharedPinNo}";
                    if (MessageDialog.Show(string.Format(LM.GetResource(LM.Message.が継承関係が壊れます_よろしいですか), infomation), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                        return false;
                }
            }
            #endregion
            #endregion

            return true;
        }

        /// <summary>
        /// Adds one group per physical layer with that layer's shared types, then inserts the Inner
        /// group (layer -1, electric type only) at index 1, after the first physical layer. One
        /// predicate instance goes on the outer view and on every group's entry view, because it
        /// handles both PadLayers and PadLayer items.
        /// </summary>
        void CreateLayer()
        {
            foreach (var layer in pcbDataCore.Environment.LayerSetting.GetPhysicalLayers())
            {
                LayerName tmp = new LayerName(layer.Name, layer.Name);
                PadLayersList.Add(new PadLayers(this, targetPadStack, layer.No, tmp, layer.SharedLayers.Select(l => new LayerName(l.SharedName, l.ViewName))));
            }
            {
                LayerName tmp = new LayerName(Renrano.Resources.Language.Dialog.Layer_Inner, Renrano.Resources.Language.Dialog.Layer_Inner);
                PadLayersList.Insert(1, new PadLayers(this, targetPadStack, -1, tmp, new LayerName[] { new LayerName(AbstractLayer.LT_ELECTRIC, AbstractLayer.LT_ELECTRIC) }));
            }


            var fltr = CreateFilter();
            CollectionViewSource.GetDefaultView(PadLayersList).Filter = fltr;
            foreach (var padlayer in PadLayersList)
                CollectionViewSource.GetDefaultView(padlayer.Type2).Filter = fltr;
        }

        /// <summary>
        /// A drill means a through-hole stack, so its type, sizes, tolerances and plating fill the
        /// dialog. No drill means a chip, and inner-layer pads are removed. The checkbox is checked
        /// when the stack has no copper-connect setting of its own.
        /// </summary>
        void FromPadStack(PadStack padstack)
        {
            switch (padstack.SharedDrill)
            {
                case AbstractDrill o:
                    {
                        DrillType = o.ItemType;
                        DrillDiameter = o.SharedWidth;
                        DrillDiameterY = o.SharedHeight;
                        PlusTolerance = o.PlusTolerance;
                        MinusTolerance = o.MinusTolerance;
                        IsChip = false;
                        Plated = o.Plated;
                        break;
                    }
                case null:
                    {
                        IsChip = true;
                        fix_ng_inner_pad(padstack);
                        break;
                    }
            }
            ctlUseCopperConnectDR.IsChecked = padstack.CopperConnectSetting == null;
        }

        /// <summary>
        /// Round and square drills take only w, so h is ignored for them. A type outside the four
        /// cases returns null, which Refresh stores as no drill, the same as for a chip.
        /// </summary>
        AbstractDrill CreateDrill(long w, long h, long plusT, long minusT, bool plated)
        {
            switch (DrillType.ToBitType())
            {
                case PCBItemType.BitType.RoundDrill:
                    return new RoundDrill(w, plusT, minusT, plated);
                case PCBItemType.BitType.SquareDrill:
                    return new SquareDrill(w, plusT, minusT, plated);
                case PCBItemType.BitType.SlotDrill:
                    return new SlotDrill(w, h, plusT, minusT, plated);
                case PCBItemType.BitType.RectangleDrill:
                    return new RectangleDrill(w, h, plusT, minusT, plated);
                default:
                    return null;
            }
        }
        #region  Config & Data
        /// <summary>
        /// Names of the notified properties. The setters raise the same strings as literals.
        /// </summary>
        public const string IsChipProperty = "IsChip";
        public const string ShowAllLayersProperty = "ShowAllLayers";
        public const string DrillTypeProperty = "DrillType";
        public const string DrillIsMultiParamProperty = "DrillIsMultiParam";
        public const string DrillDiameterProperty = "DrillDiameter";
        public const string DrillDiameterYProperty = "DrillDiameterY";
        public const string PlusToleranceProperty = "PlusTolerance";
        public const string MinusToleranceProperty = "MinusTolerance";
        public const string PlatedProperty = "Plated";
        public const string HideNetNameProperty = "HideNetName";
        public const string HidePointProperty = "HidePoint";
        public const string HidePadNoProperty = "HidePadNo";
        public const string HidePadNoIncrimentProperty = "HidePadNoIncriment";
        public const string HidePadAngleProperty = "HidePadAngle";
        public const string HideMultiPlaceProperty = "HideMultiPlace";
        public const string IsMultiArrangeProperty = "IsMultiArrange";
        public const string IsFootprintPadProperty = "IsFootprintPad";

        /// <summary>
        /// Read from the chip radio button rather than a field. Setting it checks the chip or the
        /// DIP button and notifies, but does not reset pad shapes. Only the Click handlers call
        /// SetDefaultPads, so FromPadStack leaves the loaded pads as they are.
        /// </summary>
        public bool IsChip
        {
            get { return ctlIsChip.IsChecked.GetValueOrDefault(); }
            set
            {
                if (value == IsChip) return;
                if (value) ctlIsChip.IsChecked = true;
                else ctlIsDip.IsChecked = true;
                OnPropertyChanged("IsChip");
            }
        }

        public bool ShowAllLayers
        {
            get { return showAllLayers; }
            set
            {
                if (value == showAllLayers) return;
                showAllLayers = value;
                OnPropertyChanged("ShowAllLayers");
                RefreshView();
            }
        }

        /// <summary>
        /// Also raises DrillDiameterY, so anything bound to the second dimension updates with the
        /// type.
        /// </summary>
        public PCBItemType DrillType
        {
            get { return drillType; }
            set
            {
                if (value == drillType) return;
                drillType = value;
                OnPropertyChanged("DrillDiameterY");
                OnPropertyChanged("DrillType");
            }
        }

        /// <summary>
        /// True for slot and rectangle drills, the two types that CreateDrill builds with a height
        /// and that validate checks for one.
        /// </summary>
        public bool DrillIsMultiParam
        {
            get
            {
                switch (DrillType.ToBitType())
                {
                    case PCBItemType.BitType.SlotDrill:
                    case PCBItemType.BitType.RectangleDrill:
                        return true;

                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Kept in design units, the same units Mm2Du produced for the default.
        /// </summary>
        public long DrillDiameter
        {
            get { return drillDiameter; }
            set
            {
                if (value == drillDiameter) return;
                drillDiameter = value;
                OnPropertyChanged("DrillDiameter");
            }
        }

        public long DrillDiameterY
        {
            get { return drillDiameterY; }
            set
            {
                if (value == drillDiameterY) return;
                drillDiameterY = value; OnPropertyChanged("DrillDiameterY");
            }
        }

        public long PlusTolerance
        {
            get { return plusTolerance; }
            set
            {
                if (value == plusTolerance) return;
                plusTolerance = value; OnPropertyChanged("PlusTolerance");
            }
        }

        public long MinusTolerance
        {
            get { return minusTolerance; }
            set
            {
                if (value == minusTolerance) return;
                minusTolerance = value; OnPropertyChanged("MinusTolerance");
            }
        }

        public bool Plated
        {
            get { return plated; }
            set
            {
                if (value == plated) return;
                plated = value; OnPropertyChanged("Plated");
            }
        }

        /// <summary>
        /// Like the other Hide flags, set by the constructor for the current mode and editor. Each
        /// setter ignores an unchanged value, so no extra notification or rebuild follows.
        /// </summary>
        public bool HideNetName
        {
            get { return hideNetName; }
            set
            {
                if (value == hideNetName) return;
                hideNetName = value; OnPropertyChanged("HideNetName");
            }
        }

        public bool HidePoint
        {
            get { return hidePoint; }
            set
            {
                if (value == hidePoint) return;
                hidePoint = value; OnPropertyChanged("HidePoint");
            }
        }

        public bool HidePadNo
        {
            get { return hidePadNo; }
            set
            {
                if (value == hidePadNo) return;
                hidePadNo = value; OnPropertyChanged("HidePadNo");
            }
        }

        public bool HidePadNoIncriment
        {
            get { return hidePadNoIncriment; }
            set
            {
                if (value == hidePadNoIncriment) return;
                hidePadNoIncriment = value; OnPropertyChanged("HidePadNoIncriment");
            }
        }

        public bool HidePadAngle
        {
            get { return hidePadAngle; }
            set
            {
                if (value == hidePadAngle) return;
                hidePadAngle = value; OnPropertyChanged("HidePadAngle");
            }
        }

        public bool HideMultiPlace
        {
            get { return hideMultiPlace; }
            set
            {
                if (value == hideMultiPlace) return;
                hideMultiPlace = value; OnPropertyChanged("HideMultiPlace");
            }
        }

        //Config
        public bool IsMultiArrange
        {
            get { return WindowConfig.IsMultiArrange; }
            // Writes straight to the shared WindowConfig. Turning multiple arrangement on shows
            // the increment only when pad numbers are visible: true with HidePadNo false gives
            // HidePadNoIncriment false, while false always hides it.
            set
            {
                if (value == WindowConfig.IsMultiArrange) return;
                WindowConfig.IsMultiArrange = value;
                HidePadNoIncriment = !value || HidePadNo;
                OnPropertyChanged("IsMultiArrange");
            }
        }

        public bool IsFootprintPad
        {
            get { return isFootprintPad; }
            set
            {
                if (value == isFootprintPad) return;
                isFootprintPad = value;
                OnPropertyChanged(nameof(IsFootprintPad));
            }
        }
        #endregion
        /// <summary>
        /// Decimal.ToInt64 drops the fraction toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
        /// Values outside the long range throw OverflowException.
        /// </summary>
        PointL CreateDXy(decimal dx, decimal dy) => new PointL(Decimal.ToInt64(dx), Decimal.ToInt64(dy));
        /// <summary>
        /// Copies are drawn only when multiple placement is not hidden (edit mode hides it), the
        /// config enables it, and more than one pin is requested.
        /// </summary>
        public bool IsMulti => !HideMultiPlace && WindowConfig.IsMultiArrange && WindowConfig.PinCount > decimal.One;
        /// <summary>
        /// The step between neighbouring copies, chosen by VerticalSelectedIndex. Index 0 moves by
        /// minus PinInterval in Y, 1 by plus PinInterval in Y, 2 by plus PinInterval in X, and any
        /// other index by minus PinInterval in X. With an interval of 100, index 0 gives (0, -100).
        /// </summary>
        public PointL Dxy
        {
            get
            {
                switch (WindowConfig.VerticalSelectedIndex)
                {
                    case 0:
                        return CreateDXy(decimal.Zero, decimal.Zero - WindowConfig.PinInterval);
                    case 1:
                        return CreateDXy(decimal.Zero, decimal.Zero + WindowConfig.PinInterval);
                    case 2:
                        return CreateDXy(decimal.Zero + WindowConfig.PinInterval, decimal.Zero);

                    default:
                        return CreateDXy(decimal.Zero - WindowConfig.PinInterval, decimal.Zero);
                }
            }
        }
        /// <summary>
        /// Rebuilds the preview with fitting.
        /// </summary>
        public void Refresh() => Refresh(true);
        public void Refresh(bool fit)
        {
            // A rebuild already in progress makes nested calls return here instead of recursing.
            if (DisableRefresh.State) return;
            // The section keeps State true during the rebuild, so the stack's change events and
            // property notifications raised inside it stop at the check above.
            using (DisableRefresh.CreateSection_Change(true))
            {
                // The target stack is null after Dispose, so late calls do nothing.
                if (targetPadStack == null)
                    return;
                var padstack = targetPadStack;
                // The drill is rebuilt from the dialog properties on every refresh, so the target
                // stack changes as soon as a value does, not only on OK. A chip gets no drill.
                padstack.SharedDrill = IsChip ? null : CreateDrill(DrillDiameter, DrillDiameterY, PlusTolerance, MinusTolerance, Plated);
                // The preview holds only the target stack plus the copies below; the copies exist
                // only in the preview's data manager.
                ctlPreview.DataManager.Clear();
                ctlPreview.DataManager.Objects.Add(padstack);
                ctlPreview.SetPreviewIcon(IsPlaceMode ? PreviewIconType.none : PreviewIconType.placed);
                ctlPreview.OriginPoint = new PointL(padstack.CenterX, padstack.CenterY);
                // Each copy is cloned from the previous one and moved by Dxy, so copy i sits i
                // steps from the original. In the footprint editor, each copy's pin number is
                // derived from the previous one using PinNoIncriment as the step. With PinCount 3
                // and Dxy (0, -100), copies sit at -100 and -200.
                if (IsMulti)
                {
                    PadStack clone = padstack;
                    int nstart = WindowConfig.PinNoIncriment;
                    for (int i = 1; i < WindowConfig.PinCount; i++)
                    {
                        AbstractData nd = clone.Clone(true);
                        nd.Move(Dxy.X, Dxy.Y);
                        if (EditType.FootPrint.Equals(pcbDataCore.EditType))
                        {
                            nd.SharedPinNo = Utility.Math.PinIncrementStringNumber(clone.SharedPinNo, nstart);
                        }
                        ctlPreview.DataManager.Objects.Add(nd);
                        ctlPreview.SetPreviewIcon(IsPlaceMode ? PreviewIconType.none : PreviewIconType.placed);
                        clone = nd as PadStack;
                    }
                    // Centers the row on the original position by moving every object by half the
                    // total span. With Dxy (0, -100) and PinCount 4, my is -300 and ty is 150, so
                    // objects at 0, -100, -200 and -300 end at 150, 50, -50 and -150. An odd span
                    // is truncated by the integer division.
                    if (WindowConfig.SnapToCenter)
                    {
                        var mx = (decimal)Dxy.X * (WindowConfig.PinCount - decimal.One);
                        var my = (decimal)Dxy.Y * (WindowConfig.PinCount - decimal.One);
                        long tx = (long)-mx / 2;
                        long ty = (long)-my / 2;
                        foreach (var p in ctlPreview.DataManager.Objects.Objects)
                            p.Move(tx, ty);
                    }
                }
                ctlPreview.Fit();
            }
        }

        /// <summary>
        /// Branches on the IsChip property. The chip branch keeps pads only on one side and ends by
        /// removing inner-layer pads; the through-hole branch keeps the outer and Inner groups.
        /// </summary>
        private void SetDefaultPads(bool isChip)
        {
            if (IsChip)
            {
                // A mirrored stack puts chip pads on layer 255 instead of 1, the same choice
                // CreateFilter makes when showing groups.
                byte n = (targetPadStack.IsMirror == false) ? (byte)1 : (byte)255;

                foreach (var padlayer in PadLayersList)
                {
                    foreach (var pad in padlayer.Type2)
                    {
                        bool done = false;
                        // Only the electric, solder and paste entries on that layer survive. Empty ones get a
                        // default shape and everything else is cleared.
                        if (padlayer.Layer == n)
                        {
                            switch (pad.Type1.ID)
                            {
                                case AbstractLayer.LT_ELECTRIC:
                                    if (pad.IsNone)
                                        pad.PadType = PadType.RoundPad;
                                    done = true;
                                    break;
                                case AbstractLayer.LT_SOLDER:
                                case AbstractLayer.LT_PASTE:
                                    if (pad.IsNone)
                                        pad.PadType = PadType.ImitationPad;
                                    done = true;
                                    break;
                            }
                        }
                        if (done == false)
                            pad.PadType = PadType.None;
                    }
                }
                fix_ng_inner_pad(targetPadStack);
                return;
            }
            else
            {
                foreach (var padlayer in PadLayersList)
                {
                    foreach (var pad in padlayer.Type2)
                    {
                        bool done = false;
                        // Through-hole keeps electric and solder entries on layers 1, 255 and the
                        // Inner group. All other entries, paste included, are cleared.
                        if (padlayer.Layer == 1 || padlayer.Layer == 255 || padlayer.Layer == -1)
                        {
                            PadType targetType = PadType.None;
                            AbstractPad targetShape = null;
                            if (pad.Type1.ID == AbstractLayer.LT_ELECTRIC || pad.Type1.ID == AbstractLayer.LT_SOLDER)
                            {
                                // An empty electric or solder entry takes the shape of the same
                                // type from another group: the first group in the list, or the
                                // last group when this entry is on layer 1. If that source entry
                                // is empty or custom, the defaults apply instead: RoundPad for
                                // electric and ImitationPad for solder.
                                if (pad.IsNone)
                                {
                                    var source = PadLayersList.First().Type2;
                                    if (padlayer.Layer == 1)
                                        source = PadLayersList.Last().Type2;
                                    foreach (var levelpad in source)
                                    {
                                        if (pad.Type1.ID == levelpad.Type1.ID)
                                        {
                                            if (levelpad.IsNone || levelpad.PadType == PadType.CustomPad)
                                                break;

                                            targetShape = levelpad.Type2;
                                            targetType = levelpad.PadType;
                                            break;
                                        }
                                    }
                                }
                            }
                            switch (pad.Type1.ID)
                            {
                                case AbstractLayer.LT_ELECTRIC:
                                    if (pad.IsNone)
                                    {
                                        if (targetShape == null)
                                            pad.PadType = PadType.RoundPad;
                                        else
                                        {
                                            // The copied type comes with all of the source shape's
                                            // dimensions, so both sides match.
                                            pad.PadType = targetType;
                                            pad.Type2.SharedWidth = targetShape.SharedWidth;
                                            pad.Type2.SharedHeight = targetShape.SharedHeight;
                                            pad.Type2.SharedOffsetX = targetShape.SharedOffsetX;
                                            pad.Type2.SharedOffsetY = targetShape.SharedOffsetY;
                                            pad.Type2.SharedAdditionalSize = targetShape.SharedAdditionalSize;
                                            pad.Type2.SharedRadius = targetShape.SharedRadius;
                                            pad.Type2.SharedRectRadius = targetShape.SharedRectRadius;
                                        }
                                    }
                                    done = true;
                                    break;

                                case AbstractLayer.LT_SOLDER:
                                    if (pad.IsNone)
                                    {
                                        if (targetShape == null)
                                            pad.PadType = PadType.ImitationPad;
                                        else
                                        {
                                            pad.PadType = targetType;
                                            pad.Type2.SharedWidth = targetShape.SharedWidth;
                                            pad.Type2.SharedHeight = targetShape.SharedHeight;
                                            pad.Type2.SharedOffsetX = targetShape.SharedOffsetX;
                                            pad.Type2.SharedOffsetY = targetShape.SharedOffsetY;
                                            pad.Type2.SharedAdditionalSize = targetShape.SharedAdditionalSize;
                                            pad.Type2.SharedRadius = targetShape.SharedRadius;
                                            pad.Type2.SharedRectRadius = targetShape.SharedRectRadius;
                                        }
                                    }
                                    done = true;
                                    break;
                            }
                        }
                        if (done == false)
                            pad.PadType = PadType.None;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for an SMD layer length or for a stack that still has a drill. Otherwise
        /// every pad on an inner layer is removed. The ToArray snapshot keeps the enumeration
        /// independent of RemovePad changing the collection.
        /// </summary>
        private void fix_ng_inner_pad(PadStack obj)
        {
            if (obj.GetLayerLength().IsSMD)
                return;
            var removable = obj.SharedDrill;
            if (removable != null)
                return;
            foreach (var p in obj.SharedInnerObjects.Objects.Where(inner => AbstractLayer.IsInnerLayer(inner.SharedLayer)).ToArray())
            {
                obj.RemovePad(p.SharedLayer, p.SharedLayerType);
            }
        }

        /// <summary>
        /// Brings the selected row's layer to the front of the preview. A group row gives its layer
        /// with type "dummy"; an entry row gives its layer and type ID. No selection, or the Inner
        /// group (-1), leaves the preview unchanged. The loop only serves as an early exit.
        /// </summary>
        private void item_selected(object sender, RoutedEventArgs e)
        {
            while (true)
            {
                string bef_type1 = "dummy";
                int aft_layer = -1;

                if (ctlList.SelectedItem is PadLayers)
                {
                    aft_layer = (ctlList.SelectedItem as PadLayers).Layer;
                }
                else if (ctlList.SelectedItem is PadLayer)
                {
                    PadLayer tmp = ctlList.SelectedItem as PadLayer;
                    aft_layer = tmp.Layer;
                    bef_type1 = tmp.Type1.ID;
                }

                if (aft_layer == -1)
                    break;

                ctlPreview.Environment.LayerSetting.FrontLayerNo = aft_layer;
                ctlPreview.Environment.LayerSetting.FrontLayerType = bef_type1;
                ctlPreview.Refresh();
                break;
            }


        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifications are raised only when something has subscribed, and then the preview is
        /// also rebuilt, so every notified change redraws it. Notifications raised during a rebuild
        /// stop at the DisableRefresh check in Refresh.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // ShowAllLayers and IsChip change the filter result, so the views re-filter. The
            // ShowAllLayers setter also calls RefreshView.
            if (propertyName == nameof(ShowAllLayers) || propertyName == nameof(IsChip))
                RefreshView();

            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
                Refresh();
            }
        }

        /// <summary>
        /// Detaches the Loaded, view-model and stack handlers, disposes the view model and preview,
        /// and nulls targetPadStack so any later Refresh returns early. A second call skips the
        /// stack block, including UnRegistryCalcAction.
        /// </summary>
        void IDisposable.Dispose()
        {
            //ダイアログを閉じきっても動作するバインディングが存在するらしく、メモリリーク
            this.Loaded                 -= PCBPadStackDialog2_Loaded;

            ctlIsChip.Click         -= delegate { };
            ctlIsDip.Click          -= delegate { };
            ctlTearDrop.Click       -= delegate { };
            ctlIsArrange.Click      -= delegate { };
            ctlPinCount.ValueChanged        -= delegate { };
            ctlPinNoIncriment.ValueChanged  -= delegate { };
            ctlArrangeDirection.SelectionChanged       -= delegate { };
            ctlPinInterval.ValueChanged     -= delegate { };
            ctlSnapToCenter.Click   -= delegate { };

            if (ViewModel != null)
            {
                ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                ViewModel.SafeDispose();
                ViewModel = null;
            }

            if(targetPadStack != null)
            {
                targetPadStack.VisualDrawingChanged -= obj_VisualChanged;
                targetPadStack.VisualPositionChanged -= obj_VisualChanged;
                targetPadStack = null;

                if (ctlPreview != null)
                {
                    ctlPreview.SafeDispose();
                    ctlPreview = null;
                }
                ctlList.UnRegistryCalcAction();
            }
            this.DeepDispose();

        }

        #region フィルタ周り(多少わかりにくいので、検査する方)
        #region フィルタ周り
        /// <summary>
        /// 裏表形状:1,255(TOP,BOTTOM), 内層ビアは-1
        /// </summary>
        /// <returns></returns>
        public Predicate<object> CreateFilter()
        {
            // The predicate handles PadLayers group rows and PadLayer entry rows, and lets
            // anything else pass.
            return item =>
            {
                // A chip shows only the group for layer 255 when mirrored, or layer 1 otherwise,
                // whatever ShowAllLayers says. A through-hole stack with ShowAllLayers off shows
                // groups -1, 1 and 255. A hidden group still shows when any of its entries has a
                // shape, so used layers never disappear.
                bool isChip = IsChip;
                PadLayers cooked_padlayers = item as PadLayers;
                if (cooked_padlayers != null)
                {
                    bool visible = true;

                    if (isChip)
                    {
                        if (cooked_padlayers.Layer != (targetPadStack.IsMirror ? 255 : 1))
                            visible = false;
                    }
                    //非表示
                    else if (ShowAllLayers == false)
                    {
                        int lay = cooked_padlayers.Layer;
                        if (lay != -1 && lay != 1 && lay != 255)
                            visible = false;
                    }

                    if (visible)
                        return true;

                    //なにか形状がないと、pad有効化やどの表裏があるか見えなくなるので
                    foreach (var padlayer in cooked_padlayers.Type2)
                    {
                        if (padlayer.IsNone == false)
                            return true;//使っているのがあるため
                    }
                    return false;
                }

                PadLayer cooked = item as PadLayer;
                if (cooked == null)
                    return true;

                // With ShowAllLayers off, a through-hole stack always shows only the electric
                // entries on NO_TOP and NO_BOTTOM, and a chip also keeps the Inner electric entry.
                // Other entries are hidden only while empty. With ShowAllLayers on, every entry
                // shows.
                bool chiplayer = true;
                //非表示
                if (ShowAllLayers == false)
                {
                    if (!isChip)
                    {
                        switch ((cooked.Layer, cooked.Type1.ID))
                        {
                            case (AbstractLayer.NO_BOTTOM, AbstractLayer.LT_ELECTRIC):
                            case (AbstractLayer.NO_TOP, AbstractLayer.LT_ELECTRIC):
                                break;
                            default:
                                chiplayer = false;
                                break;
                        }
                    }
                    else
                    {

                        switch ((cooked.Layer, cooked.Type1.ID))
                        {
                            case (AbstractLayer.NO_BOTTOM, AbstractLayer.LT_ELECTRIC):
                            case (AbstractLayer.NO_TOP, AbstractLayer.LT_ELECTRIC):
                            case (-1, AbstractLayer.LT_ELECTRIC):
                                break;

                            default:
                                chiplayer = false;
                                break;
                        }
                    }
                }

                if (chiplayer == false && cooked.IsNone)
                    return false;

                return true;
            };
        }

        #endregion
        #endregion

        /// <summary>
        /// Forwards the interface's DialogResult to the window's own property.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult { get => this.DialogResult; set => this.DialogResult = value; }
    }
}
