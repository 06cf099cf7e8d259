/*
 * Defines read-only settings for exporting a board view as an image: a ViewDirection, a double
 * scale, background and foreground as uint values, and a System.Drawing.Imaging ImageFormat.
 */
using System.Drawing.Imaging;
using Renrano.Data;

namespace Renrano.Interface.Data
{
    public interface IBoardViewExporterOptions
    {
        ViewDirection ViewDirection { get; }

        double Scale { get; }

        uint Background { get; }

        uint Foreground { get; }

        ImageFormat ImageFormat { get; }
    }
}
