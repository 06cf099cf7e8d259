/*
 * Edits one via stack in a WPF dialog and builds a new ViaStack from the edited values. The
 * constructors load either the given via stack or a clone of the configured default into bindable
 * properties through FromViaStack. They also set up a copper-connect view model whose selected
 * layer's round-pad particle is shown in the thermal control. Each property setter goes through
 * OnPropertyChanged, which, once a listener is attached, rebuilds the preview from ToViaStack. On
 * OK, validate checks drill, layer order and pad sizes, and FixToSetting writes the thermal
 * control back into the view model's target. For a dialog opened without a via stack, the result
 * also becomes the stored default. Dispose detaches the handlers it knows about and releases the
 * view model and the preview.
 */
using Renrano.UserControlLibrary;
using Renrano.Data.PCB;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System;
using Renrano.UserControlLibrary.Resources;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Converter;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using static System.LM;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBEditViaStackDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBEditViaStackDialog : RenranoWindow, IPCBEditViaStackDialog, INotifyPropertyChanged
    {
        /// <summary>
        /// Set to true only when the constructor received no via stack; DoOk then stores the built
        /// via stack as the configured default.
        /// </summary>
        bool NewFlag = false;
        /// <summary>
        /// Stays null when the dialog is built through the environment-only constructors. It feeds
        /// the net name list, the route and teardrop dialogs, and the preview icon choice in
        /// Refresh.
        /// </summary>
        IPCBDataCore _pcb;
        /// <summary>
        /// The via stack that was loaded, either the one passed in or the cloned default.
        /// ToViaStack copies its ConnectedInnerLayers into every via stack it builds.
        /// </summary>
        ViaStack _viaStack;

        /// <summary>
        /// OKコマンド
        /// </summary>
        public RoutedCommand OKCommand { get; set; }

        /// <summary>
        /// キャンセルコマンド
        /// </summary>
        public RoutedCommand CancelCommand { get; set; }

        /// <summary>
        /// 自動ビアスタック生成へ渡すビアスタックの生成のための情報を持つ<see cref="ViaStackDialog"/>
        /// </summary>
        /// <param name="env">PCB環境</param>
        /// <param name="type">画面表示タイプ</param>
        public PCBEditViaStackDialog(PCBEnvironment env, PCBEditViaStackDialog_ExceptionType type) : this(env, type, null) { }

        /// <summary>
        /// PCB上の変更を受け付ける<see cref="ViaStackDialog"/>
        /// </summary>
        /// <param name="pcb">PCBデータ</param>
        /// <param name="type">画面表示タイプ</param>
        /// <param name="obj">編集するビアスタック</param>
        public PCBEditViaStackDialog(IPCBDataCore pcb, PCBEditViaStackDialog_ExceptionType type, ViaStack obj) : this(pcb.Environment, type, obj)
        {
            // Assigned only after the chained constructor has finished, so everything that
            // constructor ran saw _pcb as null.
            _pcb = pcb;
            /////////////////////////////
            if (_pcb != null)
            {
                // The net name picker is filled with the PCB's sorted net names; without a PCB it
                // gets no list.
                ctlNetName.Initalize((_pcb.DataManager.Objects as DataDictionary).GetSortedNetNames());
            }
            // Only this PCB-bound path shows the route and teardrop buttons, whose click handlers
            // open dialogs with _pcb.
            ctlRoute.Visibility = ctlTearDrop.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Defaults in millimetres, converted to internal units by Mm2Du: 0.8 mm pads, 0.6 mm drill
        /// and 0.1 mm solder offsets. FromViaStack overwrites most of them before the dialog is
        /// shown.
        /// </summary>
        long _topDiameter = UnitConverterD.Mm2Du(0.8);
        long _innerDiameter = UnitConverterD.Mm2Du(0.8);
        long _bottomDiameter = UnitConverterD.Mm2Du(0.8);
        long _drillDiameter = UnitConverterD.Mm2Du(0.6);
        long _topSolderOffset = UnitConverterD.Mm2Du(0.1);
        long _bottomSolderOffset = UnitConverterD.Mm2Du(0.1);
        /// <summary>
        /// These lower bounds start at 0.1 mm, but every TopDiameter or BottomDiameter assignment
        /// replaces them with minus half the diameter.
        /// </summary>
        long _minTopAdditionalSize = UnitConverterD.Mm2Du(0.1);
        long _minBottomAdditionalSize = UnitConverterD.Mm2Du(0.1);
        bool _useTopSolder = true;
        bool _useBottomSolder = true;

        /// <summary>
        /// 自動ビアスタック生成へ渡すビアスタックの生成のための情報を持つ<see cref="ViaStackDialog"/>
        /// </summary>
        /// <param name="env">PCB環境</param>
        /// <param name="type">画面表示タイプ</param>
        /// <param name="obj">編集するビアスタック</param>
        public PCBEditViaStackDialog(PCBEnvironment env, PCBEditViaStackDialog_ExceptionType type, ViaStack obj)
        {
            // Must run first so that every ctl* control referenced below exists.
            InitializeComponent();
            ////////////////////////
            ctlPreview.Environment = env;
            CurrentUnit = env.Unit;
            //
            _vm = new NetClassRuleCommonViewModel(ctlPreview.Environment, new CopperConnectRule());
            // The stratified setting control shares _vm, created just above around a fresh
            // CopperConnectRule, so layer selection and the target class live in one view model.
            ctlStratifiedSetting.Initalize(env, _vm);
            // Both layer pickers list the same environment layer stack.
            ctlStartLayer.LayerStack = ctlEndLayer.LayerStack = env.LayerSetting;
            //値を設定
            if (obj == null)
            {
                NewFlag = true;
                // Clone(true) is used so that edits never touch the configured default itself. The
                // description is cleared so the default's text does not become this via's pad
                // name.
                obj = AbstractConfig.ViaStackDialogConfig.DefaultViaStack.Clone(true) as ViaStack;
                obj.Description = string.Empty;
            }
            else
            {
                if (obj.CopperConnectSetting != null)
                {
                    // An existing via keeps its own copper-connect setting as the view model
                    // target.
                    _vm.TargetClass = obj.CopperConnectSetting;
                }
            }

            // Reached for a new via, or an existing one without its own setting. InitializeEvent
            // subscribes to _vm only later, so these assignments do not reach
            // ViewModel_PropertyChanged.
            if (_vm.TargetClass == null)
            {
                var cdr = new CopperConnectSetting();
                cdr.SetDefaultSetting();
                _vm.TargetClass = cdr;
                // The first layer's via round-pad particle is shallow-copied onto its pad
                // particle, because ReadFromSetting and FixToSetting only work with the Pad
                // particle.
                var p = cdr.LayerSetting.First().Via.GetParticle(PCBItemType.RoundPad);
                cdr.LayerSetting.First().Pad.GetParticle(PCBItemType.RoundPad).ShallowCopyFrom(p);
            }
            // Presumably aligns the view model's selected layer before ReadFromSetting looks it up
            // by SelecedLayerNo.
            ctlStratifiedSetting.SetSelectLayerIndexFromCurrent();

            // _viaStack must be set before FromViaStack runs. Its setters can reach Refresh, and
            // then ToViaStack, which reads _viaStack.ConnectedInnerLayers.
            _viaStack = obj;
            FromViaStack(obj);
            // Fills the thermal control from the pad particle of the currently selected layer.
            ReadFromSetting();
            // Bindings in the XAML resolve against this window's own properties.
            DataContext = this;
            // The preview is centred on the via's coordinates.
            ctlPreview.OriginPoint = new PointL(obj.CenterX, obj.CenterY);
            ////////////////////////
            HideNetName = (type & PCBEditViaStackDialog_ExceptionType.NetName) == PCBEditViaStackDialog_ExceptionType.NetName;
            ///////////////////////
            HideKeep = (type & PCBEditViaStackDialog_ExceptionType.Keep) == PCBEditViaStackDialog_ExceptionType.Keep;
            ///////////////////////
            ctlStartLayer.DoPhysicalFilter();
            // HideNetName and HideKeep above are each true when their bit is set in type. Both
            // layer pickers are then limited to physical layers.
            ctlEndLayer.DoPhysicalFilter();
            // Handlers are attached only after all values are loaded, so loading does not trigger
            // layer or view model handlers.
            InitializeEvent();

            // The first full preview build waits until the window has loaded.
            this.Loaded += PPCBEditViaStackDialog_Loaded;
        }

        private void PPCBEditViaStackDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // Rebuilds the preview from the current values. InitializeEvent adds a second Loaded
            // handler that also fits the view.
            Refresh();
        }

        /// <summary>
        /// Finalizer that disposes the preview and swallows any exception. If Dispose already ran,
        /// ctlPreview is null and the ?. call does nothing.
        /// </summary>
        ~PCBEditViaStackDialog()
        {
            try
            {
                ctlPreview?.Dispose();
                ctlPreview = null;
            }
            catch { }
        }

        /// <summary>
        /// イベント処理系の初期化を行います。
        /// </summary>
        void InitializeEvent()
        {
            // Fits the preview once the window is laid out; Refresh also fits after every rebuild.
            Loaded += (sender, e) =>
            {
                ctlPreview.Fit();
            };
            ///////////////////////////////
            OKCommand = new RoutedCommand(StringTable.GetString(73220), typeof(PCBEditViaStackDialog));
            ///////////////////////////////
            CancelCommand = new RoutedCommand(StringTable.GetString(73219), typeof(PCBEditViaStackDialog));
            ///////////////////////////////
            CommandBindings.Add(new CommandBinding(OKCommand, (a, b) => DoOk(), OnCanExecuteOk));
            // OK runs DoOk with OnCanExecuteOk as its gate; Cancel has no CanExecute handler. Both
            // command names come from the string table.
            CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => DoCancel()));
            ///////////////////////////////
            _vm.PropertyChanged += ViewModel_PropertyChanged;
            ///////////////////////////////
            ctlStartLayer.SelectionChanged += ctlLayer_SelectionChanged;
            // Both pickers share one handler so that each hides the other's current choice.
            ctlEndLayer.SelectionChanged += ctlLayer_SelectionChanged;
            // Opens the net class settings for the current raw net name. The button is made
            // visible only by the PCB constructor, which sets _pcb.
            ctlRoute.Click += (a,b) =>
            {
                using (var d = new DrcMrcSettingDialog(_pcb, AbstractSettingDialog_SettingType.NetClass, _netName))
                {
                    d.ShowDialog();
                }
            };
            // The same as the route button, but on the PCB DRC teardrop settings page.
            ctlTearDrop.Click += (a, b) =>
            {
                using (var d = new DrcMrcSettingDialog(_pcb, AbstractSettingDialog_SettingType.PCBDRCTearDrop, _netName))
                {
                    d.ShowDialog();
                }
            };
        }

        /// <summary>
        /// Rebuilds both hidden lists so the start and end pickers cannot show the same layer. For
        /// example, with start 1 and end 255, the start list hides 255 and the end list hides 1.
        /// </summary>
        private void ctlLayer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ctlStartLayer.HiddenList.Clear();
            ctlEndLayer.HiddenList.Clear();
            ctlStartLayer.HiddenList.Add(ctlEndLayer.SelectedLayerNo);
            ctlEndLayer.HiddenList.Add(ctlStartLayer.SelectedLayerNo);
            ctlStartLayer.RefreshItems();
            ctlEndLayer.RefreshItems();
        }

        /// <summary>
        /// A new target class receives the thermal control's current values through FixToSetting. A
        /// unit change reloads the thermal control in the new unit through ReadFromSetting.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(NetClassRuleCommonViewModel.TargetClass):
                    FixToSetting();
                    break;
                case nameof(NetClassRuleCommonViewModel.CurrentUnit):
                    ReadFromSetting();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes the thermal control into the round-pad particle of the LayerSetting entry whose
        /// Layer equals the view model's selected layer. It stops at the first match and changes
        /// nothing if no entry matches.
        /// </summary>
        void FixToSetting()
        {
            if (_vm.TargetClass != null)
            {
                int i = _vm.SelecedLayerNo;
                foreach (var l in (_vm.TargetClass as CopperConnectSetting).LayerSetting)
                {
                    if (i == l.Layer)
                    {
                        ctlThermal.Fix(l.Pad.GetParticle(PCBItemType.RoundPad));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The reverse of FixToSetting: it loads the matching layer's round-pad particle into the
        /// thermal control, forces a round shape and reinitialises the connect type. With no target
        /// class it leaves the control untouched.
        /// </summary>
        void ReadFromSetting()
        {
            var i = _vm.SelecedLayerNo;
            if (_vm.TargetClass == null)
            {
                return;
            }
            foreach (var l in (_vm.TargetClass as CopperConnectSetting).LayerSetting)
            {
                if (i == l.Layer)
                {
                    ctlThermal.Read(l.Pad.GetParticle(PCBItemType.RoundPad), _vm.CurrentUnit);
                    ctlThermal.CopperPadShapeType = CopperPadShapeType.Round;
                    ctlThermal.SetConnectTypeInitWrapper();
                    break;
                }
            }
        }

        /// <summary>
        /// このダイアログの情報から作成された物を返します。
        /// </summary>
        public ViaStack PreviewObject => ToViaStack();

        /// <summary>
        /// カレント単位系
        /// </summary>
        public string CurrentUnit { get; private set; }

        /// <summary>
        /// OKボタンが押された時
        /// </summary>
        /// <returns>閉じるか</returns>
        public override bool DoOk()
        {
            // A failed check has already shown its message, and returning false keeps the dialog
            // open.
            if (!validate())
            {
                return false;
            }
            // Copies the thermal edits into the target class before closing, so that a via built
            // afterwards carries them.
            FixToSetting();
            if (NewFlag)
            {
                // Only for a dialog opened without a via stack. A separately built via becomes the
                // new default, again with its description cleared.
                AbstractConfig.ViaStackDialogConfig.DefaultViaStack = ToViaStack();
                AbstractConfig.ViaStackDialogConfig.DefaultViaStack.Description = string.Empty;
            }
            return base.DoOk();
        }

        void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            // OK is always enabled; all checks happen in validate when DoOk runs.
            args.CanExecute = true;
        }

        /// <summary>
        /// The checks run in order, and the first failure shows an error and returns false. The
        /// order is: drill must be positive; start must not exceed end; a span starting at layer 1
        /// needs a positive top pad; a span ending at layer 255 needs a positive bottom pad. For
        /// example, start 255 and end 1 fails the order check, even though ToViaStack would swap
        /// them.
        /// </summary>
        bool validate()
        {
            long d = DrillDiameter;
            if (DrillDiameter <= 0)
            {
                MessageBoxResult r = MessageDialog.Show(Renrano_.Message(Message.InvalidDrillDiameter), MessageDialog_CaptionType.Error);
                return false;
            }
            var start_layer = StartLayer;
            var end_layer = EndLayer;
            if (start_layer > end_layer)
            {
                MessageDialog.Show(Renrano_.Message(Message.InvalidLayerOrder), MessageDialog_CaptionType.Error);
                return false;
            }
            if (StartLayer == 1 && TopDiameter <= 0)
            {
                MessageDialog.Show(Renrano_.Message(Message.InvalidPadDiameter), MessageDialog_CaptionType.Error);
                return false;
            }
            if (EndLayer == 255 && BottomDiameter <= 0)
            {
                MessageDialog.Show(Renrano_.Message(Message.InvalidPadDiameter), MessageDialog_CaptionType.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 終了処理時に呼ばれます。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// ビアスタック情報から初期化します。
        /// </summary>
        /// <param name="viastack">初期化元</param>
        void FromViaStack(ViaStack viastack)
        {
            // NetName receives the raw name, and the getter later hides dummy or empty nets. The
            // via's Description becomes the pad name.
            NetName = viastack.NetName;
            PointX = viastack.CenterX;
            PointY = viastack.CenterY;

            PadName = viastack.Description;

            KeepAliveUnderUnconnection = viastack.KeepAliveUnderUnconnection;
            RefusingTearDrop = viastack.RefusingTearDrop;

            // Pad lookups use the "DiameterSetting" key: layer 1 for top, -1 for inner and 255 for
            // bottom. ToViaStack writes the inner pad at ~0, which equals -1.
            var toppad = viastack.GetPad(1, "DiameterSetting");

            var toppad3 = viastack.GetPad(-1, "DiameterSetting");
            var bottompad = viastack.GetPad(255, "DiameterSetting");

            if (toppad != null)
            {
                // Setting TopDiameter first updates MinTopAdditionalSize, so the offset assigned
                // next is clamped against the new bound.
                TopDiameter = toppad.SharedDiameter;
                var toppad2 = viastack.GetPad(1, "TopSolderOffset");
                // UseTopSolder is assigned inside the condition. The offset is half the difference
                // of the two diameters, truncated, so a 0.8 mm pad with a 1.0 mm solder pad gives
                // 0.1 mm.
                if (UseTopSolder = toppad2 != null)
                {
                    TopSolderOffset = (toppad2.SharedDiameter - TopDiameter) / 2;
                }
                else
                {
                    // With no solder pad, the last stored offset is kept so that the value returns
                    // if the user re-enables it.
                    TopSolderOffset = viastack.LastTopSolder;
                }
            }
            else
            {
                // A via without a top pad still restores the last top values stored by ToViaStack;
                // UseTopSolder keeps its previous state.
                TopDiameter = viastack.LastTop;
                TopSolderOffset = viastack.LastTopSolder;
            }

            if (toppad3 != null)
            {
                InnerDiameter = toppad3.SharedDiameter;
            }
            else
            {
                // A via stack without an inner pad shows an inner diameter of 0.
                InnerDiameter = 0;
            }

            if (bottompad != null)
            {
                BottomDiameter = bottompad.SharedDiameter;
                // The bottom solder pad is looked up with the same "TopSolderOffset" key as the
                // top, but at layer 255.
                var bottompad2 = viastack.GetPad(255, "TopSolderOffset");
                if (UseBottomSolder = bottompad2 != null)
                {
                    BottomSolderOffset = (bottompad2.SharedDiameter - BottomDiameter) / 2;
                }
                else
                {
                    BottomSolderOffset = viastack.LastBottomSolder;
                }
            }
            else
            {
                BottomDiameter = viastack.LastBottom;
                BottomSolderOffset = viastack.LastBottomSolder;
            }

            // An SMD via always spans 1 to 255. Otherwise each end is kept only when the layer
            // stack has a physical layer for it, and falls back to 1 or 255.
            var layer = viastack.GetLayerLength();
            if (layer.IsSMD)
            {
                StartLayer = 1;
                EndLayer = 255;
            }
            else
            {
                if (ctlStartLayer.LayerStack.GetPhysicalLayer(layer.Type1) == null)
                {
                    StartLayer = 1;
                }
                else
                {
                    StartLayer = layer.Type1;
                }
                if (ctlEndLayer.LayerStack.GetPhysicalLayer(layer.Type2) == null)
                {
                    EndLayer = 255;
                }
                else
                {
                    EndLayer = layer.Type2;
                }
            }
            // Only the first drill is read, and only when the span covers more than one layer.
            // Otherwise the drill and tolerance properties keep their previous values.
            if (StartLayer != EndLayer && viastack.SharedInnerObjects.DrillIDs.Count() > 0)
            {
                AbstractData drill = viastack.SharedInnerObjects[viastack.SharedInnerObjects.DrillIDs.First()];
                DrillDiameter = drill.SharedDiameter;
                PlusTolerance = (drill as AbstractDrill).PlusTolerance;
                MinusTolerance = (drill as AbstractDrill).MinusTolerance;
            }

            if (TopDiameter == InnerDiameter && InnerDiameter == BottomDiameter)
            {
                // Chaining is switched on when all three diameters match; this method never
                // switches it off.
                IsChained = true;
            }
            // Checked means the via has no copper-connect setting of its own, and ToViaStack then
            // attaches none.
            ctlUseCopperConnectDR.IsChecked = (viastack.CopperConnectSetting == null) as bool?;
        }

        /// <summary>
        /// ビアスタック情報を作成します。
        /// </summary>
        ViaStack ToViaStack()
        {
            // Orders the ends so that l <= u. For example, start 255 and end 1 becomes l = 1 and u
            // = 255.
            int l = StartLayer;
            int u = EndLayer;
            if (l > u)
            {
                int t = l;
                l = u;
                u = t;
            }

            // Built from the raw _netName, not the filtered NetName getter.
            ViaStack r = new ViaStack(_netName,
                PointX, PointY,
                0,
                false,
                RefusingTearDrop,
                PadName,
                KeepAliveUnderUnconnection, true);

            //generate pads
            if (l == 1)
            {
                // The top copper pad is round at the via origin on layer 1. The solder pad adds
                // twice the offset, so 0.8 mm with a 0.1 mm offset gives 1.0 mm, the inverse of
                // FromViaStack.
                r.SharedInnerObjects.Add(new RoundPad(TopDiameter, 0, 0, 1, ""));

                if (UseTopSolder)
                {
                    r.SharedInnerObjects.Add(new RoundPad(TopDiameter + TopSolderOffset * 2, 0, 0, 1, "top_solder"));
                }
            }

            if (u == 255)
            {
                // The same as the top side, on layer 255, and the solder pad uses the same
                // "top_solder" name.
                r.SharedInnerObjects.Add(new RoundPad(BottomDiameter, 0, 0, 255, ""));
                if (UseBottomSolder)
                {
                    r.SharedInnerObjects.Add(new RoundPad(BottomDiameter + BottomSolderOffset * 2, 0, 0, 255, "top_solder"));
                }
            }

            // The inner pad is always added at ~0 (-1), whatever the span.
            r.SharedInnerObjects.Add(new RoundPad(InnerDiameter, 0, 0, ~0, ""));

            // A span that does not reach an outer layer gets inner-diameter pads on its end layers
            // instead. For example, span 2..5 yields pads at -1, 2 and 5 and no top or bottom
            // pads.
            if (l != 1)
            {
                r.SharedInnerObjects.Add(new RoundPad(InnerDiameter, 0, 0, l, ""));
            }

            if (u != 255)
            {
                r.SharedInnerObjects.Add(new RoundPad(InnerDiameter, 0, 0, u, ""));
            }

            //add drill
            if (DrillDiameter != 0)
            {
                // A drill diameter of 0 adds no drill; FromViaStack then finds none and keeps its
                // previous drill values.
                r.SharedInnerObjects.Add(new RoundDrill(DrillDiameter, PlusTolerance, MinusTolerance, true));
            }
            // The outer values are stored even when no outer pad was created, so that FromViaStack
            // can restore them later.
            r.LastTop = TopDiameter;
            r.LastTopSolder = TopSolderOffset;
            r.LastBottom = BottomDiameter;
            r.LastBottomSolder = BottomSolderOffset;
            // An unchecked box attaches the view model's current target class as the via's own
            // copper-connect setting.
            if (!ctlUseCopperConnectDR.IsChecked.GetValueOrDefault())
            {
                r.CopperConnectSetting = _vm.TargetClass as CopperConnectSetting;
            }
            r.NetName = _netName.ToStringOrEmpty();
            // ToArray gives each built via its own array of the loaded via's connected inner
            // layers.
            r.ConnectedInnerLayers = _viaStack.ConnectedInnerLayers.ToArray();
            return r;
        }

        /// <summary>
        /// Replaces the preview contents with a freshly built via stack. OnPropertyChanged calls
        /// this after every raised change once a listener exists. The icon shows placed only when a
        /// PCB is attached.
        /// </summary>
        void Refresh()
        {
            PCBObjects r = ctlPreview.DataManager;
            r.Clear();
            r.Objects.Add(ToViaStack());
            ctlPreview.SetPreviewIcon(_pcb == null ? PreviewIconType.none : PreviewIconType.placed);
            ctlPreview.Fit();
        }

        public const string TopDiameterProperty = "TopDiameter";
        /// <summary>
        /// This setter has no equality check, so every assignment raises the change and recomputes
        /// the bound. The bound is minus half the diameter, so the solder pad can shrink to zero
        /// but not below: 0.8 mm gives -0.4 mm, and any lower offset is clamped to it.
        /// </summary>
        public long TopDiameter
        {
            get => _topDiameter;
            set
            {
                _topDiameter = value;
                MinTopAdditionalSize = -_topDiameter / 2;
                if (TopSolderOffset < MinTopAdditionalSize) TopSolderOffset = MinTopAdditionalSize;
                OnPropertyChanged(nameof(TopDiameter));
            }
        }

        public const string InnerDiameterProperty = "InnerDiameter";
        /// <summary>
        /// When IsChained is on, OnPropertyChanged overwrites this from the top diameter whenever
        /// TopDiameter changes.
        /// </summary>
        public long InnerDiameter
        {
            get => _innerDiameter;
            set
            {
                if (value == _innerDiameter) return;
                _innerDiameter = value;
                OnPropertyChanged(nameof(InnerDiameter));
            }
        }

        public const string BottomDiameterProperty = "BottomDiameter";
        /// <summary>
        /// Mirrors TopDiameter for the bottom side: the bound is recomputed on every assignment,
        /// and the offset is raised to it when below.
        /// </summary>
        public long BottomDiameter
        {
            get => _bottomDiameter;
            set
            {
                _bottomDiameter = value;
                MinBottomAdditionalSize = -_bottomDiameter / 2;
                if (BottomSolderOffset < MinBottomAdditionalSize) BottomSolderOffset = MinBottomAdditionalSize;
                OnPropertyChanged(nameof(BottomDiameter));
            }
        }

        public const string DrillDiameterProperty = "DrillDiameter";
        /// <summary>
        /// validate rejects values &lt;= 0, while ToViaStack skips the drill only at exactly 0.
        /// </summary>
        public long DrillDiameter
        {
            get => _drillDiameter;
            set
            {
                if (value == _drillDiameter) return;
                _drillDiameter = value;
                OnPropertyChanged(nameof(DrillDiameter));
            }
        }

        public const string TopSolderOffsetProperty = "TopSolderOffset";
        [System.Xml.Serialization.XmlIgnore]
        public long TopSolderOffset
        {
            get => _topSolderOffset;
            set
            {
                if (value == _topSolderOffset) return;
                _topSolderOffset = value;
                OnPropertyChanged(nameof(TopSolderOffset));
            }
        }

        public const string BottomSolderOffsetProperty = "BottomSolderOffset";
        /// <summary>
        /// BottomSolderOffsetプロパティ
        /// </summary>
        public long BottomSolderOffset
        {
            get => _bottomSolderOffset;
            set
            {
                if (value == _bottomSolderOffset) return;
                _bottomSolderOffset = value;
                OnPropertyChanged(nameof(BottomSolderOffset));
            }
        }

        /// <summary>
        /// The lowest allowed top solder offset, kept equal to minus half the top diameter by the
        /// TopDiameter setter.
        /// </summary>
        public const string MinTopAdditionalSizeProperty = "MinTopAdditionalSize";
        public long MinTopAdditionalSize
        {
            get => _minTopAdditionalSize;
            set
            {
                if (value == _minTopAdditionalSize) return;
                _minTopAdditionalSize = value;
                OnPropertyChanged(nameof(MinTopAdditionalSize));
            }
        }

        /// <summary>
        /// The bottom counterpart, maintained by the BottomDiameter setter.
        /// </summary>
        public const string MinBottomAdditionalSizeProperty = "MinBottomAdditionalSize";
        public long MinBottomAdditionalSize
        {
            get => _minBottomAdditionalSize;
            set
            {
                if (value == _minBottomAdditionalSize) return;
                _minBottomAdditionalSize = value;
                OnPropertyChanged(nameof(MinBottomAdditionalSize));
            }
        }

        public decimal? MaxAdditionalSize => UnitConverterD.Mm2Du(1000000);

        public const string NetNameProperty = "NetName";
        /// <summary>
        /// Raw net name, which may be a dummy or empty net. ToViaStack and the setting dialogs use
        /// it directly.
        /// </summary>
        string _netName;
        /// <summary>
        /// NetNameプロパティ
        /// </summary>
        public string NetName
        {
            // Dummy or empty nets read as an empty string; the stored value is unchanged.
            get => _netName.IsDummyNetOrEmptyNet() ? string.Empty : _netName;
            set
            {
                if (value == _netName) return;
                _netName = value;
                OnPropertyChanged(nameof(NetName));
            }
        }

        public const string PadNameProperty = "PadName";
        string _padName;
        /// <summary>
        /// PadNameプロパティ
        /// </summary>
        public string PadName
        {
            get => _padName; set
            {
                if (value == _padName) return;
                _padName = value;
                OnPropertyChanged(nameof(PadName));
            }
        }

        public const string StartLayerProperty = "StartLayer";
        int _startLayer;
        /// <summary>
        /// 始点のレイヤのプロパティ
        /// </summary>
        public int StartLayer
        {
            // Any change also refreshes every Enable* flag that depends on the layer span, plus
            // one more name from the string table.
            get => _startLayer;
            set
            {
                if (value == _startLayer) return;
                _startLayer = value;
                OnPropertyChanged(nameof(StartLayer));
                OnPropertyChanged(nameof(EnableTopDiameter));
                OnPropertyChanged(nameof(EnableTopSolderCheck));
                OnPropertyChanged(nameof(EnableTopSolderValue));
                OnPropertyChanged(nameof(EnableChain));
                OnPropertyChanged(nameof(EnableBottomSolderCheck));
                OnPropertyChanged(nameof(EnableBottomSolderValue));
                OnPropertyChanged(nameof(EnableBottomDiameter));
                OnPropertyChanged(StringTable.GetString(73096));
            }
        }

        public const string EndLayerProperty = "EndLayer";
        int _endLayer;
        /// <summary>
        /// 終点のレイヤのプロパティ
        /// </summary>
        public int EndLayer
        {
            // Raises the same set of dependent names as StartLayer, with a different string-table
            // name at the end.
            get => _endLayer;
            set
            {
                if (value == _endLayer) return;
                _endLayer = value;
                OnPropertyChanged(nameof(EndLayer));
                OnPropertyChanged(nameof(EnableTopDiameter));
                OnPropertyChanged(nameof(EnableTopSolderCheck));
                OnPropertyChanged(nameof(EnableTopSolderValue));
                OnPropertyChanged(nameof(EnableChain));
                OnPropertyChanged(nameof(EnableBottomSolderCheck));
                OnPropertyChanged(nameof(EnableBottomSolderValue));
                OnPropertyChanged(nameof(EnableBottomDiameter));
                OnPropertyChanged(StringTable.GetString(72766));
            }
        }

        public const string KeepAliveUnderUnconnectionProperty = "KeepAliveUnderUnconnection";
        bool _keepAliveUnderUnconnection;
        /// <summary>
        /// 非接続のアンドビアにするか
        /// </summary>
        public bool KeepAliveUnderUnconnection
        {
            // Copied into the built via's constructor, and shown only when HideKeep is false.
            get => _keepAliveUnderUnconnection; set
            {
                if (value == _keepAliveUnderUnconnection) return;
                _keepAliveUnderUnconnection = value;
                OnPropertyChanged(nameof(KeepAliveUnderUnconnection));
            }
        }

        public const string PointXProperty = "PointX";
        long _pointX;
        /// <summary>
        /// x座標
        /// </summary>
        public long PointX
        {
            // Copied into the via's centre. The preview origin is set once in the constructor and
            // does not follow later changes.
            get => _pointX;
            set
            {
                if (value == _pointX) return;
                _pointX = value;
                OnPropertyChanged(nameof(PointX));
            }
        }

        public const string PointYProperty = "PointY";
        long _pointY;
        /// <summary>
        /// y座標
        /// </summary>
        public long PointY
        {
            get => _pointY;
            set
            {
                if (value == _pointY) return;
                _pointY = value;
                OnPropertyChanged(nameof(PointY));
            }
        }

        public const string RefusingTearDropProperty = "RefusingTearDrop";
        bool _refusingTearDrop;
        /// <summary>
        /// ティアドロップを挿入しない
        /// </summary>
        public bool RefusingTearDrop
        {
            // Passed to the ViaStack constructor as its teardrop flag.
            get => _refusingTearDrop; set
            {
                if (value == _refusingTearDrop) return;
                _refusingTearDrop = value;
                OnPropertyChanged(nameof(RefusingTearDrop));
            }
        }

        public const string MinusToleranceProperty = "MinusTolerance";
        long _minusTolerance;
        /// <summary>
        /// Read from the first drill in FromViaStack and passed to RoundDrill together with
        /// PlusTolerance.
        /// </summary>
        public long MinusTolerance
        {
            get => _minusTolerance;
            set
            {
                if (value == _minusTolerance) return;
                _minusTolerance = value;
                OnPropertyChanged(nameof(MinusTolerance));
            }
        }

        public const string PlusToleranceProperty = "PlusTolerance";
        long _plusTolerance;
        public long PlusTolerance
        {
            get => _plusTolerance;
            set
            {
                if (value == _plusTolerance) return;
                _plusTolerance = value;
                OnPropertyChanged(nameof(PlusTolerance));
            }
        }

        public const string IsChainedProperty = "IsChained";
        bool _isChained;
        /// <summary>
        /// Switching on copies the top diameter into the inner and bottom diameters; switching off
        /// leaves them as they are. Two more names from the string table are also raised.
        /// </summary>
        public bool IsChained
        {
            get => _isChained;
            set
            {
                if (value == _isChained) return;
                _isChained = value;
                //両方とも
                if (IsChained)
                {
                    InnerDiameter = BottomDiameter = _topDiameter;
                }
                OnPropertyChanged(nameof(IsChained));
                OnPropertyChanged(StringTable.GetString(72872));
                OnPropertyChanged(StringTable.GetString(72884));
            }
        }

        public const string UseTopSolderProperty = "UseTopSolder";
        /// <summary>
        /// Decides whether ToViaStack adds the top solder pad. FromViaStack sets it from whether
        /// that pad exists.
        /// </summary>
        public bool UseTopSolder
        {
            get => _useTopSolder;
            set
            {
                if (value == _useTopSolder) return;
                _useTopSolder = value;
                OnPropertyChanged(nameof(UseTopSolder));
                OnPropertyChanged(StringTable.GetString(72914));
            }
        }

        public const string UseBottomSolderProperty = "UseBottomSolder";
        /// <summary>
        /// The bottom counterpart, deciding whether the layer-255 solder pad is added.
        /// </summary>
        public bool UseBottomSolder
        {
            get => _useBottomSolder;
            set
            {
                if (value == _useBottomSolder) return;
                _useBottomSolder = value;
                OnPropertyChanged(nameof(UseBottomSolder));
                OnPropertyChanged(StringTable.GetString(123663));
            }
        }

        public const string HideNetNameProperty = "HideNetName";
        bool _hideNetName;
        /// <summary>
        /// Set from the NetName bit of the constructor's type argument.
        /// </summary>
        public bool HideNetName
        {
            get => _hideNetName;
            set
            {
                if (value == _hideNetName) return;
                _hideNetName = value;
                OnPropertyChanged(nameof(HideNetName));
            }
        }

        public const string HideKeepProperty = "HideKeep";
        bool _hideKeep;
        /// <summary>
        /// Set from the Keep bit of the constructor's type argument.
        /// </summary>
        public bool HideKeep
        {
            get => _hideKeep;
            set
            {
                if (value == _hideKeep) return;
                _hideKeep = value;
                OnPropertyChanged(nameof(HideKeep));
            }
        }

        public const string EnableTopSolderCheckProperty = "EnableTopSolderCheck";
        /// <summary>
        /// True when either end of the span is layer 1.
        /// </summary>
        public bool EnableTopSolderCheck => StartLayer == 1 || EndLayer == 1;

        public const string EnableTopSolderValueProperty = "EnableTopSolderValue";
        /// <summary>
        /// The offset value can be edited only when the top checkbox applies and is ticked.
        /// </summary>
        public bool EnableTopSolderValue =>
            EnableTopSolderCheck && UseTopSolder;

        public const string EnableBottomSolderCheckProperty = "EnableBottomSolderCheck";
        /// <summary>
        /// True when either end of the span is layer 255.
        /// </summary>
        public bool EnableBottomSolderCheck => EndLayer == 255 || StartLayer == 255;

        public const string EnableBottomSolderValueProperty = "EnableBottomSolderValue";
        /// <summary>
        /// The bottom offset can be edited only when the bottom checkbox applies and is ticked.
        /// </summary>
        public bool EnableBottomSolderValue => EnableBottomSolderCheck && UseBottomSolder;

        public const string EnableChainProperty = "EnableChain";
        /// <summary>
        /// True only for a full 1-to-255 span in either order.
        /// </summary>
        public bool EnableChain => StartLayer == 1 && EndLayer == 255 || StartLayer == 255 && EndLayer == 1;

        public const string EnableTopDiameterProperty = "EnableTopDiameter";
        /// <summary>
        /// For example, span 1..255 with chaining enables top and disables inner and bottom. Span
        /// 1..4 enables top and inner, and disables bottom.
        /// </summary>
        public bool EnableTopDiameter => EnableChain && IsChained || StartLayer == 1 || EndLayer == 1;

        public const string EnableInnerDiameterProperty = "EnableInnerDiameter";
        /// <summary>
        /// Inner is editable unless a full span is chained.
        /// </summary>
        public bool EnableInnerDiameter => !EnableChain || !IsChained;

        public const string EnableBottomDiameterProperty = "EnableBottomDiameter";
        /// <summary>
        /// Bottom is editable when the span touches 255 and a full span is not chained.
        /// </summary>
        public bool EnableBottomDiameter => !(EnableChain && IsChained) && (EndLayer == 255 || StartLayer == 255);

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing until a listener is attached, so values set before binding neither chain
        /// diameters nor refresh the preview. For TopDiameter under chaining, inner and bottom are
        /// updated before the event fires, and each of those setters recurses into this method.
        /// Every raised change ends with a full preview rebuild.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
            {
                return;
            }

            //両方とも
            if (IsChained && propertyName == nameof(TopDiameter))
            {
                InnerDiameter = BottomDiameter = _topDiameter;
            }

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

            Refresh();
        }

        NetClassRuleCommonViewModel _vmValue;
        /// <summary>
        /// Cleared by Dispose, after which FixToSetting and ReadFromSetting would have no view
        /// model.
        /// </summary>
        NetClassRuleCommonViewModel _vm
        {
            get => _vmValue;
            set => _vmValue = value;
        }


        /// <summary>
        /// Detaches the view model, the Loaded refresh handler and the layer handlers, then clears
        /// the command bindings. It also disposes the preview and nulls it, so the finalizer skips
        /// it. The lambda handlers added in InitializeEvent are not removed here.
        /// </summary>
        public void Dispose()
        {
            if (_vm != null)
            {
                _vm.PropertyChanged -= ViewModel_PropertyChanged;
                _vm.SafeDispose(false);
                _vm = null;
            }
            ////////////////////////////////
            Loaded -= PPCBEditViaStackDialog_Loaded;
            ctlStartLayer.SelectionChanged -= ctlLayer_SelectionChanged;
            ctlEndLayer.SelectionChanged -= ctlLayer_SelectionChanged;
            CommandBindings.Clear();
            ctlPreview.SafeDispose(false);
            ctlPreview = null;
            ////////////////////////////////
        }

        /// <summary>
        /// Explicit interface member that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
