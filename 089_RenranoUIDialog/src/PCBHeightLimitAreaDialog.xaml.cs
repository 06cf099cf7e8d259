/*
 * Edits a height-limit area in place through a window. The constructor stores the host and area,
 * then SetValues copies the unit and layer stack, limits the layer control to height-limit layers,
 * hides the circle fields unless the shape is a circle, binds the window and makes the area the
 * preview's only object. InitializeEvent then wires loading, OK, Cancel and the area's
 * drawing-change event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for PCBHeightLimitAreaDialog.xaml
    /// </summary>
    public partial class PCBHeightLimitAreaDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPCBHeightLimitAreaDialog
    {
        #region Private field
        /// <summary>
        /// Host providing Environment with the unit and layer settings.
        /// </summary>
        private IPCBDataCore mParent = null;
        /// <summary>
        /// The area being edited; the preview shows this same instance.
        /// </summary>
        private HeightLimitArea mData = null;
        private string mUnit = null;
        #endregion

        #region Constructor
        public PCBHeightLimitAreaDialog(IPCBDataCore parent, HeightLimitArea data)
        {
            InitializeComponent();
            this.mParent = parent;
            this.mData = data;
            SetValues();
        }
        /// <summary>
        /// Finalizer disposes the preview control and the area the caller passed in; any exception
        /// is caught and ignored.
        /// </summary>
        ~PCBHeightLimitAreaDialog()
        {
            try
            {
                this.ctlPreview?.Dispose();
                this.mData?.Dispose();
                this.ctlPreview = null;
                this.mData = null;
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        #region Private method
        private void SetValues()
        {
            CurrentUnit = mParent.Environment.Unit;
            ctlPhysicalLayer.LayerStack = mParent.Environment.LayerSetting;
            ctlPhysicalLayer.DoFilter(PCBItemType.HeightLimitArea);
            if (!mData.IsCircle())
            {
                ctlCirclePanel.Visibility = Visibility.Collapsed;
            }
            this.DataContext = this;
            this.ctlPreview.Environment = mParent.Environment;
            // Clearing first leaves the area as the preview's only object.
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(mData);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            InitializeEvent();
        }
        private void InitializeEvent()
        {
            // OK state and preview fit are evaluated once the window is loaded and laid out.
            this.Loaded += (sender, e) =>
            {
                ctlOk.IsEnabled = CanExecuteOk;
                this.ctlPreview.Fit();
            };
            ctlOk.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };
            // Any drawing change rebuilds the preview, re-evaluates CanExecuteOk and refits,
            // keeping OK in step with edits.
            mData.VisualDrawingChanged += (sender, e) =>
            {
                this.ctlPreview.DataManager.Objects.Clear();
                this.ctlPreview.DataManager.Objects.Add(mData);
                this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
                ctlOk.IsEnabled = CanExecuteOk;
                this.ctlPreview.Fit();
            };
        }
        #endregion

        #region IDialog property
        /// <summary>
        /// Returns the edited instance itself, not a copy.
        /// </summary>
        public HeightLimitArea PreviewObject
        {
            get { return mData; }
        }
        public string CurrentUnit
        {
            get { return mUnit; }
            private set { mUnit = value; }
        }
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
        #endregion

        #region Override function
        /// <summary>
        /// Detaches the layer stack from the layer control after the base close handling has run.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            ctlPhysicalLayer.LayerStack = null;
        }
        #endregion
    }
}
