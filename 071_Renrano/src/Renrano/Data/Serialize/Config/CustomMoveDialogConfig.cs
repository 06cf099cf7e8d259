/*
 * Keeps the saved settings of a custom move dialog: an origin and target point, a rotation angle
 * with a copy count, a relative X/Y offset with its own copy count, layer settings and several
 * flags. Each property follows the same pattern: a private field plus a public name constant. Its
 * setter leaves the field alone and raises nothing when the value is equal, and otherwise stores
 * the value and then calls OnPropertyChanged with that constant. After loading, AfterDeserialize
 * first lets ConfigSupport do its own work. It then replaces a zero Angle with the unit value that
 * UnitConverterD gives for 90 degrees. Coordinates and angles are long values, so they hold the
 * converted units and not raw degrees.
 */
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Data.Serialize.Config;
public class CustomMoveDialogConfig:ConfigSupport
{
    public const string OriginXProperty = "OriginX";
    private long _OriginX;
    public const string OriginYProperty = "OriginY";
    private long _OriginY;
    public const string TargetPointXProperty = "TargetPointX";
    private long _TargetPointX;
    public const string TargetPointYProperty = "TargetPointY";
    private long _TargetPointY;
    public const string AngleProperty = "Angle";
    /// <summary>
    /// Stored in the units produced by UnitConverterD.Degree2Du, not in degrees.
    /// </summary>
    private long _Angle;
    public const string RotateCopyCountProperty = "RotateCopyCount";
    private int _RotateCopyCount;
    public const string RelativeCopyCountProperty = "RelativeCopyCount";
    private int _RelativeCopyCount;
    public const string RelativeXProperty = "RelativeX";
    private long _RelativeX;
    public const string RelativeYProperty = "RelativeY";
    private long _RelativeY;
    public const string LayerProperty = "Layer";
    private int _Layer;
    public const string LayerTypeProperty = "LayerType";
    private string _LayerType;
    public const string IsCopyProperty = "IsCopy";
    private bool _IsCopy;
    public const string IsSelectedLineMoveProperty = "IsSelectedLineMove";
    private bool _IsSelectedLineMove;
    public const string UseCustomAngleProperty = "UseCustomAngle";
    private bool _UseCustomAngle;
    public const string LineAngleProperty = "LineAngle";
    private long _LineAngle;

    public override void AfterDeserialize()
    {
        // Runs the base post-load step before the angle default is applied.
        base.AfterDeserialize();
        // A zero Angle is read as "never set", which covers both a fresh config and a missing
        // value. As a result, a saved angle of exactly 0 also comes back as 90 degrees on the next
        // load.
        if (Angle == 0)
        {
            // Setting the value through the property also raises an Angle change notification.
            Angle = UnitConverterD.Degree2Du(90);
        }
    }

    /// <summary>
    /// Passes this config's name string to ConfigSupport.
    /// </summary>
    public CustomMoveDialogConfig()
        : base("CustomMoveDialog")
    {

    }
    public long OriginX
    {
        get
        {
            return _OriginX;
        }
        set
        {
            if (value == _OriginX)
            {
                return;
            }
            _OriginX = value;
            OnPropertyChanged(OriginXProperty);
        }
    }
    public long OriginY
    {
        get
        {
            return _OriginY;
        }
        set
        {
            if (value == _OriginY)
            {
                return;
            }
            _OriginY = value;
            OnPropertyChanged(OriginYProperty);
        }
    }
    public long TargetPointX
    {
        get
        {
            return _TargetPointX;
        }
        set
        {
            if (value == _TargetPointX)
            {
                return;
            }
            _TargetPointX = value;
            OnPropertyChanged(TargetPointXProperty);
        }
    }
    public long TargetPointY
    {
        get
        {
            return _TargetPointY;
        }
        set
        {
            if (value == _TargetPointY)
            {
                return;
            }
            _TargetPointY = value;
            OnPropertyChanged(TargetPointYProperty);
        }
    }
    public long Angle
    {
        get
        {
            return _Angle;
        }
        set
        {
            // Long values compare by value, so storing the same angle again raises no
            // notification.
            if (value == _Angle)
            {
                return;
            }
            _Angle = value;
            OnPropertyChanged(AngleProperty);
        }
    }
    /// <summary>
    /// Copy count used with the rotation settings. It defaults to 0 and is not checked against
    /// negative values.
    /// </summary>
    public int RotateCopyCount
    {
        get
        {
            return _RotateCopyCount;
        }
        set
        {
            if (value == _RotateCopyCount)
            {
                return;
            }
            _RotateCopyCount = value;
            OnPropertyChanged(RotateCopyCountProperty);
        }
    }
    /// <summary>
    /// Copy count used with RelativeX and RelativeY. It is kept separate from RotateCopyCount.
    /// </summary>
    public int RelativeCopyCount
    {
        get
        {
            return _RelativeCopyCount;
        }
        set
        {
            if (value == _RelativeCopyCount)
            {
                return;
            }
            _RelativeCopyCount = value;
            OnPropertyChanged(RelativeCopyCountProperty);
        }
    }
    public long RelativeX
    {
        get
        {
            return _RelativeX;
        }
        set
        {
            if (value == _RelativeX)
            {
                return;
            }
            _RelativeX = value;
            OnPropertyChanged(RelativeXProperty);
        }
    }
    public long RelativeY
    {
        get
        {
            return _RelativeY;
        }
        set
        {
            if (value == _RelativeY)
            {
                return;
            }
            _RelativeY = value;
            OnPropertyChanged(RelativeYProperty);
        }
    }
    public int Layer
    {
        get
        {
            return _Layer;
        }
        set
        {
            if (value == _Layer)
            {
                return;
            }
            _Layer = value;
            OnPropertyChanged(LayerProperty);
        }
    }
    /// <summary>
    /// Kept as free text, not as a typed value, so it is stored and compared as a plain string.
    /// </summary>
    public string LayerType
    {
        get
        {
            return _LayerType;
        }
        set
        {
            if (value == _LayerType)
            {
                return;
            }
            _LayerType = value;
            OnPropertyChanged(LayerTypeProperty);
        }
    }
    public bool IsCopy
    {
        get
        {
            return _IsCopy;
        }
        set
        {
            if (value == _IsCopy)
            {
                return;
            }
            _IsCopy = value;
            OnPropertyChanged(IsCopyProperty);
        }
    }
    public bool IsSelectedLineMove
    {
        get
        {
            return _IsSelectedLineMove;
        }
        set
        {
            if (value == _IsSelectedLineMove)
            {
                return;
            }
            _IsSelectedLineMove = value;
            OnPropertyChanged(IsSelectedLineMoveProperty);
        }
    }
    public bool UseCustomAngle
    {
        get
        {
            return _UseCustomAngle;
        }
        set
        {
            if (value == _UseCustomAngle)
            {
                return;
            }
            _UseCustomAngle = value;
            OnPropertyChanged(UseCustomAngleProperty);
        }
    }
    /// <summary>
    /// Unlike Angle, a zero LineAngle is not replaced after loading.
    /// </summary>
    public long LineAngle
    {
        get
        {
            return _LineAngle;
        }
        set
        {
            if (value == _LineAngle)
            {
                return;
            }
            _LineAngle = value;
            OnPropertyChanged(LineAngleProperty);
        }
    }

}
