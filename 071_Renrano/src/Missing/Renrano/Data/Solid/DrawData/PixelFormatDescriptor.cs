/*
 * Holds a pixel-format request or description in the memory layout GDI expects, so an instance can
 * be marshalled directly to the native pixel-format calls and also edited in a property grid. The
 * private fields are the native record in order. The public properties expose only the commonly
 * tuned members, and DoubleBuffer reads and writes a single bit of the flags. Clone gives an
 * independent copy, and ToString summarises the exposed members on one line or on several.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// The GDI PIXELFORMATDESCRIPTOR, laid out for ChoosePixelFormat / DescribePixelFormat / SetPixelFormat.
    /// A new descriptor asks for a double-buffered RGBA window format with 32 colour, 24 depth and 8 stencil bits.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PixelFormatDescriptor : ICloneable
    {
        /// <summary>
        /// Sequential layout makes field order and types the native layout: 2+2+4 bytes, then
        /// twenty single bytes, then three uints, which gives 40 bytes. Reordering or retyping any
        /// field changes this size and the layout the native calls read.
        /// </summary>
        private ushort nSize = (ushort)Marshal.SizeOf(typeof(PixelFormatDescriptor));
        private ushort nVersion = 1;
        /// <summary>
        /// The default flags combine to 0x04 | 0x20 | 0x01 = 0x25.
        /// </summary>
        private PfdPixelFormat dwFlags = PfdPixelFormat.DRAW_TO_WINDOW | PfdPixelFormat.SUPPORT_OPENGL | PfdPixelFormat.DOUBLEBUFFER;
        private byte iPixelType = 0; // PFD_TYPE_RGBA
        private byte cColorBits = 32;
        /// <summary>
        /// The per-channel bit counts and shifts have no property, so they stay zero unless native
        /// code fills the record.
        /// </summary>
        private byte cRedBits;
        private byte cRedShift;
        private byte cGreenBits;
        private byte cGreenShift;
        private byte cBlueBits;
        private byte cBlueShift;
        private byte cAlphaBits;
        private byte cAlphaShift;
        private byte cAccumBits;
        private byte cAccumRedBits;
        private byte cAccumGreenBits;
        private byte cAccumBlueBits;
        private byte cAccumAlphaBits;
        private byte cDepthBits = 24;
        private byte cStencilBits = 8;
        private byte cAuxBuffers;
        private byte iLayerType = 0; // PFD_MAIN_PLANE
        private byte bReserved;
        /// <summary>
        /// The three masks start at offset 28, which keeps the uint fields 4-byte aligned after the
        /// twenty single bytes.
        /// </summary>
        private uint dwLayerMask;
        private uint dwVisibleMask;
        private uint dwDamageMask;

        /// <summary>Size of the structure in bytes, as the GDI calls take it.</summary>
        [Browsable(false)]
        public ushort Size => nSize;

        public PfdPixelFormat Flags
        {
            get { return dwFlags; }
            set { dwFlags = value; }
        }

        public bool DoubleBuffer
        {
            get { return (dwFlags & PfdPixelFormat.DOUBLEBUFFER) == PfdPixelFormat.DOUBLEBUFFER; }
            // Example: with the default 0x25, setting false clears bit 0 and leaves 0x24. Setting
            // true again restores 0x25 without touching the other bits.
            set { dwFlags = value ? dwFlags | PfdPixelFormat.DOUBLEBUFFER : dwFlags & ~PfdPixelFormat.DOUBLEBUFFER; }
        }

        public byte ColorBits { get { return cColorBits; } set { cColorBits = value; } }

        public byte AlphaBits { get { return cAlphaBits; } set { cAlphaBits = value; } }

        public byte AccumBits { get { return cAccumBits; } set { cAccumBits = value; } }

        public byte DepthBits { get { return cDepthBits; } set { cDepthBits = value; } }

        public byte StencilBits { get { return cStencilBits; } set { cStencilBits = value; } }

        public byte AuxBuffers { get { return cAuxBuffers; } set { cAuxBuffers = value; } }

        public object Clone()
        {
            // MemberwiseClone is enough here because every field is a value type, so the copy
            // shares no state with the original.
            return MemberwiseClone();
        }

        public string ToString(bool breakLine)
        {
            string separator = breakLine ? Environment.NewLine : ", ";
            StringBuilder sb = new StringBuilder();
            // Lists only the members that have properties; shifts, channel sizes and layer masks
            // are left out. The last entry gets no trailing separator.
            sb.Append("Flags = ").Append(Flags).Append(separator);
            sb.Append("ColorBits = ").Append(ColorBits).Append(separator);
            sb.Append("AlphaBits = ").Append(AlphaBits).Append(separator);
            sb.Append("AccumBits = ").Append(AccumBits).Append(separator);
            sb.Append("DepthBits = ").Append(DepthBits).Append(separator);
            sb.Append("StencilBits = ").Append(StencilBits).Append(separator);
            sb.Append("AuxBuffers = ").Append(AuxBuffers);
            return sb.ToString();
        }

        public override string ToString()
        {
            return ToString(false);
        }
    }
}
