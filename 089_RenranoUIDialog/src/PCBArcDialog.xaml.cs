/*
 * Arc property dialog that edits an Arc and shows it in a live preview. The constructor keeps the
 * data core and the item, takes the item as the preview Arc, then SetValues reads the unit and
 * layer stack from the core's environment, places the arc alone in the preview with the origin at
 * its centre, binds the window as DataContext and calls InitializeEvent. Whenever the arc's
 * drawing or position changes, UpdateVisual rebuilds the preview and re-enables OK according to
 * CanExecuteOk. The OK and Cancel buttons call DoOk and DoCancel.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using System.Windows;
using System.Windows.Media;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class PCBArcDialog : RenranoWindow, IPCBArcDialog
    {
        private IPCBDataCore _parent;
        private AbstractData _baseData;
        private Arc _previewObject;
        private string _currentUnit;

        public PCBArcDialog(IPCBDataCore parent, AbstractData data)
        {
            this.InitializeComponent();
            _parent = parent;
            _baseData = data;
            // The cast gives null for a non-Arc item and SetValues then reads its centre, so
            // callers must pass an Arc.
            _previewObject = data as Arc;
            SetValues();
            AddEventlisner();
        }

        /// <summary>
        /// Disposes the preview control and the arc when the window is finalized; exceptions are
        /// swallowed because an exception escaping a finalizer ends the process.
        /// </summary>
        ~PCBArcDialog()
        {
            try
            {
                ctlPreview?.Dispose();
                _previewObject?.Dispose();
                ctlPreview = null;
                _previewObject = null;
            }
            catch
            {

            }
        }

        private void SetValues()
        {
            CurrentUnit = _parent.Environment.Unit;
            // Both layer controls share one stack; the type control is linked to the physical one,
            // which lists only layers valid for arcs.
            ctlLayerType.LayerStack = ctlPhysicalLayer.LayerStack = _parent.Environment.LayerSetting;
            ctlLayerType.Initalize(ctlPhysicalLayer);
            ctlPhysicalLayer.DoFilter(PCBItemType.Arc);
            // Binding to the window itself exposes PreviewObject and CurrentUnit to the XAML.
            this.DataContext = this;

            ctlPreview.Environment = _parent.Environment;
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(_previewObject);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            ctlPreview.OriginPoint = new System.Drawing.PointL(_previewObject.CenterX, _previewObject.CenterY);

            InitializeEvent();
        }
        private void InitializeEvent()
        {
            // Enabling OK and fitting the view wait until Loaded, once the controls have their
            // layout.
            Loaded += (sender, e) =>
            {
                ctlOk.IsEnabled = CanExecuteOk;
                ctlPreview.Fit();
            };
            ctlOk.Click += (sender, e) =>
            {
                this.DoOk();
            };
            ctlCancel.Click += (sender, e) =>
            {
                this.DoCancel();
            };

            // Every drawing or position change of the arc rebuilds the preview and rechecks OK.
            PreviewObject.VisualDrawingChanged += UpdateVisual;
            PreviewObject.VisualPositionChanged += UpdateVisual;

        }
        private void AddEventlisner()
        {
        }

        public Arc PreviewObject
        {
            get
            {
                return _previewObject;
            }
        }

        public string CurrentUnit { get => _currentUnit; private set => _currentUnit = value; }

        bool? IDialog.DialogResult { get => DialogResult; set => this.DialogResult = value; }

        private void UpdateVisual(object sender, RoutedEventArgs e)
        {
            // Clearing first keeps the preview at exactly one object instead of adding a copy per
            // change.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(_previewObject);

            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            ctlOk.IsEnabled = CanExecuteOk;
            ctlPreview.Fit();
        }
    }
}
