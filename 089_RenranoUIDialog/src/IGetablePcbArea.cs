/*
 * Anything that can report its drawing area as a RectangleL.
 */
namespace Renrano.UI.Dialog
{
    public interface IGetablePcbArea
    {
        System.Drawing.RectangleL GetDrawingArea();
    }
}
