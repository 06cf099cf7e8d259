/*
 * Dialog showing a single circle in a preview with layer selection. The constructor stores the
 * board and data, binds the window to itself, and loads the circle into the preview centered on
 * its own center point. It then wires handlers: on Loaded the OK button state is set and the
 * preview fitted, and every drawing or position change of the circle rebuilds the preview and
 * re-evaluates OK.
 */
using System;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>PCBCircleDialog.xaml の相互作用ロジック</summary>
    public partial class PCBCircleDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPCBCircleDialog
    {
        IPCBDataCore m_parent;
        AbstractData m_data;

        Circle m_circle;

        string m_current_unit;

        public PCBCircleDialog(IPCBDataCore parent, AbstractData data)
        {
            InitializeComponent();
            m_parent = parent;
            m_data = data;
            // The data is expected to be a Circle, since SetValues reads its center and subscribes
            // to its events.
            m_circle = data as Circle;
            SetValues();
            AddEventlisner();
        }
        /// <summary>
        /// Runs on the finalizer thread; every exception is swallowed so none escapes finalization.
        /// It also disposes the circle passed in by the caller.
        /// </summary>
        ~PCBCircleDialog()
        {
            try
            {
                ctlPreview?.Dispose();
                m_circle?.Dispose();

                ctlPreview = null;
                m_circle = null;
            }
            catch
            {

            }
        }

        private void SetValues()
        {
            this.CurrentUnit = m_parent.Environment.Unit;

            // Both layer controls share one layer stack, assigned before ctlLayerType.Initalize
            // receives ctlPhysicalLayer.
            ctlLayerType.LayerStack = ctlPhysicalLayer.LayerStack = m_parent.Environment.LayerSetting;
            ctlLayerType.Initalize(ctlPhysicalLayer);
            ctlPhysicalLayer.DoFilter(PCBItemType.Circle);

            //ダイアログに結果をバインド
            this.DataContext = this;

            //プレビューにデータを追加
            ctlPreview.Environment = m_parent.Environment;
            // Clearing before adding leaves the circle as the only object in the preview.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(m_circle);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            ctlPreview.OriginPoint = new System.Drawing.PointL(m_circle.CenterX, m_circle.CenterY);

            InitializeEvent();
        }

        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                ctlOk.IsEnabled = CanExecuteOk;
                ctlPreview.Fit();
            };

            ctlOk.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };

            m_circle.VisualDrawingChanged += VisualChanged;
            m_circle.VisualPositionChanged += VisualChanged;
        }

        private void AddEventlisner()
        {
        }

        public Circle PreviewObject { get {return m_circle;}}

        public string CurrentUnit { get { return m_current_unit; } private set { m_current_unit = value; } }

        /// <summary>
        /// Explicit interface implementation that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// Repeats the preview rebuild from SetValues, then refreshes the OK state and refits, so
        /// the preview follows each change to the circle.
        /// </summary>
        private void VisualChanged(object sender, RoutedEventArgs e)
        {
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(m_circle);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            ctlOk.IsEnabled = CanExecuteOk;
            ctlPreview.Fit();
        }
    }
}
