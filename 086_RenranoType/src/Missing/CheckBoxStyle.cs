namespace Renrano.Type
{
    /// <summary>
    /// The mark a checked check box shows. The box keeps the style as a string and parses it with
    /// ToEnum, so the names are what is stored; CHECK is the style combo box's default.
    /// </summary>
    public enum CheckBoxStyle
    {
        CHECK,
        Cross,
        Tick,
        Check,
    }
}
