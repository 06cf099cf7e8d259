using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using OpenTK.Graphics;
using System.Drawing.Design;
using System.Globalization;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Lets a property grid show and edit PixelFormatAttributes as multi-line text.
    /// </summary>
    public class PixelFormatAttributesConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            if (value is PixelFormatAttributes)
            {
                // Returns the text for any destination type, so the grid always shows this
                // summary.
                return ((PixelFormatAttributes)value).ToString(true);
            }
            else
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                if (PixelFormatAttributes.TryParse((string)value, out PixelFormatAttributes pfa))
                {
                    return pfa;
                }
                else
                {
                    // Text with no recognised attribute falls to the base class, which throws a
                    // NotSupportedException the grid reports.
                    return base.ConvertFrom(context, culture, value);
                }
            }
            else
            {
                return base.ConvertFrom(context, culture, value);
            }
        }
    }
    /// <summary>
    /// Represents the extended window style attributes needed for pixel format matching.
    /// </summary>
    /// <remarks>By default, is structure is initialized with the following PFAs:
    /// <para>Acceleration = FullAcceleration</para>
    /// </remarks>
    [TypeConverter(typeof(PixelFormatAttributesConverter))]
    public class PixelFormatAttributes : ICloneable
    {
        #region Read-Only Properties

        /// <summary>
        /// Gets a value indicating whether the PixelFormatAttributes structure has pixel
        /// format attributes defined.
        /// </summary>
        [Browsable(false)]
        public PFAState State
        {
            get { return state; }
        }

        /// <summary>
        /// Gets the index of the pixel format, starting with 1.
        /// </summary>
        [Description("The index of the pixel format, starting with 1.")]
        public int PixelFormatIndex
        {
            get { return pixelFormatIndex; }
        }

        /// <summary>
        /// Gets a value indicating whether the pixel format can draw to a window or device surface.
        /// </summary>
        [Browsable(false)]
        public bool DrawToWindow
        {
            // Boolean attributes count as true for any value above 0.
            get { return attribValues[0] > 0; }
            private set { SetProperty(0, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the pixel format can draw to a memory bitmap.
        /// </summary>
        [Browsable(false)]
        public bool DrawToBitmap
        {
            get { return attribValues[1] > 0; }
            private set { SetProperty(1, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the pixel format is supported by the driver.
        /// If this is set to NoAcceleration then only the software renderer supports
        /// this pixel format; if this is set to GenericAcceleration then the pixel format
        /// is supported by an MCD driver; if this is set to FullAcceleration then the
        /// pixel format is supported by an ICD driver.
        /// </summary>
        [Description("Indicates whether the pixel format is supported by the driver.\n" +
            "If this is set to NoAcceleration then only the software renderer supports this pixel format;\n" +
            "if this is set to GenericAcceleration then the pixel format is supported by an MCD driver;\n" +
            "if this is set to FullAcceleration then the pixel format is supported by an ICD driver.")]
        public PFAAccelerationType Acceleration
        {
            get { return (PFAAccelerationType)attribValues[2]; }
            // Changing a value once the attributes are Valid marks them Undefined, so the next
            // pixel format choice runs again.
            set { SetProperty(2, (int)value); }
        }

        /// <summary>
        /// Gets a value indicating whether the color buffers require a palette.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NeedPalette
        {
            get { return attribValues[3] > 0; }
            set { SetProperty(3, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the color buffers require the system palette.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NeedSystemPalette
        {
            get { return attribValues[4] > 0; }
            set { SetProperty(4, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the pixel format supports swap layer buffers.
        /// </summary>
        [Browsable(false)]
        public bool SwapLayerBuffers
        {
            get { return attribValues[5] > 0; }
            private set { SetProperty(5, value); }
        }

        /// <summary>
        /// Gets a value indicating the swap method for the double-buffered pixel format.
        /// </summary>
        [Browsable(false)]
        public PFASwapMethod SwapMethod
        {
            get { return (PFASwapMethod)attribValues[6]; }
            private set { SetProperty(6, (int)value); }
        }

        /// <summary>
        /// Gets the number of overlay planes.
        /// </summary>
        [Browsable(false)]
        public int NumberOverlays
        {
            get { return attribValues[7]; }
            private set { SetProperty(7, value); }
        }

        /// <summary>
        /// Gets the number of underlay planes.
        /// </summary>
        [Browsable(false)]
        public int NumberUnderlays
        {
            get { return attribValues[8]; }
            private set { SetProperty(8, value); }
        }

        /// <summary>
        /// Gets a value whether the pixel format is capable of having a
        /// transparent color.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Transparent
        {
            get { return attribValues[9] > 0; }
            set { SetProperty(9, value); }
        }

        /// <summary>
        /// Gets whether the pixel format shares the depth buffer of an underlay plane
        /// or an overlay plane.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShareDepth
        {
            get { return attribValues[10] > 0; }
            set { SetProperty(10, value); }
        }

        /// <summary>
        /// Gets whether the pixel format shares the stencil buffer of an underlay plane
        /// or an overlay plane.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShareStencil
        {
            get { return attribValues[11] > 0; }
            set { SetProperty(11, value); }
        }

        /// <summary>
        /// Gets whether the pixel format shares the accumulation buffer of an underlay
        /// plane or an overlay plane.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShareAccum
        {
            get { return attribValues[12] > 0; }
            set { SetProperty(12, value); }
        }

        /// <summary>
        /// Gets a value indicating whether GDI functions such as TextOut, GDI BitBlt
        /// or StretchBlt can be called while the pixel format is active.
        /// </summary>
        [Browsable(false)]
        public bool SupportGdi
        {
            get { return attribValues[13] > 0; }
            private set { SetProperty(13, value); }
        }

        /// <summary>
        /// Gets a value indicating whether OpenGL functions can be called while the pixel format
        /// is active.
        /// </summary>
        [Browsable(false)]
        public bool SupportOpengl
        {
            get { return attribValues[14] > 0; }
            private set { SetProperty(14, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the pixel format supports double buffering.
        /// </summary>
        [Browsable(false)]
        public bool DoubleBuffer
        {
            get { return attribValues[15] > 0; }
            private set { SetProperty(15, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the pixel format supports stereoscopic viewing.
        /// </summary>
        [Browsable(false)]
        public bool Stereo
        {
            get { return attribValues[16] > 0; }
            private set { SetProperty(16, value); }
        }

        /// <summary>
        /// Gets the number of bitplanes in the color buffer.
        /// </summary>
        [Browsable(false)]
        public int ColorBits
        {
            get { return attribValues[17]; }
            private set { SetProperty(17, value); }
        }

        /// <summary>
        /// Gets the number of bitplanes in each color component of the color buffer.
        /// </summary>
        [Browsable(false)]
        public int AccumBits
        {
            get { return attribValues[18]; }
            private set { SetProperty(18, value); }
        }

        /// <summary>
        /// Gets the number of bitplanes in each color component of the depth buffer.
        /// </summary>
        [Browsable(false)]
        public int DepthBits
        {
            get { return attribValues[19]; }
            private set { SetProperty(19, value); }
        }

        /// <summary>
        /// Gets the number of bitplanes in each color component of the stencil buffer.
        /// </summary>
        [Browsable(false)]
        public int StencilBits
        {
            get { return attribValues[20]; }
            private set { SetProperty(20, value); }
        }

        /// <summary>
        /// Gets the number of auxiliary buffers.
        /// </summary>
        [Browsable(false)]
        public int AuxBuffers
        {
            get { return attribValues[21]; }
            private set { SetProperty(21, value); }
        }

        /// <summary>
        /// Gets or sets the number of multisample buffers.
        /// </summary>
        [Description("The number of multisample buffers.")]
        public int SampleBuffers
        {
            get { return attribValues[22]; }
            set { SetProperty(22, value); }
        }

        /// <summary>
        /// Gets or sets the number of samples per pixel.
        /// </summary>
        [Description("The number of samples per pixel.")]
        public int Samples
        {
            get { return attribValues[23]; }
            set { SetProperty(23, value); }
        }

        #endregion Read-Only Properties

        #region SetProperty

        /// <summary>
        /// Sets an attribute value; a valid state becomes undefined when the value changes.
        /// </summary>
        private void SetProperty(int index, int value)
        {
            // Only Valid is demoted; Invalid and NotSupported stay as they are until the next
            // query.
            if (state == PFAState.Valid && attribValues[index] != value)
            {
                state = PFAState.Undefined;
            }
            attribValues[index] = value;
        }

        /// <summary>
        /// Sets a boolean attribute value; a valid state becomes undefined when the value changes.
        /// </summary>
        private void SetProperty(int index, bool value)
        {
            if (state == PFAState.Valid && (attribValues[index] > 0) != value)
            {
                state = PFAState.Undefined;
            }
            attribValues[index] = value ? 1 : 0;
        }

        #endregion SetProperty

        #region Constructors

        /// <summary>
        /// By default, is structure is initialized with the following PFAs:
        /// <para>Acceleration = FullAcceleration</para>
        /// </summary>
        public PixelFormatAttributes()
        {
        }
        #endregion Constructors

        #region GetAttribARB

        /// <summary>
        /// Retrieves a pixel format and its attributes for a rendering context.
        /// </summary>
        /// <param name="hDC">The device context.</param>
        /// <param name="pixelFormat">Pixel format index, which should range
        /// from 1 to DescribePixelFormat();
        /// You can determine the value of the format by calling the function
        /// DescribePixelFormat.</param>
        /// <param name="layerPlane">The layer plane, which can be a value
        /// that specifies the main plane or an overlay or underlay plane.</param>
        /// <param name="pfa">Receives information on the pixel format attributes.</param>
        /// <returns>true if successful; otherwise, false.</returns>
        public static bool GetAttribARB(IntPtr hDC, int pixelFormat, int layerPlane, out PixelFormatAttributes pfa)
        {
            pfa = new PixelFormatAttributes();
            // Overload that creates a fresh instance for the result.
            return GetAttribARB(hDC, pixelFormat, layerPlane, pfa);
        }

        /// <summary>
        /// Retrieves a pixel format and its attributes for a rendering context.
        /// </summary>
        /// <param name="hDC">The device context.</param>
        /// <param name="pixelFormat">Pixel format index, which should range
        /// from 1 to DescribePixelFormat();
        /// You can determine the value of the format by calling the function
        /// DescribePixelFormat.</param>
        /// <param name="layerPlane">The layer plane, which can be a value
        /// that specifies the main plane or an overlay or underlay plane.</param>
        /// <param name="pfa">Receives information on the pixel format attributes.</param>
        /// <returns>true if successful; otherwise, false.</returns>
        public static bool GetAttribARB(IntPtr hDC, int pixelFormat, int layerPlane, PixelFormatAttributes pfa)
        {
            if (pfa == null)
            {
                throw new ArgumentNullException("pfa");
            }
            bool result = false;
            // Fills attribValues in place from the driver, in the same order as attribs.
            if (result = wgl.GetPixelFormatAttribivARB(hDC, pixelFormat, layerPlane, (uint)pfa.attribs.Length, pfa.attribs, pfa.attribValues))
            {
                pfa.state = PFAState.Valid;
            }
            else
            {
                pfa.state = PFAState.Invalid;
            }
            // PixelFormatIndex is 0 on failure, so a stale index is never kept.
            if (!result)
            {
                pfa.pixelFormatIndex = 0;
            }
            else
            {
                pfa.pixelFormatIndex = pixelFormat;
            }
            return result;
        }

        #endregion GetAttribARB

        #region ChoosePixelFormat

        /// <summary>
        /// Selects the pixel format that best matches the specified pixel format descriptor
        /// and pixel format attributes.
        /// </summary>
        /// <remarks>This function also calls the WGL_GetPixelFormatAttribivARB extension to
        /// determine what the actual resulting attributes are and to set this structure.</remarks>
        /// <param name="hDC">The device context.</param>
        /// <param name="pfd">Structure containing the requested pixel format.</param>
        /// <param name="pfa">Requested pixel format attributes.</param>
        /// <param name="context">RenderingContext</param>
        /// <param name="pixelFormat">The selected index, or 0 if an error occured.</param>
        /// <returns>true if successful; otherwise, false.</returns>
        public static bool ChoosePixelFormat(IntPtr hDC, PixelFormatDescriptor pfd, PixelFormatAttributes pfa, RenderingContext context, out int pixelFormat)
        {
            // Order: argument checks, fallback without the ARB extension, clamp multisampling,
            // then ARB choice with retries, then read back the result.
            if (hDC == IntPtr.Zero)
            {
                throw new ArgumentException("Invalid device context", "hDC");
            }

            if (pfd == null)
            {
                throw new ArgumentNullException("pfd");
            }

            if (pfa == null)
            {
                throw new ArgumentNullException("pfa");
            }

            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // Without the extension, pfa is not consulted and is marked NotSupported.
            if (!context.SupportsExtension("WGL_ARB_pixel_format"))
            {
                // fall back to standard function, because wgl_ARB_pixel_format is not supported at all
                // Windows will think that since both the color and depth buffers use 16 bit, that they will not
                // match, so this isn't recommended.
                pfa.state = PFAState.NotSupported;
                pfa.pixelFormatIndex = 0;
                pixelFormat = win32.ChoosePixelFormat(hDC, pfd);
                return pixelFormat > 0;
            }
            //
            // wgl_ARB_multisample support
            //
            if (pfa.SampleBuffers > 0)
            {
                // Multisampling is switched off, rather than failing, when the extension is
                // missing.
                if (!context.SupportsExtension("WGL_ARB_multisample"))
                {
                    pfa.SampleBuffers = 0;
                    pfa.Samples = 0;
                }
                else
                {
                    // Example: with MaxSamples 8, a request for 16 samples becomes 8.
                    GL.GetInteger(GetPName.MaxSamples, out int maxSample);
                    if (pfa.Samples > maxSample)
                    {
                        pfa.Samples = maxSample;
                    }
                }
            }
            // use current PFAs
            bool result = ARB(hDC, pfd, pfa, context, out pixelFormat);
            // try with PFAs taken out of the equation
            if (!result && pfa.State == PFAState.Invalid)
            {
                // First retry: force full acceleration, or else drop transparency.
                if (pfa.Acceleration != PFAAccelerationType.FullAcceleration)
                {
                    // driver layer may not be supported
                    pfa.Acceleration = PFAAccelerationType.FullAcceleration;
                    result = ARB(hDC, pfd, pfa, context, out pixelFormat);
                }
                else if (pfa.Transparent)
                {
                    // sometimes cards that are perfectly capable have transparency issues
                    pfa.Transparent = false;
                    result = ARB(hDC, pfd, pfa, context, out pixelFormat);
                }
            }
            // Second retry: also covers the case where forcing acceleration alone did not help and
            // transparency is still requested.
            if (!result && pfa.State == PFAState.Invalid && pfa.Transparent)
            {
                pfa.Transparent = false;
                result = ARB(hDC, pfd, pfa, context, out pixelFormat);
            }
            if (result)
            {
                // Fills pfd with the chosen format so the caller's descriptor matches it.
                win32.DescribePixelFormat(hDC, pixelFormat, pfd.Size, pfd);
                if (pfa.state == PFAState.Valid)
                {
                    // Reads back the actual attributes, which may differ from the request; a
                    // failure here makes the whole call fail.
                    result = GetAttribARB(hDC, pixelFormat, 0, pfa);
                }
            }
            return result;
        }

        /// <summary>
        /// Selects the pixel format that best matches the specified pixel format descriptor
        /// and pixel format attributes.
        /// </summary>
        /// <param name="hDC">The handle of the device context.</param>
        /// <param name="pfd">The pixel format descriptor.</param>
        /// <param name="pfa">The pixel format attributes.</param>
        /// <param name="context">The RenderingContext.</param>
        /// <param name="pixelFormat">The selected index, or 0 if an error occured.</param>
        /// <returns>true if successful; otherwise, false.</returns>
        private static bool ARB(IntPtr hDC, PixelFormatDescriptor pfd, PixelFormatAttributes pfa, RenderingContext context, out int pixelFormat)
        {
            // Pairs of key and value ending in 0,0. Window, GDI, OpenGL, buffer and bit counts
            // come from pfd; acceleration, palette, layers and multisampling come from pfa.
            int[] attribs = {
                (int)ChoosePixelFormatMask.WGL_DRAW_TO_WINDOW_ARB, (pfd.Flags & PfdPixelFormat.DRAW_TO_WINDOW) == PfdPixelFormat.DRAW_TO_WINDOW ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_DRAW_TO_BITMAP_ARB, (pfd.Flags & PfdPixelFormat.DRAW_TO_BITMAP) == PfdPixelFormat.DRAW_TO_BITMAP ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_ACCELERATION_ARB, (int)pfa.Acceleration,
                (int)ChoosePixelFormatMask.WGL_NEED_PALETTE_ARB, pfa.NeedPalette ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_NEED_SYSTEM_PALETTE_ARB, pfa.NeedSystemPalette ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_NUMBER_OVERLAYS_ARB, pfa.NumberOverlays,
                (int)ChoosePixelFormatMask.WGL_NUMBER_UNDERLAYS_ARB, pfa.NumberUnderlays,
                (int)ChoosePixelFormatMask.WGL_SUPPORT_GDI_ARB, (pfd.Flags & PfdPixelFormat.SUPPORT_GDI) == PfdPixelFormat.SUPPORT_GDI ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_SUPPORT_OPENGL_ARB, (pfd.Flags & PfdPixelFormat.SUPPORT_OPENGL) == PfdPixelFormat.SUPPORT_OPENGL ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_DOUBLE_BUFFER_ARB, (pfd.Flags & PfdPixelFormat.DOUBLEBUFFER) == PfdPixelFormat.DOUBLEBUFFER ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_STEREO_ARB, (pfd.Flags & PfdPixelFormat.STEREO) == PfdPixelFormat.STEREO ? 1 : 0,
                (int)ChoosePixelFormatMask.WGL_COLOR_BITS_ARB, pfd.ColorBits,
                (int)ChoosePixelFormatMask.WGL_ALPHA_BITS_ARB, pfd.AlphaBits,
                (int)ChoosePixelFormatMask.WGL_ACCUM_BITS_ARB, pfd.AccumBits,
                (int)ChoosePixelFormatMask.WGL_DEPTH_BITS_ARB, pfd.DepthBits,
                (int)ChoosePixelFormatMask.WGL_STENCIL_BITS_ARB, pfd.StencilBits,
                (int)ChoosePixelFormatMask.WGL_AUX_BUFFERS_ARB, pfd.AuxBuffers,
                (int)ChoosePixelFormatMask.WGL_SAMPLE_BUFFERS_ARB, pfa.SampleBuffers,
                (int)ChoosePixelFormatMask.WGL_SAMPLES_ARB, pfa.Samples,
                0,0
            };
            // No float attributes are given; the two zeros end the float list.
            float[] floats = new float[2];
            int[] formats = new int[1];
            // Only one format is asked for, the driver's best match.
            bool result = wgl.ChoosePixelFormatARB(hDC, attribs, floats, 1, formats, out uint count);
            // The call can succeed with no match; a count of 0 is treated as failure.
            if (count <= 0)
            {
                result = false;
            }
            pfa.state = result ? PFAState.Valid : PFAState.Invalid;
            pfa.pixelFormatIndex = pixelFormat = result ? formats[0] : 0;
            return result;
        }

        #endregion ChoosePixelFormat

        #region GetAllPixelFormats

        /// <summary>
        /// Gets all pixel formats (and their descriptors and attributes) supported for a device,
        /// and if the context supports the WGL_ARB_pixel_format extension, the pixels formats
        /// matching the current PFA default settings.
        /// </summary>
        /// <param name="hDC">The device context.</param>
        /// <param name="context">The rendering context.</param>
        /// <param name="pixelFormatList">Contains an array of pixel format indices.</param>
        /// <param name="pfdList">Contains an array of PixelFormatDescriptors matching the returned
        /// indices in pixelFormatList.</param>
        /// <param name="pfaList">If the return value is not null then this array contains pixel
        /// format attributes for the match pixel formats. The values of the indices correspond to
        /// the PFA attributes using the default PFA values.</param>
        public static void GetAllPixelFormats(IntPtr hDC, RenderingContext context, out int[] pixelFormatList, out PixelFormatDescriptor[] pfdList, out PixelFormatAttributes[] pfaList)
        {
            if (hDC == IntPtr.Zero)
            {
                throw new ArgumentException("Invalid device context", "hDC");
            }

            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // Pixel format indices start at 1; describing index 1 also returns how many formats
            // there are.
            int i = 1;
            PixelFormatDescriptor pfd = new PixelFormatDescriptor();
            int count = win32.DescribePixelFormat(hDC, i, pfd.Size, pfd);
            if (count < 1)
            {
                pixelFormatList = new int[0];
                pfdList = new PixelFormatDescriptor[0];
                pfaList = new PixelFormatAttributes[0];
                return;
            }
            pixelFormatList = new int[count];
            pfdList = new PixelFormatDescriptor[count];
            for (int j = 0; j < count; j++)
            {
                pixelFormatList[j] = i;
                pfdList[j] = new PixelFormatDescriptor();
                // Each entry gets its own descriptor; pfd.Size is only read, as the structure
                // size.
                win32.DescribePixelFormat(hDC, i, pfd.Size, pfdList[j]);
                ++i;
            }
            // Without ARB support pfaList is empty, not null, so callers can test its length.
            if (context.PFASupported)
            {
                pfaList = new PixelFormatAttributes[count];
            }
            else
            {
                pfaList = new PixelFormatAttributes[0];
                return;
            }
            for (int j = 0; j < count; j++)
            {
                pfaList[j] = new PixelFormatAttributes();
                // A failed query leaves that entry Invalid with index 0 rather than stopping the
                // loop.
                PixelFormatAttributes.GetAttribARB(hDC, pixelFormatList[j], 0, pfaList[j]);
            }
            return;
        }

        #endregion GetAllPixelFormats

        #region TryParse/ToString

        /// <summary>
        /// Returns a string representing this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return ToString(false);
        }

        /// <summary>
        /// Returns a string representing this instance.
        /// </summary>
        /// <param name="breakLine">true to break the description in to multiple lines;
        /// otherwise, false.</param>
        /// <returns></returns>
        public string ToString(bool breakLine)
        {
            // Only six attributes are written; TryParse reads back just four of them, so
            // SwapLayerBuffers and SwapMethod are lost in a round trip.
            StringBuilder sb = new StringBuilder();
            sb.Append("Acceleration = ");
            sb.Append(Acceleration.ToString());
            if (breakLine)
            {
                sb.Append(Environment.NewLine);
            }
            else
            {
                sb.Append(", ");
            }
            sb.Append("SwapLayerBuffers = ");
            sb.Append(SwapLayerBuffers.ToString());
            if (breakLine)
            {
                sb.Append(Environment.NewLine);
            }
            else
            {
                sb.Append(", ");
            }
            sb.Append("SwapMethod = ");
            sb.Append(SwapMethod.ToString());
            if (breakLine)
            {
                sb.Append(Environment.NewLine);
            }
            else
            {
                sb.Append(", ");
            }
            sb.Append("Transparent = ");
            sb.Append(Transparent.ToString());
            if (breakLine)
            {
                sb.Append(Environment.NewLine);
            }
            else
            {
                sb.Append(", ");
            }
            sb.Append("SampleBuffers = ");
            sb.Append(SampleBuffers.ToString());
            if (breakLine)
            {
                sb.Append(Environment.NewLine);
            }
            else
            {
                sb.Append(", ");
            }
            sb.Append("Samples = ");
            sb.Append(Samples.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Converts the string representation of the PFAs to the equivalent
        /// PixelFormatAttributes struct.
        /// </summary>
        /// <param name="str">The string that represents a PixelFormatAttributes struct.</param>
        /// <param name="pfa">When this method returns, contains the PixelFormatAttributes struct
        /// equivalent of the PFAs contained in str, if the conversion succeeded.
        /// If the conversion fails, the out parameter is returned as null.
        /// This parameter is passed uninitialized.</param>
        /// <returns>true if s was converted successfully; otherwise, false.</returns>
        /// <remarks>This method ignores improperly formed PFAs, but retains accuracy with
        /// properly formed ones, and attempts to prevent exceptions as well.</remarks>
        internal static bool TryParse(string str, out PixelFormatAttributes pfa)
        {
            // Splitting on commas, spaces, '=' and line breaks accepts both the one-line and the
            // multi-line form of ToString.
            string[] substrings = str.Split(new char[] { ',', ' ', '=', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int numberParsed = 0;
            PixelFormatAttributes tmpPFA = new PixelFormatAttributes();
            bool matched = false;
            for (int i = 0; i < substrings.Length; i++)
            {
                // Keys are case-sensitive. A bad value is skipped without counting it, and parsing
                // goes on.
                if (substrings[i] == "Acceleration")
                {
                    // A key with no value after it leaves matched false and ends the loop, so the
                    // whole parse fails.
                    if (matched = ++i < substrings.Length)
                    {
                        try
                        {
                            tmpPFA.Acceleration = (PFAAccelerationType)Enum.Parse(typeof(PFAAccelerationType), substrings[i]);
                            ++numberParsed;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (substrings[i] == "Transparent")
                {
                    if (matched = ++i < substrings.Length)
                    {
                        try
                        {
                            tmpPFA.Transparent = bool.Parse(substrings[i]);
                            ++numberParsed;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (substrings[i] == "SampleBuffers")
                {
                    if (matched = ++i < substrings.Length)
                    {
                        try
                        {
                            tmpPFA.SampleBuffers = int.Parse(substrings[i]);
                            ++numberParsed;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (substrings[i] == "Samples")
                {
                    if (matched = ++i < substrings.Length)
                    {
                        try
                        {
                            tmpPFA.Samples = int.Parse(substrings[i]);
                            ++numberParsed;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Unknown words such as SwapMethod and its value are skipped one at a time.
                    matched = true;
                }
                if (!matched)
                {
                    break;
                }
            }
            // Succeeds only if at least one value parsed; unparsed attributes keep the defaults of
            // a new instance.
            if (matched && numberParsed > 0)
            {
                pfa = tmpPFA;
                return true;
            }
            else
            {
                pfa = null;
            }
            return false;
        }

        #endregion TryParse/ToString

        #region ICloneable Members

        /// <summary>
        /// Implements ICloneable.Clone.
        /// </summary>
        /// <returns>a copy of this instance.</returns>
        public object Clone()
        {
            PixelFormatAttributes pfa = new PixelFormatAttributes();
            // attribs is not copied, since every instance has the same list.
            attribValues.CopyTo(pfa.attribValues, 0);
            pfa.state = state;
            pfa.pixelFormatIndex = pixelFormatIndex;
            return pfa;
        }

        #endregion ICloneable Members

        #region Fields

        private PFAState state = PFAState.Undefined;
        private int pixelFormatIndex = 0;
        /// <summary>
        /// The order of this list sets the slot indices used by the properties; change it only
        /// together with attribValues and every index.
        /// </summary>
        private int[] attribs = { (int)ChoosePixelFormatMask.WGL_DRAW_TO_WINDOW_ARB,
            (int)ChoosePixelFormatMask.WGL_DRAW_TO_BITMAP_ARB,
            (int)ChoosePixelFormatMask.WGL_ACCELERATION_ARB,
            (int)ChoosePixelFormatMask.WGL_NEED_PALETTE_ARB, 
            (int)ChoosePixelFormatMask.WGL_NEED_SYSTEM_PALETTE_ARB,
            (int)ChoosePixelFormatMask.WGL_SWAP_LAYER_BUFFERS_ARB,
            (int)ChoosePixelFormatMask.WGL_SWAP_METHOD_ARB,
            (int)ChoosePixelFormatMask.WGL_NUMBER_OVERLAYS_ARB,
            (int)ChoosePixelFormatMask.WGL_NUMBER_UNDERLAYS_ARB, 
            (int)ChoosePixelFormatMask.WGL_TRANSPARENT_ARB,
            (int)ChoosePixelFormatMask.WGL_SHARE_DEPTH_ARB,
            (int)ChoosePixelFormatMask.WGL_SHARE_STENCIL_ARB,
            (int)ChoosePixelFormatMask.WGL_SHARE_ACCUM_ARB,
            (int)ChoosePixelFormatMask.WGL_SUPPORT_GDI_ARB, 
            (int)ChoosePixelFormatMask.WGL_SUPPORT_OPENGL_ARB,
            (int)ChoosePixelFormatMask.WGL_DOUBLE_BUFFER_ARB, 
            (int)ChoosePixelFormatMask.WGL_STEREO_ARB,
            (int)ChoosePixelFormatMask.WGL_COLOR_BITS_ARB,
            (int)ChoosePixelFormatMask.WGL_ACCUM_BITS_ARB, 
            (int)ChoosePixelFormatMask.WGL_DEPTH_BITS_ARB,
            (int)ChoosePixelFormatMask.WGL_STENCIL_BITS_ARB,
            (int)ChoosePixelFormatMask.WGL_AUX_BUFFERS_ARB, 
            (int)ChoosePixelFormatMask.WGL_SAMPLE_BUFFERS_ARB,
            (int)ChoosePixelFormatMask.WGL_SAMPLES_ARB
        };
        /// <summary>
        /// Defaults for each slot above; the non-boolean numbers stay opaque.
        /// </summary>
        int[] attribValues = {
            1,
            0,
            0x2027,
            0,
            0,
            0,
            0x202A,
            0,
            0,
            0,
            1,
            1,
            1,
            0,
            1,
            1,
            0,
            32,
            0,
            16,
            0,
            0,
            0,
            0
        };
        #endregion Fields
    }

}
