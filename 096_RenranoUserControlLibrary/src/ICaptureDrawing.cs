/*
 * Saves an area at an image size to a stream and reports a rectangle.
 */
using System.Drawing;
using System.IO;

namespace Renrano.UserControlLibrary
{
    public interface ICaptureDrawing
    {
        Stream SaveStream(System.Windows.Size image_size, RectangleL area, out RectangleL image_du_area);
    }
}
