/*
 * Holds the arc-split dialog's settings: whether arcs are split into two segments, a tolerance,
 * and an index into a fixed table of split angles, with the chosen angle cached for GetSplitAngle.
 * The constructor first restores stored values through LoadUI, then _init reads the unit and
 * refreshes the cached angle. SaveUI writes the same three keys back. Cancel closes the dialog,
 * while OK and Check both send the same "Completed" message and differ only in the IsCheckOnly
 * flag each sets first.
 */
using System;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;

internal sealed class ArcSplitSettings : MementoBase
{
    public const string IsArc2SegmentsPropertyName = nameof(ArcSplitSettings.IsArc2Segments);

    private bool _isArc2Segments = true;
    public bool IsArc2Segments
    {
        get { return _isArc2Segments; }
        set
        {
            if (value == _isArc2Segments)
            {
                return;
            }
            _isArc2Segments = value;
            OnPropertyChanged(IsArc2SegmentsPropertyName);
        }
    }

    /// <summary>
    /// Raises no change notification. _init sets it to false after loading, and the OK or Check
    /// command sets it just before sending its message.
    /// </summary>
    private bool _isCheckOnly = true;
    public bool IsCheckOnly
    {
        get { return _isCheckOnly; }
        set { _isCheckOnly = value; }
    }

    private string _currentUnit;
    public string CurrentUnit
    {
        get { return _currentUnit; }
    }

    public const string SplitAngleIndexPropertyName = nameof(ArcSplitSettings.SplitAngleIndex);

    private int _splitAngleIndex = 2;
    public int SplitAngleIndex
    {
        get { return _splitAngleIndex; }
        set
        {
            if (value == _splitAngleIndex)
            {
                return;
            }

            _splitAngleIndex = value;
            // The cached angle is refreshed before the notification, so a listener calling
            // GetSplitAngle sees the new value. The index must lie in 0 to 7 for the table lookup.
            _update_split_angle();
            OnPropertyChanged(SplitAngleIndexPropertyName);
        }
    }

    public const string TolerancePropertyName = nameof(ArcSplitSettings.Tolerance);

    private long _tolerance = 1000000;
    public long Tolerance
    {
        get { return _tolerance; }
        set
        {
            if (value == _tolerance)
            {
                return;
            }
            
            _tolerance = value;
            OnPropertyChanged(TolerancePropertyName);
        }
    }

    #region Command

    private RelayCommand _cancelCommand;
    public RelayCommand CancelCommand
    {
        get
        {
            return _cancelCommand ?? (_cancelCommand = new RelayCommand(() =>
            {
                _messenger.Send(new MessageBase(this, ModalDialog.CloseModalDialog));

            }, () => true));
        }
    }

    private RelayCommand _okCommand;
    public RelayCommand OKCommand
    {
        get
        {
            return _okCommand ?? (_okCommand = new RelayCommand(() =>
            {
                IsCheckOnly = false;
                _messenger.Send(new MessageBase(this, "Completed"));
            }, () => true));
        }
    }

    private RelayCommand _checkCommand;
    public RelayCommand CheckCommand
    {
        get
        {
            return _checkCommand ?? (_checkCommand = new RelayCommand(() =>
            {
                IsCheckOnly = true;
                _messenger.Send(new MessageBase(this, "Completed"));
            }, () => true));
        }
    }

    #endregion

    #region member

    double _splitAngle;
    /// <summary>
    /// Split angles picked by SplitAngleIndex; the default index 2 gives 5.
    /// </summary>
    private readonly double[] _splitAngleList =
    {
        1,
        3,
        5,
        10,
        15,
        20,
        25,
        30
    };

    private Renrano.Utility.Wpf.Messenger _messenger;
    private IPCBDataCore _core;

    #endregion

    internal ArcSplitSettings(IPCBDataCore core, Renrano.Utility.Wpf.Messenger messenger)
    {
        _messenger = messenger;
        _core = core;

        // Loading runs before _init, so the stored index is applied first. When that index equals
        // the default 2, the setter returns early and skips _update_split_angle, which is why
        // _init calls it again.
        LoadUI();

        _init();
    }
            
    public override Cache SaveUI()
    {
        var ret = base.SaveUI();

        if (ret != null)
        {
            // These keys must match the ones LoadUI reads. Values are written as text, and nothing
            // is stored when the base returns null.
            ret.SetMetaValue("Tolerance", Tolerance.ToString());
            ret.SetMetaValue(nameof(IsArc2Segments), IsArc2Segments.ToString());
            ret.SetMetaValue(SplitAngleIndexPropertyName, SplitAngleIndex.ToString());
            ret.Save();
        }

        return ret;
    }

    public override Cache LoadUI()
    {
        var ret = base.LoadUI();

        if (ret != null)
        {
            // Each fallback matches the field's initial value, so a missing entry leaves the
            // default in place.
            Tolerance = ret.GetMetaValue("Tolerance").OrDefault(1000000);
            IsArc2Segments = ret.GetMetaValue(nameof(IsArc2Segments)).OrDefault(true);
            SplitAngleIndex = ret.GetMetaValue(SplitAngleIndexPropertyName).OrDefault(2);
        }

        return ret;
    }

    internal double GetSplitAngle()
    {
        return _splitAngle;
    }

    void _init()
    {
        _currentUnit = _core.Environment.Unit;
        IsCheckOnly = false;
        _update_split_angle();
    }

    void _update_split_angle()
    {
        _splitAngle = _splitAngleList[SplitAngleIndex];
    }
}
