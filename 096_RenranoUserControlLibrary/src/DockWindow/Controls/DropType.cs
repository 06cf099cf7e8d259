/*
 * Internal drop kinds, visible only inside this assembly; Fill is zero.
 */
namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    internal enum DropType
    {
        Fill,
        OutSide,
        InSide,
        In
    }
}
