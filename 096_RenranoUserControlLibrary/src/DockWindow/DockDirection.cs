namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// The sides keep values zero to three; Center and Fix (the ribbon's fixed place) follow.
    /// </summary>
    public enum DockDirection
    {
        Top = 0,
        Bottom = 1,
        Left = 2,
        Right = 3,
        Center = 4,
        Fix = 5
    }
}
