/*
 * Supplies palette colors: three color lists are filled with defaults after deserialization when
 * they come back missing or empty, and two methods pick a color from them. GetSafeAnyColor walks a
 * fixed table of twelve indices into Colors in a cycle, and ResetCacheColor restarts that cycle.
 * GetAnyColor picks from the distinct Colors values using the current clock millisecond. The cycle
 * position lives in instance fields, so each instance keeps its own sequence. The list properties
 * are plain pass-throughs with no change notification.
 */
namespace Renrano.Data.Serialize.Config;

using System.Collections.ObjectModel;
using System.Linq;

public class ColorPaletteConfig : ConfigSupport
{
    private ObservableCollection<uint> _colors;
    private ObservableCollection<uint> _solidColors;
    private ObservableCollection<uint> _customColors;
    private uint _selectedColor;

    private uint _lastColor;

    /// <summary>
    /// Position in Palette for the next GetSafeAnyColor call, kept between 0 and 11 by the wrap in
    /// that method.
    /// </summary>
    private int _current = 0;

    /// <summary>
    /// Indices into Colors, not color values. The largest is 49, so GetSafeAnyColor needs Colors to
    /// hold at least 50 entries.
    /// </summary>
    private readonly int[] Palette = new int[]
    {
        8, 20, 29, 11, 34, 44, 24, 16, 49, 2, 38, 18
    };

    public ColorPaletteConfig() :
        base(nameof(ColorPaletteConfig))
    {
    }

    public override void AfterDeserialize()
    {
        // The base hook runs first. Each list is then replaced by its default only if it is null
        // or has no items, so a non-empty loaded list is kept as is, whatever its length.
        base.AfterDeserialize();

        if (Colors == null || Colors.Count == 0)
        {
            // 84 default entries, enough for every index in Palette.
            Colors = new ObservableCollection<uint>{
                0xFF000000, 0xFF4D4D4D, 0xFF999999, 0xFFCCCCCC,
                0xFFE6E6E6, 0xFFFFFFFF, 0xFFB50000, 0xFFD40000,
                0xFFFF0000, 0xFFFF4848, 0xFFEA5C00, 0xFFF08200,
                0xFFF49700, 0xFFFABE00, 0xFFFCDA00, 0xFFFFE202,
                0xFFFFF100, 0xFFB1D665, 0xFF8EC31F, 0xFF30AC67,
                0xFF009944, 0xFF007C36, 0xFF026E20, 0xFF005200,
                0xFF67C3F1, 0xFF2BB0EC, 0xFF00A1E9, 0xFF0075DD,
                0xFF0065D7, 0xFF0000FF, 0xFF0002C9, 0xFF000D9A,
                0xFF1E2188, 0xFF004EA2, 0xFF6F00CA, 0xFF9645D8,
                0xFFB47AE3, 0xFFCBA3EC, 0xFFA40282, 0xFFBA42A0,
                0xFFC96CB5, 0xFFD894C9, 0xFFE3B3D9, 0xFFE4007F,
                0xFFEC4FA5, 0xFFF180BE, 0xFFF7B9DB, 0xFFED7979,
                0xFFB14629, 0xFF6E0000, 0xFFD67373, 0xFFF1936E,
                0xFFF8C385, 0xFFFDDF8F, 0xFFFEE670, 0xFFCCE198,
                0xFF88C997, 0xFF7BB589, 0xFF7DCEF4, 0xFF7E86C1,
                0xFF8B9ACE, 0xFF8F82BC, 0xFFCE92BF, 0xFFF19EC2,
                0xFFF7C1BB, 0xFFD8A086, 0xFFA16B57, 0xFFF4D9D9,
                0xFFFCE2D4, 0xFFFDE8D0, 0xFFFEF3D5, 0xFFFFFAB7,
                0xFFECF4D9, 0xFFD5EAD7, 0xFFCEE2D0, 0xFFD3EDFB,
                0xFFDEDEF0, 0xFFD2D7EC, 0xFFD2CDE6, 0xFFEBD6E8,
                0xFFFADCE9, 0xFFFCE9E4, 0xFFF1DACD, 0xFFE4D5CD
            };
        }

        if (SolidColors == null || SolidColors.Count == 0)
        {
            // Same 84 values as the Colors default except for the entry at index 52.
            SolidColors = new ObservableCollection<uint>{
                0xFF000000, 0xFF4D4D4D, 0xFF999999, 0xFFCCCCCC,
                0xFFE6E6E6, 0xFFFFFFFF, 0xFFB50000, 0xFFD40000,
                0xFFFF0000, 0xFFFF4848, 0xFFEA5C00, 0xFFF08200,
                0xFFF49700, 0xFFFABE00, 0xFFFCDA00, 0xFFFFE202,
                0xFFFFF100, 0xFFB1D665, 0xFF8EC31F, 0xFF30AC67,
                0xFF009944, 0xFF007C36, 0xFF026E20, 0xFF005200,
                0xFF67C3F1, 0xFF2BB0EC, 0xFF00A1E9, 0xFF0075DD,
                0xFF0065D7, 0xFF0000FF, 0xFF0002C9, 0xFF000D9A,
                0xFF1E2188, 0xFF004EA2, 0xFF6F00CA, 0xFF9645D8,
                0xFFB47AE3, 0xFFCBA3EC, 0xFFA40282, 0xFFBA42A0,
                0xFFC96CB5, 0xFFD894C9, 0xFFE3B3D9, 0xFFE4007F,
                0xFFEC4FA5, 0xFFF180BE, 0xFFF7B9DB, 0xFFED7979,
                0xFFB14629, 0xFF6E0000, 0xFFD67373, 0xFFF1936E,
                0xFFB6B050, 0xFFFDDF8F, 0xFFFEE670, 0xFFCCE198,
                0xFF88C997, 0xFF7BB589, 0xFF7DCEF4, 0xFF7E86C1,
                0xFF8B9ACE, 0xFF8F82BC, 0xFFCE92BF, 0xFFF19EC2,
                0xFFF7C1BB, 0xFFD8A086, 0xFFA16B57, 0xFFF4D9D9,
                0xFFFCE2D4, 0xFFFDE8D0, 0xFFFEF3D5, 0xFFFFFAB7,
                0xFFECF4D9, 0xFFD5EAD7, 0xFFCEE2D0, 0xFFD3EDFB,
                0xFFDEDEF0, 0xFFD2D7EC, 0xFFD2CDE6, 0xFFEBD6E8,
                0xFFFADCE9, 0xFFFCE9E4, 0xFFF1DACD, 0xFFE4D5CD
            };
        }

        if (CustomColors == null || CustomColors.Count == 0)
        {
            // 56 entries, all the same value.
            CustomColors = new ObservableCollection<uint>{
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
                0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6, 0xFFE6E6E6,
            };
        }
    }

    /// <summary>
    /// Setting any of these lists only replaces the reference and raises no notification. A null
    /// value is accepted and is reset to defaults only by the next AfterDeserialize.
    /// </summary>
    public ObservableCollection<uint> Colors
    {
        get => _colors;
        set => _colors = value;
    }

    public ObservableCollection<uint> SolidColors
    {
        get => _solidColors;
        set => _solidColors = value;
    }

    public ObservableCollection<uint> CustomColors
    {
        get => _customColors;
        set => _customColors = value;
    }

    public uint SelectedColor
    {
        get => _selectedColor;
        set => _selectedColor = value;
    }


    /// <summary>
    /// Same as GetAnyColor(0), so the result depends only on the clock millisecond and the distinct
    /// colors.
    /// </summary>
    public uint GetAnyColor()
    {
        return GetAnyColor(0);
    }

    /// <summary>
    /// Restarts the cycle, so the next GetSafeAnyColor returns Colors[8] again.
    /// </summary>
    public void ResetCacheColor()
    {
        _current = 0;
    }

    public uint GetSafeAnyColor()
    {
        // Example: with _current at 0 this returns Colors[8] and the next call returns Colors[20].
        // The thirteenth call returns Colors[8] again after the wrap below.
        _lastColor = Colors[Palette[_current]];

        _current++;

        if (_current == Palette.Length)
        {
            _current = 0;
        }

        return _lastColor;
    }

    public uint GetAnyColor(int index)
    {
        // Duplicates are removed first, so a repeated color is no more likely than any other, and
        // order of first appearance is kept. An empty Colors makes the modulo below throw
        // DivideByZeroException.
        var distinct = Colors.Distinct().ToList();

        // The millisecond is shifted by twice the argument and wrapped by the distinct count.
        // Example: at millisecond 500, with index 3 and 80 distinct colors, (500 + 3 + 3) % 80 =
        // 26. A large enough negative index gives a negative remainder, which the list indexer
        // rejects.
        index = unchecked((System.DateTime.Now.Millisecond + index + index) % distinct.Count);

        return distinct[index];
    }


}
