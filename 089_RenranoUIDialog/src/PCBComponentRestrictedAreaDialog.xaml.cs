/*
 * Code-behind for a window that edits a component restricted area. The constructor stores the PCB
 * core and the area, then SetValues sets the unit, configures the layer control, hides the circle
 * panel for non-circular areas, sets the data context and fills the preview before wiring events.
 * Whenever the area raises VisualDrawingChanged, the preview is refilled and refitted and the OK
 * button's enabled state is recomputed.
 */
using System;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBComponentRestrictedAreaDialog
    /// </summary>
    public partial class PCBComponentRestrictedAreaDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPCBComponentRestrictedAreaDialog
    {
        #region Members

        private IPCBDataCore _PCB;

        private ComponentRestrictedArea _data;

        private string _CurrentUnit;

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// 部品制限エリアプロパティ編集ダイアログ
        /// </summary>
        public PCBComponentRestrictedAreaDialog(IPCBDataCore parent, ComponentRestrictedArea data)
        {
            // Must run before SetValues, which reads and configures the named controls.
            InitializeComponent();

            _PCB = parent;
            _data = data;

            SetValues();
        }

        /// <summary>
        /// The finalizer disposes the preview control and the area that was passed in, ignoring any
        /// exception thrown while doing so.
        /// </summary>
        ~PCBComponentRestrictedAreaDialog()
        {
            try
            {
                ctlPreview?.Dispose();
                _data?.Dispose();

                ctlPreview = null;
                _data = null;
            }
            catch { }
        }
        #endregion

        #region PROPERTY
        /// <summary>
        /// 編集対象である部品制限エリア
        /// </summary>
        public ComponentRestrictedArea PreviewObject
        {
            get => _data;
        }

        /// <summary>
        /// 単位
        /// </summary>
        public string CurrentUnit
        {
            get => _CurrentUnit;
            private set => _CurrentUnit = value;
        }

        bool? IDialog.DialogResult
        {
            // Passes the interface's result straight through to the window's own DialogResult.
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
        #endregion

        #region METHOD
        /// <summary>
        /// 初期設定
        /// </summary>
        private void SetValues()
        {
            // Set before DataContext is assigned; the property raises no change notification, so
            // bindings only see the value present when they first read it.
            CurrentUnit = _PCB.Environment.Unit;

            ctlPhysicalLayer.LayerStack = _PCB.Environment.LayerSetting;
            ctlPhysicalLayer.DoFilter(Type.PCBItemType.ComponentRestrictedArea);

            // The circle panel stays visible only for a circular area.
            if (_data.IsCircle() == false)
            {
                ctlCirclePanel.Visibility = Visibility.Collapsed;
            }

            this.DataContext = this;

            ctlPreview.Environment = _PCB.Environment;
            ctlPreview.DataManager.Objects.Clear();
            // The preview list is cleared first so that it holds exactly this one area.
            ctlPreview.DataManager.Objects.Add(_data);

            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            InitializeEvent();
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// 各イベントの設定
        /// </summary>
        private void InitializeEvent()
        {
            this.Loaded += (sender, e) =>
            {
                // The OK state is checked once here on load and again on each drawing change
                // below.
                this.ctlOk.IsEnabled = this.CanExecuteOk;

                ctlPreview.Fit();
            };

            ctlOk.Click += (sender, e) =>
            {
                DoOk();
            };

            ctlCancel.Click += (sender, e) =>
            {
                DoCancel();
            };

            _data.VisualDrawingChanged += (sender, e) =>
            {
                // Clearing and re-adding keeps the preview showing only the current area after
                // each change.
                ctlPreview.DataManager.Objects.Clear();
                ctlPreview.DataManager.Objects.Add(_data);
                ctlPreview.SetPreviewIcon(PreviewIconType.placed);

                ctlOk.IsEnabled = CanExecuteOk;

                ctlPreview.Fit();
            };
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Runs after the base close handling and clears the layer control's reference to the
            // environment's layer settings.
            this.ctlPhysicalLayer.LayerStack = null;
        }
        #endregion
    }
}
