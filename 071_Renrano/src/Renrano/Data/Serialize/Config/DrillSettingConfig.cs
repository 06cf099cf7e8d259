/*
 * Keeps the saved drill settings: an X/Y offset, alignment and unit as plain strings, a decimal
 * digit count, and several long measurements for outline and text thickness, text width, height
 * and pitch, margin and mark size. Each property stores its private field. When the value changes,
 * it then calls OnPropertyChanged with the matching name constant. An equal value changes nothing
 * and raises no event. The class does not override AfterDeserialize and sets no defaults in its
 * constructor. A config that is created new or loaded without these values therefore keeps type
 * defaults: 0 for the numbers and null for Align and Unit.
 */
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config;

public class DrillSettingConfig : ConfigSupport
{

    public const string OffsetXProperty = "OffsetX";
    private long _OffsetX;
    public const string OffsetYProperty = "OffsetY";
    private long _OffsetY;
    public const string AlignProperty = "Align";
    private string _Align;
    public const string UnitProperty = "Unit";
    private string _Unit;
    public const string DigitOfFloatProperty = "DigitOfFloat";
    private int _DigitOfFloat;
    public const string OutlineThicknessProperty = "OutlineThickness";
    private long _OutlineThickness;
    public const string TextLineThicknessProperty = "TextLineThickness";
    private long _TextLineThickness;
    public const string TextWidthProperty = "TextWidth";
    private long _TextWidth;
    public const string TextHeightProperty = "TextHeight";
    private long _TextHeight;
    public const string TextPitchProperty = "TextPitch";
    private long _TextPitch;
    public const string MarginProperty = "Margin";
    private long _Margin;

    public const string MarkSizeProperty = "MarkSize";
    private long _MarkSize;
    /// <summary>
    /// Passes this config's name string to ConfigSupport.
    /// </summary>
    public DrillSettingConfig()
        : base("DrillSetting")
    {

    }
    public long OffsetX
    {
        get
        {
            return _OffsetX;
        }
        set
        {
            if (value == _OffsetX)
            {
                return;
            }
            _OffsetX = value;
            OnPropertyChanged(OffsetXProperty);
        }
    }
    public long OffsetY
    {
        get
        {
            return _OffsetY;
        }
        set
        {
            if (value == _OffsetY)
            {
                return;
            }
            _OffsetY = value;
            OnPropertyChanged(OffsetYProperty);
        }
    }
    /// <summary>
    /// Alignment is kept as an unparsed string. The value is not checked here, so any text,
    /// including null, is stored as given.
    /// </summary>
    public string Align
    {
        get
        {
            return _Align;
        }
        set
        {
            if (value == _Align)
            {
                return;
            }
            _Align = value;
            OnPropertyChanged(AlignProperty);
        }
    }
    public string Unit
    {
        get
        {
            return _Unit;
        }
        set
        {
            if (value == _Unit)
            {
                return;
            }
            _Unit = value;
            OnPropertyChanged(UnitProperty);
        }
    }
    /// <summary>
    /// Only stored here. Nothing in this class limits the value, and negative numbers are accepted.
    /// </summary>
    public int DigitOfFloat
    {
        get
        {
            return _DigitOfFloat;
        }
        set
        {
            if (value == _DigitOfFloat)
            {
                return;
            }
            _DigitOfFloat = value;
            OnPropertyChanged(DigitOfFloatProperty);
        }
    }
    public long OutlineThickness
    {
        get
        {
            return _OutlineThickness;
        }
        set
        {
            if (value == _OutlineThickness)
            {
                return;
            }
            _OutlineThickness = value;
            OnPropertyChanged(OutlineThicknessProperty);
        }
    }
    public long TextLineThickness
    {
        get
        {
            return _TextLineThickness;
        }
        set
        {
            if (value == _TextLineThickness)
            {
                return;
            }
            _TextLineThickness = value;
            OnPropertyChanged(TextLineThicknessProperty);
        }
    }
    public long TextWidth
    {
        get
        {
            return _TextWidth;
        }
        set
        {
            if (value == _TextWidth)
            {
                return;
            }
            _TextWidth = value;
            OnPropertyChanged(TextWidthProperty);
        }
    }
    public long TextHeight
    {
        get
        {
            return _TextHeight;
        }
        set
        {
            if (value == _TextHeight)
            {
                return;
            }
            _TextHeight = value;
            OnPropertyChanged(TextHeightProperty);
        }
    }
    public long TextPitch
    {
        get
        {
            return _TextPitch;
        }
        set
        {
            if (value == _TextPitch)
            {
                return;
            }
            _TextPitch = value;
            OnPropertyChanged(TextPitchProperty);
        }
    }
    /// <summary>
    /// Stored as a long like the other measurements. No minimum is enforced.
    /// </summary>
    public long Margin
    {
        get
        {
            return _Margin;
        }
        set
        {
            if (value == _Margin)
            {
                return;
            }
            _Margin = value;
            OnPropertyChanged(MarginProperty);
        }
    }
    public long MarkSize
    {
        get
        {
            return _MarkSize;
        }
        set
        {
            if (value == _MarkSize)
            {
                return;
            }
            _MarkSize = value;
            OnPropertyChanged(MarkSizeProperty);
        }
    }
}
