using System;

namespace Renrano.Utility.Drawing
{
    /// <summary>Copying a whole surface, as the drawing engines (072) put a finished image on the screen.</summary>
    public static class AbstractHdcSurface_Blt
    {
        /// <summary>Copies the whole surface to the same place of the device context hdcDest.</summary>
        public static void Blt(this AbstractHdcSurface surface, IntPtr hdcDest)
        {
            surface.Blt(hdcDest, 0, 0, surface.Size.Width, surface.Size.Height);
        }
    }
}
