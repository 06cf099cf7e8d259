/*
 * Constants for choosing and querying pixel formats: the flag bits of the classic descriptor and
 * the attribute names used by the ARB extension calls. PfdPixelFormat is uint-based, so its top
 * bit fits and it can sit directly in the descriptor's flags field. ChoosePixelFormatMask is
 * int-based, so its values go straight into the int attribute arrays those calls take.
 */
using System;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// PIXELFORMATDESCRIPTOR dwFlags bits (PFD_* of wingdi.h).
    /// </summary>
    [Flags]
    public enum PfdPixelFormat : uint
    {
        DOUBLEBUFFER = 0x00000001,
        STEREO = 0x00000002,
        DRAW_TO_WINDOW = 0x00000004,
        DRAW_TO_BITMAP = 0x00000008,
        SUPPORT_GDI = 0x00000010,
        SUPPORT_OPENGL = 0x00000020,
        GENERIC_FORMAT = 0x00000040,
        NEED_PALETTE = 0x00000080,
        NEED_SYSTEM_PALETTE = 0x00000100,
        SWAP_EXCHANGE = 0x00000200,
        SWAP_COPY = 0x00000400,
        SWAP_LAYER_BUFFERS = 0x00000800,
        GENERIC_ACCELERATED = 0x00001000,
        SUPPORT_DIRECTDRAW = 0x00002000,
        /// <summary>
        /// The three DONTCARE bits matter only in a request passed to ChoosePixelFormat, where they
        /// tell it to ignore depth, double buffering or stereo.
        /// </summary>
        DEPTH_DONTCARE = 0x20000000,
        DOUBLEBUFFER_DONTCARE = 0x40000000,
        STEREO_DONTCARE = 0x80000000,
    }

    /// <summary>
    /// Attribute names of wglChoosePixelFormatARB / wglGetPixelFormatAttribivARB (WGL_ARB_pixel_format,
    /// WGL_ARB_multisample).
    /// </summary>
    public enum ChoosePixelFormatMask
    {
        /// <summary>
        /// An attribute list for the choose call is a series of name and value pairs ending in 0.
        /// This first name is only a query: the attribute call answers it with the count of
        /// available formats.
        /// </summary>
        WGL_NUMBER_PIXEL_FORMATS_ARB = 0x2000,
        WGL_DRAW_TO_WINDOW_ARB = 0x2001,
        WGL_DRAW_TO_BITMAP_ARB = 0x2002,
        WGL_ACCELERATION_ARB = 0x2003,
        WGL_NEED_PALETTE_ARB = 0x2004,
        WGL_NEED_SYSTEM_PALETTE_ARB = 0x2005,
        WGL_SWAP_LAYER_BUFFERS_ARB = 0x2006,
        WGL_SWAP_METHOD_ARB = 0x2007,
        WGL_NUMBER_OVERLAYS_ARB = 0x2008,
        WGL_NUMBER_UNDERLAYS_ARB = 0x2009,
        /// <summary>
        /// 0x200B has no member, so casting it gives an unnamed value.
        /// </summary>
        WGL_TRANSPARENT_ARB = 0x200A,
        WGL_SHARE_DEPTH_ARB = 0x200C,
        WGL_SHARE_STENCIL_ARB = 0x200D,
        WGL_SHARE_ACCUM_ARB = 0x200E,
        WGL_SUPPORT_GDI_ARB = 0x200F,
        WGL_SUPPORT_OPENGL_ARB = 0x2010,
        WGL_DOUBLE_BUFFER_ARB = 0x2011,
        WGL_STEREO_ARB = 0x2012,
        WGL_PIXEL_TYPE_ARB = 0x2013,
        WGL_COLOR_BITS_ARB = 0x2014,
        WGL_RED_BITS_ARB = 0x2015,
        WGL_RED_SHIFT_ARB = 0x2016,
        WGL_GREEN_BITS_ARB = 0x2017,
        WGL_GREEN_SHIFT_ARB = 0x2018,
        WGL_BLUE_BITS_ARB = 0x2019,
        WGL_BLUE_SHIFT_ARB = 0x201A,
        WGL_ALPHA_BITS_ARB = 0x201B,
        WGL_ALPHA_SHIFT_ARB = 0x201C,
        WGL_ACCUM_BITS_ARB = 0x201D,
        WGL_ACCUM_RED_BITS_ARB = 0x201E,
        WGL_ACCUM_GREEN_BITS_ARB = 0x201F,
        WGL_ACCUM_BLUE_BITS_ARB = 0x2020,
        WGL_ACCUM_ALPHA_BITS_ARB = 0x2021,
        WGL_DEPTH_BITS_ARB = 0x2022,
        WGL_STENCIL_BITS_ARB = 0x2023,
        WGL_AUX_BUFFERS_ARB = 0x2024,
        /// <summary>
        /// The sample attributes come from the multisample extension, which is why the values jump
        /// from 0x2024 to 0x2041.
        /// </summary>
        WGL_SAMPLE_BUFFERS_ARB = 0x2041,
        WGL_SAMPLES_ARB = 0x2042,
    }
}
