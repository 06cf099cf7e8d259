/*
 * Pans the view by a right-button drag and redraws it. Execute(window, x, y) runs only while the
 * right button is held and the pointer has moved since the last recorded point. It shifts the
 * stored offsets by that pixel delta, then takes the current point as the next reference, so each
 * call applies only the motion since the previous call. Execute(window) then re-renders from the
 * cache onto the device.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using System.Drawing;

namespace Renrano.Command.Gerber.DetailCommand
{
    public class MoveScreenCommand
    {
        private static MoveScreenCommand _instance;

        private MoveScreenCommand()
        {
        }
        public static MoveScreenCommand Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new MoveScreenCommand();
                return _instance;
            }
        }
        /// <summary>
        /// Does nothing until an image exists and the document has a nonzero width and height.
        /// </summary>
        public void Execute(IGerberDataCore window)
        {
            if (!window.Environment.CreatedImage)
            {
                return;
            }
            if (window.ActiveDocument == null)
            {
                return;
            }
            if (window.ActiveDocument.DrawWidth == 0)
            {
                return;
            }
            if (window.ActiveDocument.DrawHeight == 0)
            {
                return;
            }
            window.ActiveDocument.CachedRefresh(window, window.DataManager, window.TempDataManager);
            window.ActiveDocument.SetDevice();
        }

        public bool Execute(IGerberDataCore window, int x, int y)
        {
            if (window.ActiveDocument == null)
            {
                return false;
            }
            if (window.Environment.IsRightMouseDown)
            {
                System.Drawing.Point downPoint = window.Environment.RightMouseDownPoint;
                if (downPoint.X != x || downPoint.Y != y)
                {
                    int dx = x - window.Environment.RightMouseDownPoint.X;
                    int dy = y - window.Environment.RightMouseDownPoint.Y;
                    // The converted delta is divided by the scale, so at scale 2 a drag shifts the
                    // offset half as far as at scale 1. The cast to long truncates toward zero.
                    window.Environment.OffsetX = (long)(window.Environment.OffsetX - UnitConverterD.Mm2Du(dx) / window.Environment.Scale);
                    window.Environment.OffsetY = (long)(window.Environment.OffsetY - UnitConverterD.Mm2Du(dy) / window.Environment.Scale);
                    window.ActiveDocument.SetOffset(window.Environment.OffsetX, window.Environment.OffsetY);
                    // Resetting the reference point here keeps the next move from applying the
                    // same delta a second time.
                    window.Environment.RightMouseDownPoint = new Point(x, y);
                    // The Y axis is flipped with DrawHeight - y and a negated OffsetY; with a
                    // height of 600, a screen y of 100 maps from 500.
                    window.Environment.RightMouseDownDuPoint = new PointL(CoordinatesConverter.Instance.ScreenToPoint(x, window.Environment.OffsetX, window.Environment.Scale), CoordinatesConverter.Instance.ScreenToPoint(window.ActiveDocument.DrawHeight - y, -window.Environment.OffsetY, window.Environment.Scale));
                    Execute(window);
                }
            }
            // Returns true whenever a document exists, whether or not any panning happened.
            return true;
        }
    }
}
