namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Keys of the direction icons the align-footprints dialog shows for each alignment (DirectionIconKeys); no resource
    /// dictionary of this version holds them, so each key is its own name.
    /// </summary>
    public static class Word
    {
        public const string IndicateDirectionIconLeft = nameof(IndicateDirectionIconLeft);
        public const string IndicateDirectionIconRight = nameof(IndicateDirectionIconRight);
        public const string IndicateDirectionIconBottom = nameof(IndicateDirectionIconBottom);
        public const string IndicateDirectionIconTop = nameof(IndicateDirectionIconTop);
    }
}
