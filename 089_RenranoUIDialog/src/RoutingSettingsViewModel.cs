/*
 * Holds the routing and copper-plane options of a settings dialog as bindable properties, copied
 * from and back to the PCBEnvironment's route and copper settings. Every property setter acts only
 * on a real change: it stores the value, raises a property change under its Key constant and sends
 * a dirty message through the shared Messenger. LoadSetting runs from the constructor to fill the
 * properties from the configuration. SaveSetting writes them back and then asks the PCB core to
 * refresh. IsAllowLoopRoute and IsAllowLoopRouteSelectedIndex mirror each other as a bool and a
 * list index, each setter updating the other.
 */
using Prism.Commands;
using Renrano.Utility.Wpf;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;

internal sealed class RoutingSettingsViewModel : ObservableObject
{
    #region Values
    /// <summary>
    /// Each Key constant is the exact text of its property's name and is passed to
    /// OnPropertyChanged, so renaming a property without its constant would break change
    /// notification for bindings on that name.
    /// </summary>
    public const string StopAtFirstObstacleDuringRoutingKey = "StopAtFirstObstacleDuringRouting";
    private bool _StopAtFirstObstacleDuringRouting = false;

    public const string WalkAroundObstaclesKey = "WalkAroundObstacles";
    private bool _WalkAroundObstacles = false;

    public const string KeepOnSnapDuringInterpolationKey = "KeepOnSnapDuringInterpolation";
    private bool _KeepOnSnapDuringInterpolation = false;

    public const string TuningNetLengthDuringRoutingKey = "TuningNetLengthDuringRouting";
    private bool _TuningNetLengthDuringRouting = false;

    public const string StopByDesiredLengthKey = "StopByDesiredLength";
    private bool _StopByDesiredLength = false;

    public const string IsShowConfirmLoopDialogKey = "IsShowConfirmLoopDialog";
    private bool _IsShowConfirmLoopDialog = false;

    public const string IsAllowLoopRouteKey = "IsAllowLoopRoute";
    private bool _IsAllowLoopRoute = false;

    public const string IsKeepRoutingConnectionWhenMovingObjectKey = "IsKeepRoutingConnectionWhenMovingObject";
    private bool _IsKeepRoutingConnectionWhenMovingObject = false;

    public const string ToDeleteUnconnectedPlaneAutomaticallyKey = "ToDeleteUnconnectedPlaneAutomatically";
    private bool _ToDeleteUnconnectedPlaneAutomatically = false;

    public const string IsShowDeleteUnconnectedPlaneDialogKey = "IsShowDeleteUnconnectedPlaneDialog";
    private bool _IsShowDeleteUnconnectedPlaneDialog = false;

    public const string IsAllowLoopRouteSelectedIndexKey = "IsAllowLoopRouteSelectedIndex";
    /// <summary>
    /// The index field starts at 0 while _IsAllowLoopRoute starts false, so the two disagree until
    /// LoadSetting's final step brings them into line.
    /// </summary>
    private int _IS_ALLOW_LOOP_ROUTE_SELECTED_INDEX;

    #endregion

    #region Properties
    /// <summary>
    /// All setters follow this shape: assigning the value already held does nothing, so no
    /// notification and no dirty message is sent, and this no-op is also what ends the loop between
    /// the two loop-route properties.
    /// </summary>
    public bool StopAtFirstObstacleDuringRouting
    {
        get { return _StopAtFirstObstacleDuringRouting; }
        set
        {
            if (_StopAtFirstObstacleDuringRouting != value)
            {
                _StopAtFirstObstacleDuringRouting = value;
                OnPropertyChanged(StopAtFirstObstacleDuringRoutingKey);
                _send_dirty_message();
            }
        }
    }

    public bool WalkAroundObstacles
    {
        get { return _WalkAroundObstacles; }
        set
        {
            if (_WalkAroundObstacles != value)
            {
                _WalkAroundObstacles = value;
                OnPropertyChanged(WalkAroundObstaclesKey);
                _send_dirty_message();
            }
        }
    }

    public bool KeepOnSnapDuringInterpolation
    {
        get { return _KeepOnSnapDuringInterpolation; }
        set
        {
            if (_KeepOnSnapDuringInterpolation != value)
            {
                _KeepOnSnapDuringInterpolation = value;
                OnPropertyChanged(KeepOnSnapDuringInterpolationKey);
                _send_dirty_message();
            }
        }
    }

    public bool TuningNetLengthDuringRouting
    {
        get { return _TuningNetLengthDuringRouting; }
        set
        {
            if (_TuningNetLengthDuringRouting != value)
            {
                _TuningNetLengthDuringRouting = value;
                OnPropertyChanged(TuningNetLengthDuringRoutingKey);
                _send_dirty_message();
            }
        }
    }

    public bool StopByDesiredLength
    {
        get { return _StopByDesiredLength; }
        set
        {
            if (_StopByDesiredLength != value)
            {
                _StopByDesiredLength = value;
                OnPropertyChanged(StopByDesiredLengthKey);
                _send_dirty_message();
            }
        }
    }

    public bool IsShowConfirmLoopDialog
    {
        get { return _IsShowConfirmLoopDialog; }
        set
        {
            if (_IsShowConfirmLoopDialog != value)
            {
                _IsShowConfirmLoopDialog = value;
                OnPropertyChanged(IsShowConfirmLoopDialogKey);
                _send_dirty_message();
            }
        }
    }

    /// <summary>
    /// Setting true from false stores it, notifies, then sets the index to 0; the index setter
    /// calls back into this setter with true, which now matches and stops. One change therefore
    /// sends two dirty messages, the index's first and this one's second.
    /// </summary>
    public bool IsAllowLoopRoute
    {
        get { return _IsAllowLoopRoute; }
        set
        {
            if (_IsAllowLoopRoute != value)
            {
                _IsAllowLoopRoute = value;
                OnPropertyChanged(IsAllowLoopRouteKey);
                _set_allow_route_loop_index(_IsAllowLoopRoute);
                _send_dirty_message();
            }
        }
    }

    public bool IsKeepRoutingConnectionWhenMovingObject
    {
        get =>_IsKeepRoutingConnectionWhenMovingObject; 
        set
        {
            if (_IsKeepRoutingConnectionWhenMovingObject!=value)
            {
                _IsKeepRoutingConnectionWhenMovingObject = value;
                OnPropertyChanged(IsKeepRoutingConnectionWhenMovingObjectKey);
                _send_dirty_message();
            }
        }
    }

    public bool ToDeleteUnconnectedPlaneAutomatically
    {
        get => _ToDeleteUnconnectedPlaneAutomatically; 
        set
        {
            if (_ToDeleteUnconnectedPlaneAutomatically != value)
            {
                _ToDeleteUnconnectedPlaneAutomatically = value;
                OnPropertyChanged(ToDeleteUnconnectedPlaneAutomaticallyKey);
                _send_dirty_message();
            }
        }
    }

    public bool IsShowDeleteUnconnectedPlaneDialog
    {
        get => _IsShowDeleteUnconnectedPlaneDialog; 
        set
        {
            if (_IsShowDeleteUnconnectedPlaneDialog != value)
            {
                _IsShowDeleteUnconnectedPlaneDialog = value;
                OnPropertyChanged(IsShowDeleteUnconnectedPlaneDialogKey);
                _send_dirty_message();
            }
        }
    }

    /// <summary>
    /// Only 0 and 1 are mapped back to IsAllowLoopRoute; any other index is still stored, notified
    /// and marked dirty but leaves the bool as it was.
    /// </summary>
    public int IsAllowLoopRouteSelectedIndex
    {
        get { return _IS_ALLOW_LOOP_ROUTE_SELECTED_INDEX; }
        set
        {
            if (_IS_ALLOW_LOOP_ROUTE_SELECTED_INDEX != value)
            {
                _IS_ALLOW_LOOP_ROUTE_SELECTED_INDEX = value;
                OnPropertyChanged(IsAllowLoopRouteSelectedIndexKey);
                _set_allow_route_loop(_IS_ALLOW_LOOP_ROUTE_SELECTED_INDEX);
                _send_dirty_message();
            }
        }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// The three fields must be assigned before LoadSetting, because its property setters send
    /// dirty messages through _messenger.
    /// </summary>
    public RoutingSettingsViewModel(
        IPCBDataCore pcb_core,
        Messenger messenger,
        PCBEnvironment config)
    {
        _pcb_core = pcb_core;
        _config = config;
        _messenger = messenger;
        // Any value that differs from a field's default fires its change notification and a dirty
        // message during construction.
        LoadSetting();
    }
    #endregion

    #region Public Functions
    /// <summary>
    /// Reads through the setters rather than the fields, so bound views are notified and each
    /// changed value is reported as dirty. Two of the values come from PCBCopperSetting, the rest
    /// from PCBRouteSetting.
    /// </summary>
    public void LoadSetting()
    {
        StopAtFirstObstacleDuringRouting = _config.PCBRouteSetting.StopAtFirstObstacleDuringRouting;
        WalkAroundObstacles = _config.PCBRouteSetting.WalkAroundObstacles;
        KeepOnSnapDuringInterpolation = _config.PCBRouteSetting.KeepOnSnapDuringInterpolation;
        TuningNetLengthDuringRouting = _config.PCBRouteSetting.TuningNetLengthDuringRouting;
        StopByDesiredLength = _config.PCBRouteSetting.StopByDesiredLength;
        IsShowConfirmLoopDialog = _config.PCBRouteSetting.IsShowConfirmLoopDialog;
        IsKeepRoutingConnectionWhenMovingObject=_config.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
        ToDeleteUnconnectedPlaneAutomatically= _config.PCBCopperSetting.ToDeleteUnconnectedPlaneAutomatically;
        IsShowDeleteUnconnectedPlaneDialog=_config.PCBCopperSetting.IsShowDeleteUnconnectedPlaneDialog;
        IsAllowLoopRoute = _config.PCBRouteSetting.IsAllowLoopRoute;
        // Needed when the stored value is false: the setter above sees no change from the default
        // false and never syncs the index, which would stay at 0; this call sets it to 1.
        _set_allow_route_loop_index(_config.PCBRouteSetting.IsAllowLoopRoute);
    }

    /// <summary>
    /// The selected index is not saved itself; it only reaches the configuration through
    /// IsAllowLoopRoute. The route and copper sections receive the same split as LoadSetting reads.
    /// </summary>
    public void SaveSetting()
    {
        _config.PCBRouteSetting.StopAtFirstObstacleDuringRouting = StopAtFirstObstacleDuringRouting;
        _config.PCBRouteSetting.WalkAroundObstacles = WalkAroundObstacles;
        _config.PCBRouteSetting.KeepOnSnapDuringInterpolation = KeepOnSnapDuringInterpolation;
        _config.PCBRouteSetting.TuningNetLengthDuringRouting = TuningNetLengthDuringRouting;
        _config.PCBRouteSetting.StopByDesiredLength = StopByDesiredLength;
        _config.PCBRouteSetting.IsShowConfirmLoopDialog = IsShowConfirmLoopDialog;
        _config.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject=IsKeepRoutingConnectionWhenMovingObject;
        _config.PCBCopperSetting.ToDeleteUnconnectedPlaneAutomatically=ToDeleteUnconnectedPlaneAutomatically;
        _config.PCBCopperSetting.IsShowDeleteUnconnectedPlaneDialog=IsShowDeleteUnconnectedPlaneDialog;
        _config.PCBRouteSetting.IsAllowLoopRoute = IsAllowLoopRoute;
        // The refresh is skipped when no PCB core was supplied; the configuration is still
        // updated.
        _pcb_core?.Refresh();
    }
    #endregion

    #region Privates(Lauout)
    /// <summary>
    /// Maps the bool to the list position: true gives 0, false gives 1.
    /// </summary>
    private void _set_allow_route_loop_index(bool is_allow_route_loop)
    {
        if (is_allow_route_loop)
            IsAllowLoopRouteSelectedIndex = 0;
        else
            IsAllowLoopRouteSelectedIndex = 1;
    }
    /// <summary>
    /// Reverse of the mapping above; index values outside 0 and 1 match no case and change nothing.
    /// </summary>
    private void _set_allow_route_loop(int is_allow_route_loop_index)
    {
        switch (is_allow_route_loop_index)
        {
            case 0:
                IsAllowLoopRoute = true;
                break;
            case 1:
                IsAllowLoopRoute = false;
                break;
        }
    }
    #endregion

    #region Privates
    /// <summary>
    /// Every property in this class reports a change with this same message tag and this instance
    /// as sender, so a listener cannot tell from the message which setting changed.
    /// </summary>
    private void _send_dirty_message()
    {
        _messenger.Send(new MessageBase(this, "CopperOperateSettingsDirty"));
    }

    private IPCBDataCore _pcb_core;

    private PCBEnvironment _config;

    private Messenger _messenger;
    #endregion
}
