/*
 * Backs a dialog that loads a STEP file as the active 3D body of a scene controller, then lets the
 * user shift and rotate it by numeric input, step commands or an on-screen move dragger, and shows
 * the result in a 3D viewer. The constructor builds the controller from the core's data and an
 * optional existing Body3D. Init must then be awaited to build the scene before the commands are
 * used. The six offset and rotation fields are shared by the property setters, the dragger
 * callback and the controller. View options persist through SaveUI and LoadUI under the type's
 * full name, and Dispose releases the controller.
 */
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.QualenixVisualizeControl.wpf;
using Renrano.QualenixVisualize.Shared;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using WF = System.Windows.Forms;
using Renrano.Data.Web;
using static Renrano.Interface.RenranoModule;
using AsyncRelayCommand = CommunityToolkit.Mvvm.Input.AsyncRelayCommand;
using IAsyncRelayCommand = CommunityToolkit.Mvvm.Input.IAsyncRelayCommand;
using Directory = System.IO.Directory;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Also serves as the draggable entity for the context's move-dragger service, which reads
    /// EntityId, PreventPenetration and AxisLengthRatio and reports drags back through
    /// DraggerMoved.
    /// </summary>
    internal sealed class StepViewModel : ViewModelBase, IDraggableEntityTransform, IDisposable
    {
        IPCBDataCore _core;

        /// <summary>
        /// Step参照フォルダパス
        /// </summary>
        string _step_reference_path;

        /// <summary>
        /// Raised both by the renderer-initialization failure handler and by Dispose, so a listener
        /// can receive it more than once for the same instance.
        /// </summary>
        public event Action Released;

        QualenixVisualizeViewer       _viewer;

        /// <summary>
        /// Folder of the last file picked in the open dialog. LoadUI restores it and SaveUI stores
        /// it. When it is empty or the folder no longer exists, the dialog starts in the STEP
        /// reference folder instead.
        /// </summary>
        string                   _open_dialog_initial_path = "";
        QualenixVisualizeContext      _context;
        /// <summary>
        /// Created under the application documents path by the constructor if it does not exist
        /// yet.
        /// </summary>
        string                   _local_step_directory;
        bool                     _loading;
        /// <summary>
        /// These six fields mirror the active body's transform. transform() passes them to the
        /// scene controller, and DraggerMoved writes the offsets straight into them.
        /// </summary>
        double                   _offset_x;
        double _offset_y;
        double _offset_z;
        double _rotation_x;
        double _rotation_y;
        double _rotation_z;
        string                   _file_name = "";

        /// <summary>
        /// Owns the active Body3D and its viewer entity; created once in the constructor and
        /// disposed in Dispose.
        /// </summary>
        IFootprintSceneController _body;
        /// <summary>
        /// The default is a shaded mode, which matches the initial CanMoveAxis value of true.
        /// </summary>
        StepViewRenderMode _render_mode = StepViewRenderMode.ShadedWithEdges;

        public StepViewModel(IPCBDataCore core, QualenixVisualizeViewer viewer, Body3D body_3d)
        {
            // Loading stays true until Init finishes building the scene.
            Loading = true;

            if (core is null) throw new ArgumentNullException(nameof(core));

            _core                   = core;
            _step_reference_path    = AbstractConfig.Current.State.PCBDrawSettingConfigField.StepReferencePath;
            // The reference folder from the config is created here if missing, and again before
            // each dialog or Explorer launch that depends on it.
            _make_sure_directory();

            _viewer         = viewer;

            // Runs before any context exists. The setters it triggers only store values, and the
            // dragger toggle returns early while QualenixVisualizeContext is null.
            LoadUI();

            // A placeholder context is assigned before the scene controller exists. The later
            // assignment of the controller's own context goes through the same setter, which moves
            // the failure handler and view options to the new context.
            QualenixVisualizeContext = QualenixVisualizeContext.CreateEmtyContext(nameof(StepViewModel));

            if (body_3d != null)
            {
                // Fields are written directly rather than through the properties, because the
                // setters call transform(), which uses _body, and _body is still null at this
                // point.
                _rotation_x      = body_3d.RotationX;
                _rotation_y      = body_3d.RotationY;
                _rotation_z      = body_3d.RotationZ;
                _offset_x      = body_3d.OffsetX;
                _offset_y      = body_3d.OffsetY;
                _offset_z      = body_3d.OffsetZ;
                // When body_3d is null, all six values stay 0 and FileName stays empty, so
                // GetBody3D returns null until a file is opened.
                _file_name      = body_3d.FileName.ToStringOrEmpty();
            }

            // The controller receives a one-element array holding body_3d.Clone<Body3D>(), or an
            // empty array when no body was given.
            var active_3d_body          = body_3d is null ? new Body3D[0] : new Body3D[1] { body_3d.Clone<Body3D>() };

            _body = SceneControllerCreator.CreateFootprintSceneController (
                core.DataManager, 
                core.Environment,
                active_3d_body,
                core.DoucmentName
            );

            QualenixVisualizeContext = _body.QualenixVisualizeContext;

            _local_step_directory= ApplicationPath.GetApplicationDocumentsPath(@"Meshes\Meshes\StepWork");

            if (!Directory.Exists(_local_step_directory))
            {
                Directory.CreateDirectory(_local_step_directory);
            }
        }

        public StepViewRenderMode RenderMode
        {
            get => _render_mode;
            set
            {
                // A change recomputes CanMoveAxis, which in turn shows or hides the move dragger.
                if (SetProperty(ref _render_mode, value, "RenderMode"))
                {
                    UpdateCanMoveAxis();
                }
            }
        }

        public string FileName
        {
            get => _file_name;
            set => SetProperty(ref _file_name, value);
        }

        public bool Loading
        {
            get => _loading;
            set => SetProperty(ref _loading, value);
        }

        public QualenixVisualizeContext QualenixVisualizeContext
        {
            get => _context;
            // A null value is stored without touching handlers. A non-null value detaches the
            // failure handler from the previous context, attaches it to the new one and copies the
            // current render mode and origin-point flag onto it.
            set
            {
                if (value != null)
                {
                    if (_context != null)
                    {
                        _context.InitializationFailed -= _visualize_context_initializationfailed;
                    }

                    value.InitializationFailed     += _visualize_context_initializationfailed;
                    // A new context does not inherit view options, so the current render mode and
                    // origin-point flag are pushed onto it.
                    // StepViewRenderMode holds the kernel's render mode values (see its members).
                    value.RenderMode                = (Renrano.QualenixVisualize.Shared.Enums.RenderMode)RenderMode;
                    value.IsShowOriginPoint         = IsShowOriginPoint;
                }

                SetProperty(ref _context, value);
            }
        }

        /// <summary>
        /// Detaches itself from the current context so a failure is reported only once per
        /// subscription. It then shows the renderer error and raises Released so the owner can
        /// close the dialog.
        /// </summary>
        void _visualize_context_initializationfailed(Exception e)
        {
            _context.InitializationFailed       -= _visualize_context_initializationfailed;
            UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.FAILED_TO_INITIALIZE_RENDERER), Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);

            Released?.Invoke();
        }

        /// <summary>
        /// オフセットX（mm）
        /// </summary>
        public double OffsetX
        {
            get => _offset_x;
            // Each real change, as reported by SetProperty, pushes all six transform values to the
            // controller and redraws. Assigning the current value does nothing.
            set
            {
                if (SetProperty(ref _offset_x, value))
                {
                    transform();
                }
            }
        }

        /// <summary>
        /// オフセットY（mm）
        /// </summary>
        public double OffsetY
        {
            get => _offset_y;
            set
            {
                if (SetProperty(ref _offset_y, value))
                {
                    transform();
                }
            }
        }

        /// <summary>
        /// オフセットZ（mm）
        /// </summary>
        public double OffsetZ
        {
            get => _offset_z;
            set
            {
                if (SetProperty(ref _offset_z, value))
                {
                    transform();
                }
            }
        }
        
        /// <summary>
        /// X回転角（°）
        /// </summary>
        public double RotationX
        {
            get => _rotation_x;
            set
            {
                // Rotations are clamped to the range -360 to 360. For example, 300 + 90 gives 390,
                // which is stored as 360. A further +90 clamps to 360 again, so SetProperty sees
                // no change and no transform runs.
                if (value > 360) value = 360;
                else if (value < -360) value = -360;

                if (SetProperty(ref _rotation_x, value))
                {
                    transform();
                }
            }
        }

        /// <summary>
        /// Y回転角（°）
        /// </summary>
        public double RotationY
        {
            get => _rotation_y;
            set
            {
                if (value > 360) value = 360;
                else if (value < -360) value = -360;

                if (SetProperty(ref _rotation_y, value))
                {
                    transform();
                }
            }
        }

        /// <summary>
        /// Z回転角（°）
        /// </summary>
        public double RotationZ
        {
            get => _rotation_z;
            set
            {
                if (value > 360) value = 360;
                else if (value < -360) value = -360;

                if (SetProperty(ref _rotation_z, value))
                {
                    transform();
                }
            }
        }

        bool _is_show_step_origin_point;
        /// <summary>
        /// The value is only stored here. It reaches a context when a context is assigned.
        /// </summary>
        public bool IsShowOriginPoint
        {
            get => _is_show_step_origin_point;
            set => SetProperty(ref _is_show_step_origin_point, value);
        }

        bool _is_show_move_axis;
        public bool IsShowMoveAxis
        {
            get => _is_show_move_axis;
            set
            {
                // Showing or hiding the axis immediately adds or removes this entity from the
                // move-dragger service.
                if (SetProperty(ref _is_show_move_axis, value))
                {
                    _on_off_draggable_entity_when_is_show_step_origin_point();
                }
            }
        }

        bool _can_move_axis = true;
        public bool CanMoveAxis
        {
            get => _can_move_axis;
            set
            {
                if (SetProperty(ref _can_move_axis, value))
                {
                    _on_off_draggable_entity_when_is_show_step_origin_point();
                }
            }
        }

        public void UpdateCanMoveAxis()
        {
            // The dragger is allowed only in the two shaded render modes. For every other
            // StepViewRenderMode value it is removed.
            CanMoveAxis = 
                RenderMode == StepViewRenderMode.Shaded || 
                RenderMode == StepViewRenderMode.ShadedWithEdges;
        }

        /// <summary>
        /// An empty FileName means no file was loaded or the active one was removed, so null is
        /// returned even if the controller still holds a body object.
        /// </summary>
        public Body3D GetBody3D()
        {
            if (String.IsNullOrEmpty(FileName))
            {
                return null;
            }

            return _body.Active3dBody;
        }

        /// <summary>
        /// Detaches the failure handler first so a late renderer failure cannot raise Released
        /// again, then notifies listeners, then disposes the scene controller.
        /// </summary>
        public void Dispose()
        {
            if (QualenixVisualizeContext != null)
            {
                QualenixVisualizeContext.InitializationFailed -= _visualize_context_initializationfailed;
            }

            Released?.Invoke();

            _body?.Dispose();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        public async Task Init()
        {
            Loading     = true;

            using (var processing_dialog = ProgressNavigator.CreateProcessingDialog(Renrano_.Message(LM.Message.LOADING_2D_3D)))
            {
                processing_dialog.ProgressShow();

                await _body.BuildSceneAsync();
            }

            QualenixVisualizeContext = _body.QualenixVisualizeContext;

            if (_body.MissingStepFile3dBodies.Any())
            {
                MessageDialog.Show(string.Format(LM.GetResource(LM.Message.RECALCULATED_MODEL_3D_COORDINATE_CANTNOT_BE_SEARCH_HAS_BEEN_CHANGED_TO_UPDATE_MODEL_BASED_ON_FOOTPRINT_DEFINITION1), Path.GetFileName(FileName)),
                                   Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
            }

            this._on_off_draggable_entity_when_is_show_step_origin_point();
            _viewer.ForceResetViewExtentsForCaching();
            _viewer.ZoomToExtents(true);
            Loading = false;
        }

        private IAsyncRelayCommand _open_file_command;

        /// <summary>
        /// The command is created lazily on first access and reused afterwards.
        /// </summary>
        public IAsyncRelayCommand OpenFileCommand => _open_file_command
            ?? (_open_file_command = new AsyncRelayCommand(_execute_open_file_async));

        /// <summary>
        /// Lets the user pick a file. Cancelling returns before Loading or any state changes. The
        /// chosen file replaces or adds the active body using the current offsets and rotations. On
        /// success FileName becomes the bare file name and the viewer redraws. A null result shows
        /// the invalid-path message.
        /// </summary>
        private async Task _execute_open_file_async()
        {
            string file_path = string.Empty;

            using (var dialog = FileDialog.CreateOpenStepFileDialog())
            {
                _make_sure_directory();

                //  最後に使用したディレクトリ

                if (string.IsNullOrEmpty(_open_dialog_initial_path) ||
                    !Directory.Exists(_open_dialog_initial_path))
                {
                    dialog.InitialDirectory = _step_reference_path;
                }
                else
                {
                    dialog.InitialDirectory = _open_dialog_initial_path;
                }

                if (dialog.ShowDialog() != WF.DialogResult.OK) return;

                // Remembered so the next open dialog, and the next SaveUI, start in this folder.
                _open_dialog_initial_path   = Path.GetDirectoryName(dialog.FileName);
                file_path                   = dialog.FileName;
            }

            // A path that fails IsPresent is reported before any loading begins.
            if (!file_path.IsPresent())
            {
                MessageDialog.Show(LM.GetResource(LM.Message.FILE_PATH_IS_INVALID), Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
                return;
            }

            Loading = true;

            Body3D active;

            using (var processing_dialog = ProgressNavigator.CreateProcessingDialog(Renrano_.Message(LM.Message.LOADING_2D_3D)))
            {
                processing_dialog.ProgressShow();

                //  ReplaceActiveOrAdd内でFileSystem.Directory.CreateDirectory();など重い処理を使っているので、
                //  別スレッドで起動させておく(High Perfomance Acquisitionしていると、Thread BLOCKになることがあるため)
                active = await Task.Run(() => _body.ReplaceActiveOrAdd(file_path, OffsetX, _offset_y, _offset_z, _rotation_x, _rotation_y, _rotation_z));
            }

            // Loading is cleared whether or not the controller returned a body.
            Loading = false;

            if (active != null)
            {
                FileName = Path.GetFileName(file_path);
                _viewer.ForceResetViewExtentsForCaching();
                _viewer.UpdateViewer();
            }
            else
            {
                MessageDialog.Show(LM.GetResource(LM.Message.FILE_PATH_IS_INVALID), Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
            }

            // Runs on both paths, so a failed load also re-evaluates whether the dragger should be
            // attached.
            _on_off_draggable_entity_when_is_show_step_origin_point();
        }

        /// <summary>
        /// Creates the STEP reference folder when missing. It is called before the open dialog and
        /// before Explorer is launched, so both always have an existing folder to start in.
        /// </summary>
        void _make_sure_directory()
        {
            if (!Directory.Exists(_step_reference_path))
            {
                Directory.CreateDirectory(_step_reference_path);
            }
        }

        private ICommand _RemoveCommand;
        /// <summary>
        /// CanExecute tests FileName against null, while removal sets it to an empty string, so the
        /// command stays executable after a removal.
        /// </summary>
        public ICommand RemoveCommand => _RemoveCommand
            ?? (_RemoveCommand = new RelayCommand(_execute_remove_command, () => FileName != null));

        private void _execute_remove_command()
        {
            // After this call, FileName is empty so GetBody3D returns null, and the dragger is
            // detached because no active body is left.
            _body.RemoveActive();
            FileName = String.Empty;
            QualenixVisualizeContext.EntityMoveDraggerService.RemoveDraggableEntity(this);
            _viewer.ForceResetViewExtentsForCaching();
            _viewer.UpdateViewer();
        }

        private RelayCommand _OpenFolderCommand;

        public RelayCommand OpenFolderCommand => _OpenFolderCommand ?? (_OpenFolderCommand = new RelayCommand(_execute_open_folder_command));

        /// <summary>
        /// Opens Explorer. If the current file name is found under the reference folder, Explorer
        /// opens with that file selected; otherwise it opens the folder itself. Any exception is
        /// reported through ExceptionTool instead of propagating to the command.
        /// </summary>
        private void _execute_open_folder_command()
        {
            try
            {
                _make_sure_directory();

                string memory_file_path = null;
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Only the first match from FileFinder is used.
                    memory_file_path = FileFinder.FindFile(_step_reference_path, FileName, true).FirstOrDefault();
                }

                string argument;
                if (!string.IsNullOrEmpty(memory_file_path))
                {
                    // Explorer's "/select," switch opens the containing folder with the quoted
                    // file highlighted.
                    argument = $"/select, \"{memory_file_path}\"";
                }
                else
                {
                    argument = _step_reference_path;
                }

                System.Diagnostics.Process.Start(
                    new System.Diagnostics.ProcessStartInfo()
                    {
                        FileName = "explorer.exe",
                        Arguments = argument,
                        UseShellExecute = true
                    }
                );
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        RelayCommand<string> _IncreaseOffset;
        public RelayCommand<string> IncreaseOffset => _IncreaseOffset ?? (_IncreaseOffset = new RelayCommand<string>(_execute_increase_offset));
        /// <summary>
        /// Moves the chosen axis by 1 mm per call. Arguments other than "X", "Y" or "Z" are
        /// ignored. Each step goes through the setter, so transform() runs once per call.
        /// </summary>
        private void _execute_increase_offset(string arg)
        {
            switch (arg)
            {
                case "X":
                    OffsetX += 1;
                    break;
                case "Y":
                    OffsetY += 1;
                    break;
                case "Z":
                    OffsetZ += 1;
                    break;
            }
        }

        RelayCommand<string> _DecreaseOffset;
        public RelayCommand<string> DecreaseOffset => _DecreaseOffset ?? (_DecreaseOffset = new RelayCommand<string>(_execute_decrease_offset));
        /// <summary>
        /// Moves the chosen axis back by 1 mm. Offsets have no clamp and may become negative.
        /// </summary>
        private void _execute_decrease_offset(string arg)
        {
            switch (arg)
            {
                case "X":
                    OffsetX -= 1;
                    break;
                case "Y":
                    OffsetY -= 1;
                    break;
                case "Z":
                    OffsetZ -= 1;
                    break;
            }
        }

        RelayCommand<string> _ClearOffset;
        public RelayCommand<string> ClearOffset => _ClearOffset ?? (_ClearOffset = new RelayCommand<string>(_execute_clear_offset));
        /// <summary>
        /// Resets one offset axis to 0. When it is already 0, SetProperty sees no change and
        /// nothing is redrawn.
        /// </summary>
        private void _execute_clear_offset(string arg)
        {
            switch (arg)
            {
                case "X":
                    OffsetX = 0;
                    break;
                case "Y":
                    OffsetY = 0;
                    break;
                case "Z":
                    OffsetZ = 0;
                    break;
            }
        }

        RelayCommand<string> _IncreaseRotation;
        public RelayCommand<string> IncreaseRotation => _IncreaseRotation ?? (_IncreaseRotation = new RelayCommand<string>(_execute_increase_rotation));
        /// <summary>
        /// Turns the chosen axis by 90 degrees. The setter clamps the result, so four presses from
        /// 0 reach 360 and a fifth leaves it at 360.
        /// </summary>
        private void _execute_increase_rotation(string arg)
        {
            switch (arg)
            {
                case "X":
                    RotationX += 90;
                    break;
                case "Y":
                    RotationY += 90;
                    break;
                case "Z":
                    RotationZ += 90;
                    break;
            }
        }

        RelayCommand<string> _DecreaseRotation;
        public RelayCommand<string> DecreaseRotation => _DecreaseRotation ?? (_DecreaseRotation = new RelayCommand<string>(_execute_decrease_rotation));
        /// <summary>
        /// Turns the chosen axis back by 90 degrees. For example, -300 - 90 gives -390, which the
        /// setter clamps to -360.
        /// </summary>
        private void _execute_decrease_rotation(string arg)
        {
            switch (arg)
            {
                case "X":
                    RotationX -= 90;
                    break;
                case "Y":
                    RotationY -= 90;
                    break;
                case "Z":
                    RotationZ -= 90;
                    break;
            }
        }

        RelayCommand<string> _ClearRotation;
        public RelayCommand<string> ClearRotation => _ClearRotation ?? (_ClearRotation = new RelayCommand<string>(_execute_clear_rotation));
        /// <summary>
        /// Resets one rotation axis to 0 degrees. Unknown arguments are ignored.
        /// </summary>
        private void _execute_clear_rotation(string arg)
        {
            switch (arg)
            {
                case "X":
                    RotationX = 0;
                    break;
                case "Y":
                    RotationY = 0;
                    break;
                case "Z":
                    RotationZ = 0;
                    break;
            }
        }

        /// <summary>
        /// Called after every changed offset or rotation. It applies the full transform to the
        /// active body, moves the dragger to match, re-checks whether the dragger should be shown,
        /// and then resets the cached extents and redraws.
        /// </summary>
        void transform()
        {
            _body.TransformActive
            (
                OffsetX, 
                _offset_y, 
                _offset_z, 
                _rotation_x, 
                _rotation_y, 
                _rotation_z
            );

            QualenixVisualizeContext.EntityMoveDraggerService.UpdateDraggableEntity(this);

            _on_off_draggable_entity_when_is_show_step_origin_point();

            _viewer.ForceResetViewExtentsForCaching();
            _viewer.UpdateViewer();
        }

        /// <summary>
        /// The cache key under which SaveUI and LoadUI store this dialog's view options.
        /// </summary>
        protected string           UiTag => GetType().FullName;

        /// <summary>
        /// UI状態を保存する
        /// </summary>
        public Cache SaveUI()
        {
            // Stores the two visibility flags, the render mode as its enum name, and the last-used
            // folder, then saves the cache.
            var cache = Cache.Load(UiTag);

            cache.SetMetaValue("IsShowStepOriginPoint", IsShowOriginPoint.ToString());
            cache.SetMetaValue("IsShowMoveAxis", IsShowMoveAxis.ToString());
            cache.SetMetaValue("RenderMode", RenderMode.ToString());
            cache.SetMetaValue("LastOpenStepFilePath", _open_dialog_initial_path.ToString());

            cache.Save();

            return cache;
        }

        /// <summary>
        /// UI状態を読み込む
        /// </summary>
        public Cache LoadUI()
        {
            // The while loop runs at most once and acts as a null guard. The catch block discards
            // read or parse errors. Values assigned before an error keep their new values, and the
            // rest keep their current values, because each OrDefault falls back to the property's
            // present value.
            var cache = Cache.Load(UiTag);

            while (cache != null)
            {
                try
                {
                    IsShowOriginPoint               = cache.GetMetaValue("IsShowStepOriginPoint").OrDefault(IsShowOriginPoint);
                    IsShowMoveAxis                  = cache.GetMetaValue("IsShowMoveAxis").OrDefault(IsShowMoveAxis);
                    RenderMode                      = cache.GetMetaValue("RenderMode").OrDefault(RenderMode);
                    _open_dialog_initial_path       = cache.GetMetaValue("LastOpenStepFilePath").OrDefault(_open_dialog_initial_path);
                }
                catch
                {
                }

                break;
            }

            return cache;
        }

        /// <summary>
        /// The dragger axes are drawn at their unscaled length.
        /// </summary>
        public double AxisLengthRatio => 1;

        void _on_off_draggable_entity_when_is_show_step_origin_point()
        {
            // Returns early while no context exists, which is the case when LoadUI runs inside the
            // constructor.
            if (QualenixVisualizeContext == null) return;

            // The dragger is attached only when the axis is requested, the render mode allows it,
            // and an active entity exists. The Contains check prevents adding this entity twice.
            if (IsShowMoveAxis && CanMoveAxis && _body.ActiveEntityId != null)
            {
                if (!QualenixVisualizeContext.EntityMoveDraggerService.DraggableEntityDraggers.Keys.Contains(this))
                {
                    QualenixVisualizeContext.EntityMoveDraggerService.AddDraggableEntity(this);
                }
            }
            else
            {
                QualenixVisualizeContext.EntityMoveDraggerService.RemoveDraggableEntity(this);
            }
        }

        /// <summary>
        /// The viewer entity of the active body. It is null when no body is active, which keeps the
        /// dragger detached.
        /// </summary>
        public OdTvEntityId EntityId => _body.ActiveEntityId;

        public bool PreventPenetration => true;

        /// <summary>
        /// Called by the dragger service with new offsets. It writes the fields and the active body
        /// directly instead of using the setters, so transform() does not run and does not push the
        /// position back to the dragger. No clamping is applied. PropertyChanged is then raised by
        /// hand so bound fields show the dragged values.
        /// </summary>
        public void DraggerMoved(double x, double y, double z)
        {
            _offset_x = x;
            _offset_y = y;
            _offset_z = z;
            _body.Active3dBody.OffsetX = _offset_x;
            _body.Active3dBody.OffsetY = _offset_y;
            _body.Active3dBody.OffsetZ = _offset_z;
            OnPropertyChanged("OffsetX");
            OnPropertyChanged("OffsetY");
            OnPropertyChanged("OffsetZ");
        }
    }
}
