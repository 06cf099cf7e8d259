/*
 * Hosts a 3D wireframe preview of a footprint in a viewer, with a popup shown over it. Load stores
 * the inputs and sets a reload flag. It renders at once only if the control is visible; otherwise
 * the IsVisibleChanged handler renders when the control is next shown. RenderPreview creates a
 * services scope once, builds a scene controller synchronously and gives its context to the
 * viewer. Dispose releases the viewer and then the scope token.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Renrano.Data.PCB;
using Renrano.QualenixInitialize.Shared.Services;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.QualenixVisualize.Shared.Enums;
using Renrano.QualenixVisualizeControl.Forms;
using Renrano.Utility;

namespace Renrano.QualenixVisualizeControl.wpf
{
    /// <summary>
    /// FootPrintPreviewViewer.xaml の相互作用ロジック
    /// </summary>
    public partial class FootPrintPreviewViewer : IDisposable
    {
        /// <summary>
        /// Created on the first render that reaches it and kept until Dispose. A creation failure
        /// leaves it empty, so a later render tries again.
        /// </summary>
        private Renrano.QualenixInitialize.Shared.TokenRedeemer.DisposeToken? _contextToken;
        /// <summary>
        /// Set while the pointer is over the popup, so the viewer's MouseLeave does not close the
        /// popup when the pointer moves onto it.
        /// </summary>
        private bool _isOverControl;

        private PCBObjects? _pcbObject;
        private PCBEnvironment? _environment;
        private Body3D[]? _body3Ds;
        private string? _modelName;
        private double _angle;
        private double _x;
        private double _y;
        private bool _isTop = true;
        /// <summary>
        /// Set by Load when any input changes and cleared when RenderPreview starts. Repeated
        /// visibility changes therefore do not rebuild an unchanged scene.
        /// </summary>
        private bool _needsReload;

        public FootPrintPreviewViewer()
        {
            InitializeComponent();
            viewerForm.SetRenderMode(RenderMode.Wireframe3D);
            viewerForm.SetShowWcs(false);
            viewerForm.SetShowViewCube(false);
            viewerForm.SetShowOriginPoint(false);
            viewerForm.SetEnableAntiAliasing(true);
            viewerForm.SetCachedExtentsScale(1.3);
            _popup.IsOpen = false;
            _popup.MouseEnter += (_, _) =>
            {
                _isOverControl = true;
                _popup.IsOpen = true;
            };
            // Marks mouse presses on the popup as handled, so they go no further along the route.
            _popup.MouseDown += (_, a) => a.Handled = true;
            _popup.MouseLeave += (_, _) => _isOverControl = false;
            viewerForm.MouseMove += (_, _) =>
            {
                // The popup opens on mouse movement only while the owning window is active.
                if (_popup.IsOpen) return;
                if (Window.GetWindow(this).IsActive)
                {
                    _popup.IsOpen = true;
                }
            };
            viewerForm.MouseLeave += (_, _) =>
            {
                if (_isOverControl) return;
                if (_popup.IsOpen)
                {
                    _popup.IsOpen = false;
                }
            };
            viewerForm.LocationChanged += (_, _) => RefreshPopup();
            viewerForm.SizeChanged += (_, _) => RefreshPopup();
            this.IsVisibleChanged += (_, _) =>
            {
                if (!IsVisible) return;
                RenderPreview(_pcbObject, _environment, _body3Ds, _modelName, _angle, _x, _y, _isTop);
            };

        }

        /// <summary>
        /// Shifts HorizontalOffset by a tiny amount and back, which makes the open popup recompute
        /// its placement after the viewer moves or resizes.
        /// </summary>
        private void RefreshPopup()
        {
            if (!_popup.IsOpen) return;
            var offset = _popup.HorizontalOffset;
            _popup.HorizontalOffset = offset + 0.001;
            _popup.HorizontalOffset = offset;
        }

        public void Load(PCBObjects? data_manager, PCBEnvironment? environment, Body3D[]? body_3ds, string model_name = "Model", double angle = 0, double x = 0, double y = 0, bool is_top = true)
        {
            // The objects and the array are compared by reference. Passing the same array with
            // changed contents does not schedule a reload.
            if (_pcbObject == data_manager && _environment == environment && _body3Ds == body_3ds && _modelName == model_name && _angle == angle && _x == x && _y == y && _isTop == is_top) return;
            _pcbObject = data_manager;
            _environment = environment;
            _body3Ds = body_3ds;
            _modelName = model_name;
            _angle = angle;
            _x = x;
            _y = y;
            _isTop = is_top;
            _needsReload = true;
            // While hidden, the inputs are only stored. The IsVisibleChanged handler renders them
            // later.
            if (!IsVisible) return;
            RenderPreview(data_manager, environment, body_3ds, model_name, angle, x, y, is_top);
        }

        private void RenderPreview(PCBObjects? data_manager, PCBEnvironment? environment, Body3D[]? body_3ds, string? model_name = "Model", double angle = 0, double x = 0, double y = 0, bool is_top = true)
        {
            // The flag is cleared before any work. A failure below is not retried until Load
            // receives different inputs.
            if (!_needsReload) return;
            _needsReload = false;
            if (!_contextToken.HasValue)
            {
                try
                {
                    _contextToken = QualenixVisualizeServices.CreateScope();
                }
                catch (Exception ex)
                {
                    Clear();
                    // The message is queued at Background priority, so it is shown after the
                    // current work finishes.
                    Dispatcher.BeginInvoke(new Action(() => ExceptionTool.Trap_ShowMessage(ex)), DispatcherPriority.Background);
                    return;
                }
            }
            // At least one body needs a non-empty FileName. For example, an array of two null
            // entries clears the view.
            if (data_manager == null || environment == null || body_3ds == null || !body_3ds.Any(e=>e != null && !string.IsNullOrEmpty(e.FileName)))
            {
                Clear();
                return;
            }

            _no_assign.Visibility = Visibility.Hidden;
            _windows_forms_host.Visibility = Visibility.Visible;

            var sceneController = SceneControllerCreator.CreateFootprintSceneController(data_manager, environment, body_3ds, model_name);
            sceneController.Angle = angle;
            sceneController.X = x;
            sceneController.Y = y;
            sceneController.IsTop = is_top;
            // Blocks the calling thread until the scene is built. Task.Run starts the async build
            // on the thread pool, so its continuations do not need the blocked thread.
            Task.Run(() => sceneController.BuildSceneAsync()).GetAwaiter().GetResult();

            Dispatcher.Invoke(() => viewerForm.SetContext(sceneController.QualenixVisualizeContext));
        }

        /// <summary>
        /// Shows the placeholder and hides the host. Closes the popup and frees viewer resources,
        /// but keeps the scope token.
        /// </summary>
        public void Clear()
        {
            _no_assign.Visibility = Visibility.Visible;
            _windows_forms_host.Visibility = Visibility.Hidden;
            _popup.IsOpen = false;
            viewerForm.ReleaseResources();
        }

        /// <summary>
        /// Switches the viewer to the ViewType.kSE preset. OnBSeView uses kBottom_kSE instead.
        /// </summary>
        private void OnSeView(object sender, RoutedEventArgs e)
        {
            viewerForm.SetViewType2(ViewType.kSE);
        }
        private void OnBSeView(object sender, RoutedEventArgs e)
        {
            viewerForm.SetViewType2(ViewType.kBottom_kSE);
        }

        /// <summary>
        /// The viewer is disposed before the scope token that its context was created under.
        /// </summary>
        public void Dispose()
        {
            viewerForm.Dispose();
            _contextToken?.Dispose();
        }
    }
}
