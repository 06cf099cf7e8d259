/*
 * Dialog for an assembly area, with the same preview scheme as the arc dialog but with all setup
 * done in the constructor. The area is filtered onto its own item type's layers, and the circle
 * panel is hidden unless the area is a circle. The area alone is put in the preview with its
 * origin at SharedPointX and SharedPointY. Changes to the area's drawing or position rebuild the
 * preview and recheck OK, and the finalizer disposes the preview and the area itself.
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
    public partial class PCBAssemblyAreaDialog : RenranoWindow, IPCBAssemblyAreaDialog
    {
        private IPCBDataCore _parent;
        private AssemblyArea _data;
        /// <summary>
        /// Holds the same instance as _data; PreviewObject and the handlers read _data.
        /// </summary>
        private AssemblyArea _previewObject;
        private string _currentUnit;

        public PCBAssemblyAreaDialog(IPCBDataCore parent, AssemblyArea data)
        {
            this.InitializeComponent();
            _parent = parent;
            _previewObject = data;
            _data = data;

            ctlEditLayer.LayerStack = parent.Environment.LayerSetting;
            // The layer picker shows only layers valid for this area's item type.
            ctlEditLayer.DoFilter(_data.ItemType);

            this.CurrentUnit = parent.Environment.Unit;

            // Circle-only fields stay visible only for circular areas.
            if (!_data.IsCircle())
            {
                ctlCirclePanel.Visibility = Visibility.Collapsed;
            }
            
            ctlPreview.Environment = _parent.Environment;
            ctlPreview.DataManager.Objects.Clear();

            ctlPreview.DataManager.Objects.Add(_data);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            ctlPreview.OriginPoint = new System.Drawing.PointL(_data.SharedPointX, _data.SharedPointY);

            AddEventlisner();

            // CurrentUnit's setter raises no change notice, so DataContext is assigned after it
            // for bindings to read the unit.
            this.DataContext = this;

        }
        
        /// <summary>
        /// Disposes the caller's area along with the preview; errors are swallowed so none escapes
        /// the finalizer.
        /// </summary>
        ~PCBAssemblyAreaDialog() {
            try
            {
                ctlPreview?.Dispose();
                _data?.Dispose();
                ctlPreview = null;
                _data = null;
            }
            catch
            {

            }
        }



        private void AddEventlisner()
        {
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

            // Keeps the preview and the OK state in step with every edit to the area.
            _data.VisualDrawingChanged += UpdateVisual;
            _data.VisualPositionChanged += UpdateVisual;
        }

        public string CurrentUnit { get => _currentUnit; private set => _currentUnit = value; }

        public AssemblyArea PreviewObject { get => _data; }

        bool? IDialog.DialogResult { get => DialogResult; set => this.DialogResult = value; }

        private void UpdateVisual(object sender, RoutedEventArgs e)
        {
            // Replaces the previous entry so the preview holds only the area.
            ctlPreview.DataManager.Objects.Clear();            
            ctlPreview.DataManager.Objects.Add(_data);

            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            ctlOk.IsEnabled = CanExecuteOk;
            ctlPreview.Fit();
        }
    }
}
