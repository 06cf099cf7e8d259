/*
 * Builds DiffCaptureOption instances for a capture mode and normalizes an aperture size to an odd
 * value of at least 1; the two methods hold no state and do not depend on each other.
 */
using Renrano.UserControlLibrary;

/// <summary>
/// 差分キャプチャのオプションを作成するクラス
/// </summary>
internal sealed class DiffCaptureOptionFactory
{
    internal enum CaptureMode
    {
        Outline,
        None,
        Full
    }

    /// <summary>
    /// キャプチャモードに対応したオプションを返します。
    /// </summary>
    internal DiffCaptureOption GetOption(CaptureMode type)
    {
        var standard_option = new DiffCaptureOption();

        // Outline and Full each return a new option built from the default instance's aperture
        // size, structure area threshold and mark thickness. None and any unknown value return the
        // default instance itself.
        switch (type)
        {
            case CaptureMode.Outline:
                {
                    var option = new DiffCaptureOption(standard_option.ApertureSize, standard_option.StructureAreaThreshHold, standard_option.DiffMarkThickness);
                    return option;
                }
            case CaptureMode.Full:
                {
                    var option = new DiffCaptureOption(standard_option.ApertureSize, standard_option.StructureAreaThreshHold, standard_option.DiffMarkThickness);
                    return option;
                }
            case CaptureMode.None:
            default:
                return standard_option;
        }
    }

    /// <summary>
    /// アパーチャサイズが奇数ならそのまま返し、それ以外は1つ小さい値(最小1)を返します。
    /// </summary>
    internal int ValidateApertuerSize(int apertuer_size)
    {
        // Examples: 5 stays 5, and 4 becomes 3. 0 becomes -1 and is then raised to 1. A negative
        // odd input such as -3 gives a remainder of -1 in C#, so it also falls through and ends at
        // 1.
        int candidate = apertuer_size;
        int remainder = candidate % 2;
        if (remainder == 1)
        {
            return apertuer_size;
        }
        --candidate;
        if (candidate < 1)
        {
            candidate = 1;
        }

        return candidate;
    }
}
