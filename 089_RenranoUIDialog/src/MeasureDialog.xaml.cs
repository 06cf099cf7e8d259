/*
 * Distance measurement dialog kept as at most one modeless instance per PCB data core, stored in a
 * static dictionary under that core's Shadow string. The static DoOpen, DoClose, SetVisibility and
 * GetInstance manage that registry. Construction loads every setting from the environment's
 * MeasureMode config through SetValues, and each control change calls Update to copy the dialog
 * state back into the same config object. Ruler changes and measure-type changes also run a
 * Refresh command. Results arrive through AddResult and accumulate in ResultText, and closing the
 * dialog switches the command manager back to Select if a measure command is active.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Renrano.UI.Dialog
{
    /// <summary>
    ///  距離測定ダイアログ
    /// </summary>
    public partial class MeasureDialog : INotifyPropertyChanged, IMeasureDialog
    {
        /// <summary>
        /// Registry of open dialogs keyed by Shadow; entries leave it through DoClose, or when
        /// SetVisibility finds no window handle or hits an exception.
        /// </summary>
        private static Dictionary<string, MeasureDialog> windows = new Dictionary<string, MeasureDialog>();

        private IPCBDataCore pcb;

        private RoutedCommand closeCommand;

        public RoutedCommand CloseCommand
        {
            get => this.closeCommand;
            set => this.closeCommand = value;
        }

        /// <summary>
        /// Read from pcb on every access, so reads and writes go straight to the environment
        /// object; pcb must already be assigned, which is why the constructor sets it before
        /// SetValues.
        /// </summary>
        public PCBEnvironmentModeMeasureMode Config
            => this.pcb.Environment.Mode.MeasureMode;

        public string CurrentUnit
            => this.pcb.Environment.Unit;

        private ObservableCollection<string> layers;

        public ObservableCollection<string> Layers
        {
            get => this.layers;
            set => this.layers = value;
        }

        /// <summary>
        /// Triples from GetPadLayerView: Type3 is the text shown in Layers, and Type1/Type2 are
        /// copied into SharedTargetLayer/SharedTargetLayerType; SetTargetLayerList rebuilds both
        /// lists together in the same order.
        /// </summary>
        private List<Pair<int, string, string>> layerMemory = new List<Pair<int, string, string>>();

        #region Propertyのメンバ
        public const string RulerColorProperty = "RulerColor";

        private uint rulerColor;

        public uint RulerColor
        {
            get { return this.rulerColor; }
            set
            {
                if (value == this.rulerColor)
                    return;

                this.rulerColor = value;
                this.OnPropertyChanged(RulerColorProperty);
            }
        }

        public const string RulerPitchProperty = "RulerPitch";

        private long rulerPitch;

        public long RulerPitch
        {
            get { return this.rulerPitch; }
            set
            {
                if (value == this.rulerPitch)
                    return;

                this.rulerPitch = value;
                this.OnPropertyChanged(RulerPitchProperty);
            }
        }

        /// <summary>
        /// Any state other than Center being checked, including a null IsChecked, reads as Edge.
        /// </summary>
        public MeasureTargetType MeasureTargetType
        {
            get
            {
                return this.ctlCenter.IsChecked.GetValueOrDefault()
                    ? MeasureTargetType.Center
                    : MeasureTargetType.Edge;
            }
            set
            {
                if (value.Equals(MeasureTargetType.Center))
                    this.ctlCenter.IsChecked = true;
                else
                    this.ctlEdge.IsChecked = true;
            }
        }

        /// <summary>
        /// TwoPoints takes precedence, then Distance; if neither is checked the result is
        /// SegmentsDistance.
        /// </summary>
        public MeasureItemType MeasureItemType
        {
            get
            {
                return this.ctlTwoPoint.IsChecked.GetValueOrDefault()
                    ? MeasureItemType.TwoPoints
                    : this.ctlDistance.IsChecked.GetValueOrDefault()
                        ? MeasureItemType.Distance
                        : MeasureItemType.SegmentsDistance;
            }
            set
            {
                if (value.Equals(MeasureItemType.TwoPoints))
                    this.ctlTwoPoint.IsChecked = true;
                else if (value.Equals(MeasureItemType.Distance))
                    this.ctlDistance.IsChecked = true;
                else
                    this.ctlSegmentsDistance.IsChecked = true;
            }
        }

        public const string SelectedConfigMeasureTypeProperty = "SelectedConfigMeasureType";

        private MeasureType selectedConfigMeasureType;

        public MeasureType SelectedConfigMeasureType
        {
            get => this.selectedConfigMeasureType;
            set
            {
                if (value == this.selectedConfigMeasureType)
                    return;

                this.selectedConfigMeasureType = value;
                this.OnPropertyChanged(SelectedConfigMeasureTypeProperty);
            }
        }

        private int selectedLayerIndex;

        public const string SelectedLayerIndexProperty = "SelectedLayerIndex";

        public int SelectedLayerIndex
        {
            get => this.selectedLayerIndex;
            set
            {
                if (value == this.selectedLayerIndex)
                    return;

                this.selectedLayerIndex = value;
                this.OnPropertyChanged(SelectedLayerIndexProperty);
            }
        }

        private bool showAllLayer;

        /// <summary>
        /// Instead of raising PropertyChanged, the setter rebuilds the layer list, because
        /// GetPadLayerView filters by this flag.
        /// </summary>
        public bool ShowAllLayer
        {
            get { return this.showAllLayer; }
            set
            {
                if (value == this.showAllLayer)
                    return;

                this.showAllLayer = value;
                this.SetTargetLayerList();
            }
        }

        private bool deleteRuler;

        public const string DeleteRulerProperty = "DeleteRuler";

        public bool DeleteRuler
        {
            get => this.deleteRuler;
            set
            {
                if (value == this.deleteRuler)
                    return;

                this.deleteRuler = value;
                this.OnPropertyChanged(DeleteRulerProperty);
            }
        }

        private bool showDetail;

        public const string ShowDetailProperty = "ShowDetail";

        public bool ShowDetail
        {
            get => this.showDetail;
            set
            {
                if (value == this.showDetail)
                    return;

                this.showDetail = value;
                this.OnPropertyChanged(ShowDetailProperty);
            }
        }

        /// <summary>
        /// 結果のテキスト
        /// </summary>
        public const string ResultTextProperty = "ResultText";

        private string resultText;

        public string ResultText
        {
            get { return this.resultText; }
            set
            {
                if (value == this.resultText)
                    return;

                this.resultText = value;
                this.OnPropertyChanged(ResultTextProperty);
            }
        }
        #endregion
        #region MeasureDialog Creator

        /// <summary>
        /// Returns null when window is null or nothing is registered for its Shadow; unlike DoOpen,
        /// it does not check whether the dialog is visible.
        /// </summary>
        public static MeasureDialog GetInstance(IDataCoreInfoBase window)
        {
            if (window != null)
            {
                var shadow = window.Shadow;

                if (windows.ContainsKey(shadow))
                {
                    return windows[shadow];
                }
            }

            return null;
        }

        public static void DoOpen(IPCBDataCore window)
        {
            if (window == null)
                return;

            var shadow = window.Shadow;

            var dlg = windows.At(shadow);
            // A visible dialog for this core is only brought to the front; otherwise a new dialog
            // is created and stored under the same key, replacing any earlier entry.
            if (dlg != null && dlg.IsVisible)
            {
                dlg.Activate();
                return;
            }

            windows[shadow] = new MeasureDialog(window);
            windows[shadow].Show();

            // After Show, the main window is activated again so focus returns to it rather than
            // staying on the modeless dialog.
            System.Windows.Application.Current.MainWindow.Activate();
        }

        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
                return;

            var shadow = window.Shadow;

            // Nothing happens when no dialog is registered; otherwise the dialog is closed and its
            // entry removed.
            if (windows.At(shadow) != null)
            {
                windows.At(shadow).Close();
                windows[shadow] = null;
                windows.Remove(shadow);
            }
        }

        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null)
                return;

            var shadow = window.Shadow;

            var dlg = windows.At(shadow);

            if (dlg == null)
                return;

            try
            {
                // A zero Hwnd means the dialog has no window handle, so the entry is dropped
                // instead of changing visibility; any exception also drops the entry.
                if (dlg.Hwnd != IntPtr.Zero)
                {
                    dlg.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    windows[shadow] = null;
                    windows.Remove(shadow);
                }
            }
            catch (Exception)
            {
                windows[shadow] = null;
                windows.Remove(shadow);
            }
        }

        /// <summary>
        /// Protected, so instances come through DoOpen. The order matters: pcb is needed by Config
        /// before SetValues runs, and DataContext is set before values are loaded so bindings
        /// receive the change notifications.
        /// </summary>
        protected MeasureDialog(IPCBDataCore window)
        {
            this.InitializeComponent();

            this.pcb = window;

            this.AddEventlisner();

            this.DataContext = this;

            this.SetValues();
        }

        #endregion
        #region ControlCommand

        /// <summary>
        /// Returns false without calling base.DoOk; the dialog is dismissed through ctlClose
        /// instead.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            // If the measure command is still current when the dialog closes, the Select command
            // is run so measuring does not stay active without its dialog.
            if (this.pcb.CommandManager.CurrentType == PCBDetailCmdExecuteType.MEASURE)
                this.pcb.CommandManager.Commands.Select.Exucecute();
            this.ResultText = string.Empty;

            base.OnClosed(e);
        }

        #endregion

        #region EventListner

        private void AddEventlisner()
        {
            this.ctlClose.Click += (sender, e) =>
            {
                this.Close();
            };

            // Option, layer and checkbox changes only write the config through Update; the ruler
            // pitch and color handlers below also run Refresh so the drawing is redrawn.
            this.ctlTwoPoint.Click += this.UpdateTrigger;
            this.ctlCenter.Click += this.UpdateTrigger;
            this.ctlEdge.Click += this.UpdateTrigger;

            this.ctlDistance.Click += this.UpdateTrigger;
            this.ctlSegmentsDistance.Click += this.UpdateTrigger;

            this.ctlLayerValue.SelectionChanged += this.UpdateTrigger;

            this.ctlDeleteRuler.Click += this.UpdateTrigger;

            this.ctlShowAllLayer.Click += this.UpdateTrigger;

            this.ctlRulerColor.SelectedColorChanged += this.CtlRulerColor_SelectedColorChanged;

            this.ctlRulerPitch.FixedValueChanged += this.CtlRulerPitch_FixedValueChanged;

            this.ctlMeasureType.SelectedMeasureTypeChanged += this.CtlMeasureType_SelectedMeasureTypeChanged;
        }

        private void UpdateTrigger(object sender, RoutedEventArgs e)
            => this.Update();

        private void UpdateTrigger(object sender, SelectionChangedEventArgs e)
            => this.Update();

        private void CtlRulerPitch_FixedValueChanged(object sender, RoutedPropertyChangedEventArgs<decimal?> e)
            => this.UpdateDrawData();


        private void CtlRulerColor_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
            => this.UpdateDrawData();

        /// <summary>
        /// Uses SelectedConfigMeasureType rather than the event arguments, so it depends on that
        /// property already holding the new type.
        /// </summary>
        private void CtlMeasureType_SelectedMeasureTypeChanged(object sender, RoutedPropertyChangedEventArgs<MeasureType> e)
        {
            this.pcb.CommandManager.Commands.SetCreatingObjectsMeasureType.Exucecute(this.SelectedConfigMeasureType);
            this.pcb.CommandManager.Commands.Refresh.Exucecute(true);
        }

        #endregion

        #region DataUpdate

        private void UpdateDrawData()
        {
            this.Update();

            this.pcb.CommandManager.Commands.Refresh.Exucecute(true);
        }

        private void Update()
        {
            this.Config.MeasureTargetType = this.MeasureTargetType;
            this.Config.MeasureItemType = this.MeasureItemType;

            this.Config.ShowDetail = this.ShowDetail;
            this.Config.DeleteRuler = this.DeleteRuler;

            this.Config.ShowAllLayer = this.ShowAllLayer;

            this.Config.RulerPitch = this.RulerPitch;
            this.Config.RulerColor = this.RulerColor;
            this.Config.SharedMeasureType = this.SelectedConfigMeasureType;

            // Every setting above is saved even when there is no valid layer selection; the shared
            // target layer is only changed when the index falls inside Layers.
            if (this.Layers == null || this.selectedLayerIndex < 0 || this.Layers.Count <= this.selectedLayerIndex)
                return;

            var layerName = this.Layers[this.selectedLayerIndex];

            // Matching is by prefix: the first entry whose Type3 text starts with the selected
            // name supplies the layer and type, and an empty name matches the first entry.
            foreach (var lm in this.layerMemory)
                if (lm.Type3.ToString().IndexOf(layerName) == 0)
                {
                    this.Config.SharedTargetLayer = lm.Type1;
                    this.Config.SharedTargetLayerType = lm.Type2;
                    return;
                }
        }

        private void SetValues()
        {
            // Zero is treated as unset and replaced with all bits set (0xFFFFFFFF) before the
            // value is copied into the dialog.
            if (this.Config.RulerColor == 0)
                this.Config.RulerColor = unchecked((uint) -1);

            // These setters raise PropertyChanged but do not call Update, so loading does not
            // write anything back to the config.
            this.RulerColor = this.Config.RulerColor;
            this.RulerPitch = this.Config.RulerPitch;

            this.MeasureTargetType = this.Config.MeasureTargetType;
            this.MeasureItemType = this.Config.MeasureItemType;

            this.ShowDetail = this.Config.ShowDetail;
            this.DeleteRuler = this.Config.DeleteRuler;

            this.ShowAllLayer = this.Config.ShowAllLayer;

            this.SelectedConfigMeasureType = this.Config.SharedMeasureType;
            this.ResultText = string.Empty;

            // Called explicitly because the ShowAllLayer setter returns early when the stored
            // value equals the default false, and in that case the list would never be built.
            this.SetTargetLayerList();
        }

        private void SetTargetLayerList()
        {
            // Stays empty if no entry matches the stored target layer; if several match, the last
            // one wins because the loop keeps overwriting it.
            string selected = string.Empty;

            this.Layers = new ObservableCollection<string>();
            this.layerMemory = this.pcb.Environment.LayerSetting.GetPadLayerView(this.ShowAllLayer);
            foreach (var pair in this.layerMemory)
            {
                this.Layers.Add(pair.Type3);

                if (pair.Type1 != this.Config.SharedTargetLayer
                    || pair.Type2 != this.Config.SharedTargetLayerType)
                    continue;

                selected = pair.Type3;
            }

            // Layers is replaced with a new collection and its setter does not notify, so the
            // change is announced here.
            this.OnPropertyChanged(LayersProperty);

            // An unmatched or empty selection gives IndexOf -1, which becomes 0; with an empty
            // list, index 0 is then rejected by the range check in Update.
            this.SelectedLayerIndex = this.Layers.IndexOf(selected);
            if (this.SelectedLayerIndex < 0)
                this.SelectedLayerIndex = 0;
        }

        #endregion

        #region IMeasureDialog Member

        bool? IDialog.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }

        /// <summary>
        /// Each string becomes its own line and is appended after the existing text, then the text
        /// box scrolls to the end so the newest result is visible; ClearResult resets the text.
        /// </summary>
        public void AddResult(List<string> resultTexts)
        {
            var result = new StringBuilder();

            foreach (var text in resultTexts)
                result.AppendLine(text);

            this.ResultText += result.ToString();
            this.ctlResultText.ScrollToEnd();
        }

        public void ClearResult()
        {
            this.ResultText = string.Empty;
        }

        #endregion

        #region ucPropertyChanged

        public const string LayersProperty = "Layers";

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChangedイベントを発生させる
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so the null check and the call use the same
            // delegate.
            var eh = PropertyChanged;
            if (eh != null)
            {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
