/*
 * Shows a dialog for a PCB line. The constructor keeps the data core and the input, and casts the
 * input to Line for the preview. SetValues then loads the unit and the layer stack, filters the
 * physical layer list to line items, and shows the line anchored at its start point. Both drawing
 * and position changes of the line go to one handler that rebuilds and refits the preview and
 * re-reads CanExecuteOk for the OK button. On close, the layer stack is detached from both layer
 * controls.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    public partial class PCBLineDialog : RenranoWindow, IPCBLineDialog
    {
        #region Fields

        /// <summary>
        /// Data core whose Environment supplies the unit, layer setting and preview environment in
        /// SetValues.
        /// </summary>
        private IPCBDataCore IPCBDataCore;
        private Line PreviewObjectField;

        private AbstractData InputObject;

        #endregion

        #region Properties

        public Line PreviewObject
        {
            get { return PreviewObjectField; }
        }

        private string CurrentUnitField;

        public string CurrentUnit
        {
            get { return CurrentUnitField; }
            private set { CurrentUnitField = value; }
        }

        #endregion

        #region Constructors

        public PCBLineDialog(IPCBDataCore parent, AbstractData data)
        {
            this.InitializeComponent();
            this.IPCBDataCore = parent;
            this.InputObject = data;

            // The as cast keeps the same instance, so the preview and its change events act on the
            // object the caller passed.
            this.PreviewObjectField = (data as Line);

            // SetValues reads IPCBDataCore and PreviewObjectField, so both must be assigned first.
            this.SetValues();
            this.AddEventlisner();
        }

        ~PCBLineDialog()
        {
            try
            {
                ctlPreview?.Dispose();
                PreviewObjectField?.Dispose();
                ctlPreview = null;
                PreviewObjectField = null;
            }
            catch
            {
            }
        }

        #endregion

        private void SetValues()
        {
            this.CurrentUnit = IPCBDataCore.Environment.Unit;

            ctlLayerType.LayerStack = ctlPhysicalLayer.LayerStack = IPCBDataCore.Environment.LayerSetting;//レイヤのセット
            ctlLayerType.Initalize(this.ctlPhysicalLayer);
            this.ctlPhysicalLayer.DoFilter(PCBItemType.Line);
            this.DataContext = this;
            ctlPreview.Environment = IPCBDataCore.Environment;
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(PreviewObjectField);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            // Anchors the preview origin at the line's start point.
            ctlPreview.OriginPoint = new System.Drawing.PointL(PreviewObjectField.StartPointX, PreviewObjectField.StartPointY);

            // Runs after the preview holds the line, so the Loaded handler can fit it.
            InitializeEvent();
        }
        /// <summary>
        /// イベントの登録
        /// </summary>
        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                ctlOk.IsEnabled = CanExecuteOk;
                ctlPreview.Fit();
            };

            //OKボタン
            this.ctlOk.Click += (sender, e) =>
            {
                this.DoOk();
            };
            //キャンセルボタン
            this.ctlCancel.Click += (sender, e) =>
            {
                this.DoCancel();
            };

            // Position changes take the same path as drawing changes, so moving the line also
            // refreshes the preview and the OK state.
            PreviewObjectField.VisualDrawingChanged += ImageDataChanged;
            PreviewObjectField.VisualPositionChanged += ImageDataChanged;
        }

        /// <summary>
        /// Clears and re-adds the line to force a redraw, then updates OK from CanExecuteOk and
        /// refits the view.
        /// </summary>
        private void ImageDataChanged(object sender, RoutedEventArgs e)
        {
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(PreviewObjectField);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            ctlOk.IsEnabled = CanExecuteOk;
            ctlPreview.Fit();
        }

        /// <summary>
        /// バインディング設定
        /// </summary>
        private void AddEventlisner()
        {

        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Runs after the base close handling and drops both controls' references to the
            // environment's layer setting.
            ctlLayerType.LayerStack = ctlPhysicalLayer.LayerStack = null;
        }
    }
}
