using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Renrano.Data;
using Renrano.Data.SchemaData.Environment.InterpolationWire;
using Renrano.Type;

namespace Renrano.Interface.Manager
{
    /// <summary>
    /// The editing state of one schematic-kind document (schematic sheet, symbol, frame, pin,
    /// device block): view scale and offset, the mouse points of the command in progress, the
    /// temporary colours and snap state. The data core holds it as DocConfig; the commands read
    /// and write it, and a change of a property is announced to the command modes.
    /// </summary>
    public class DocumentConfig : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void _set<T>(ref T field, T value, [CallerMemberName] string property_name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
        }

        #region View

        private double _scale = 1.0;
        private long _offset_x;
        private long _offset_y;
        private double _old_scale = 1.0;
        private PointL _old_offset;
        private bool _enable_redraw = true;
        private bool _created_image;

        public double Scale { get => _scale; set => _set(ref _scale, value); }
        public long OffsetX { get => _offset_x; set => _set(ref _offset_x, value); }
        public long OffsetY { get => _offset_y; set => _set(ref _offset_y, value); }
        public double OldScale { get => _old_scale; set => _set(ref _old_scale, value); }
        public PointL OldOffset { get => _old_offset; set => _set(ref _old_offset, value); }
        public bool EnableRedraw { get => _enable_redraw; set => _set(ref _enable_redraw, value); }
        public bool CreatedImage { get => _created_image; set => _set(ref _created_image, value); }
        public bool IsMarkeyZoom { get => _is_markey_zoom; set => _set(ref _is_markey_zoom, value); }
        private bool _is_markey_zoom;

        #endregion

        #region Mouse

        private Point _old_mouse_point;
        private Point _left_mouse_down_point;
        private Point _left_mouse_up_point;
        private Point _right_mouse_down_point;
        private PointL _left_mouse_down_du_point;
        private PointL _right_mouse_down_du_point;
        private bool _is_left_mouse_down;
        private bool _is_right_mouse_down;
        private bool _can_x_move_mouse_cursor = true;
        private bool _can_y_move_mouse_cursor = true;

        /// <summary>Screen points (pixels) of the last mouse events.</summary>
        public Point OldMousePoint { get => _old_mouse_point; set => _set(ref _old_mouse_point, value); }
        public Point LeftMouseDownPoint { get => _left_mouse_down_point; set => _set(ref _left_mouse_down_point, value); }
        public Point LeftMouseUpPoint { get => _left_mouse_up_point; set => _set(ref _left_mouse_up_point, value); }
        public Point RightMouseDownPoint { get => _right_mouse_down_point; set => _set(ref _right_mouse_down_point, value); }
        /// <summary>Logic points (design units) of the last button presses.</summary>
        public PointL LeftMouseDownDuPoint { get => _left_mouse_down_du_point; set => _set(ref _left_mouse_down_du_point, value); }
        public PointL RightMouseDownDuPoint { get => _right_mouse_down_du_point; set => _set(ref _right_mouse_down_du_point, value); }
        public bool IsLeftMouseDown { get => _is_left_mouse_down; set => _set(ref _is_left_mouse_down, value); }
        public bool IsRightMouseDown { get => _is_right_mouse_down; set => _set(ref _is_right_mouse_down, value); }
        public bool CanXMoveMouseCursor { get => _can_x_move_mouse_cursor; set => _set(ref _can_x_move_mouse_cursor, value); }
        public bool CanYMoveMouseCursor { get => _can_y_move_mouse_cursor; set => _set(ref _can_y_move_mouse_cursor, value); }
        public DetailCmdExecuteType OldLeftMouseDownDetailCmdExecuteType { get => _old_left_mouse_down_type; set => _set(ref _old_left_mouse_down_type, value); }
        private DetailCmdExecuteType _old_left_mouse_down_type;

        #endregion

        #region Command in progress

        private CreatingMode _creating_mode;
        private PointL _circle_first_click_point;
        private PointL _circle_second_click_point;
        private PointL _move_start_point;
        private PointL _move_now_point;
        private int _creating_object_snap_point_index = -1;
        private bool _skip_select;
        private bool _is_unCheck_start_area_2_move_object;
        private bool _is_lock_move_mode;
        private bool _is_cut_moving;
        private bool _is_auto_route_mode;
        private bool _is_wire_interpolationing;
        private MoveWireInterpolationDatas _move_wire_interpolation_datas = new MoveWireInterpolationDatas();
        private Renrano.Data.SchemaData.Environment.ParallelSignalInfo _parallel_signal_info;
        private List<MoveWireInterpolationDatas> _create_parallel_signal_wire_datas;
        private string _object_name;

        public CreatingMode CreatingMode { get => _creating_mode; set => _set(ref _creating_mode, value); }
        public PointL CircleFirstClickPoint { get => _circle_first_click_point; set => _set(ref _circle_first_click_point, value); }
        public PointL CircleSecondClickPoint { get => _circle_second_click_point; set => _set(ref _circle_second_click_point, value); }
        /// <summary>The point a move started from; setting it makes it the move's last point too (MoveNowPoint).</summary>
        public PointL MoveStartPoint { get => _move_start_point; set { _set(ref _move_start_point, value); MoveNowPoint = value; } }
        public PointL MoveNowPoint { get => _move_now_point; set => _set(ref _move_now_point, value); }
        public int CreatingObjectSnapPointIndex { get => _creating_object_snap_point_index; set => _set(ref _creating_object_snap_point_index, value); }
        public bool SkipSelect { get => _skip_select; set => _set(ref _skip_select, value); }
        public bool IsUnCheck_StartArea2MoveObject { get => _is_unCheck_start_area_2_move_object; set => _set(ref _is_unCheck_start_area_2_move_object, value); }
        public bool IsLockMoveMode { get => _is_lock_move_mode; set => _set(ref _is_lock_move_mode, value); }
        public bool IsCutMoving { get => _is_cut_moving; set => _set(ref _is_cut_moving, value); }
        public bool IsAutoRouteMode { get => _is_auto_route_mode; set => _set(ref _is_auto_route_mode, value); }
        public bool IsWireInterpolationing { get => _is_wire_interpolationing; set => _set(ref _is_wire_interpolationing, value); }
        /// <summary>The wires that follow the objects being moved.</summary>
        public MoveWireInterpolationDatas MoveWireInterpolationDatas { get => _move_wire_interpolation_datas; set => _set(ref _move_wire_interpolation_datas, value); }
        /// <summary>The parallel signal wires being drawn (their nets, directions and distances); null when none.</summary>
        public Renrano.Data.SchemaData.Environment.ParallelSignalInfo ParallelSignalInfo { get => _parallel_signal_info; set => _set(ref _parallel_signal_info, value); }
        public List<MoveWireInterpolationDatas> CreateParallelSignalWireDatas { get => _create_parallel_signal_wire_datas; set => _set(ref _create_parallel_signal_wire_datas, value); }
        /// <summary>The name of the object the document edits (a symbol, frame or pin name).</summary>
        public string ObjectName { get => _object_name; set => _set(ref _object_name, value); }
        /// <summary>The board the document refers to while a command works across documents.</summary>
        public TemporaryEnvironment TempEnv { get; } = new TemporaryEnvironment();

        #endregion

        #region Temporary look

        private uint _shared_temp_line_color;
        private uint _shared_temp_filled_color;
        private uint _shared_temp_text_color;
        private string _shared_temp_file_path;

        public uint SharedTempLineColor { get => _shared_temp_line_color; set => _set(ref _shared_temp_line_color, value); }
        public uint SharedTempFilledColor { get => _shared_temp_filled_color; set => _set(ref _shared_temp_filled_color, value); }
        public uint SharedTempTextColor { get => _shared_temp_text_color; set => _set(ref _shared_temp_text_color, value); }
        /// <summary>The file last chosen by a command that places a file (an image, a data file).</summary>
        public string SharedTempFilePath { get => _shared_temp_file_path; set => _set(ref _shared_temp_file_path, value); }

        #endregion

        #region Snap

        private SnapMode _snap_mode;
        private AbstractCustomSnap _custom_snap;

        /// <summary>The extra snap points of the current command (object, signal or shape points); null when none.</summary>
        public AbstractCustomSnap CustomSnap { get => _custom_snap; set => _set(ref _custom_snap, value); }

        /// <summary>The snap mode the current command asks for.</summary>
        public void SetSnapMode(SnapMode snap_mode) => _set(ref _snap_mode, snap_mode, nameof(SnapMode));

        /// <summary>
        /// The snap mode in force: the one the command asked for, or Free while snapping is
        /// switched off in the environment.
        /// </summary>
        public SnapMode GetSnapMode(bool snap_enabled) => snap_enabled ? _snap_mode : SnapMode.Free;

        #endregion

        /// <summary>
        /// Forgets the state of the command that ended: its creating step, click points and the
        /// wires it carried. View, colours and snap stay, and so do the move's points: a move sets
        /// its start before its mode is made ready (064 MoveCommand.PrepareMoveCommand).
        /// </summary>
        public void ClearTemp()
        {
            CreatingMode = default(CreatingMode);
            CircleFirstClickPoint = default(PointL);
            CircleSecondClickPoint = default(PointL);
            CreatingObjectSnapPointIndex = -1;
            IsCutMoving = false;
            IsWireInterpolationing = false;
            MoveWireInterpolationDatas = new MoveWireInterpolationDatas();
            ParallelSignalInfo = null;
            CreateParallelSignalWireDatas = null;
        }
    }
}
