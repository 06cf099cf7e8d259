namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// Center is listed last; the sides keep values zero to three.
    /// </summary>
    public enum DockDirection
    {
        Top = 0,
        Bottom = 1,
        Left = 2,
        Right = 3,
        Center = 4
    }
}
