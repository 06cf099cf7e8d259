/*
 * Sequential-layout structures for passing data to and from native calls: a 16.16 fixed-point
 * number, a 2x2 matrix and a point made of it, glyph measurements, and joystick capability and
 * position records. FIXED converts both ways with float, double and integer types. MAT2, POINTFX
 * and Glyphmetrics use those conversions to fill or read their fields. The joystick records carry
 * their own sizes: JoyInfoEx stores a byte count in its first field, and JoyCaps exposes its
 * marshalled size.
 */
using System;
using System.Runtime.InteropServices;

    #region TTF

    namespace Renrano.Data.Solid.DrawData
    {
        /// <summary>
        /// Each field is a C# long, so the struct takes 16 bytes in sequential layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CharSize
        {
            public long cx;
            public long cy;
        }
        #region Win32

        /// <summary>
        /// The fraction comes first in memory and the signed whole part second, so the number is
        /// value + fract / 65536.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct FIXED
        {
            public ushort fract;
            public short value;
            /// <summary>
            /// Both methods return this through the implicit operators below.
            /// </summary>
            public float ToFloat()=>this;
            public double ToDouble() => this;
            /// <summary>
            /// Negative values are read as value plus the fraction, so value -1 with fract 0x4000
            /// gives -0.75. Value 1 with fract 0x8000 gives 1.5.
            /// </summary>
            static public implicit operator float(FIXED val) => (val.value >= 0) ? val.value + val.fract / (float)(0x10000) : val.value + val.fract / (float)(0x10000);
            /// <summary>
            /// Reads the same way as the float operator, at double precision; for example, value 2
            /// with fract 0x2000 gives 2.125.
            /// </summary>
            static public implicit operator double(FIXED val) => (val.value >= 0) ? val.value + val.fract / (double)(0x10000) : val.value + val.fract / (double)(0x10000);
            /// <summary>
            /// Splits a float into a whole part rounded down and the fraction times 65536.
            /// For example, -1.25 gives value -2 and fract 0xC000, which reads back as
            /// -1.25 through the operators above.
            /// </summary>
            static public implicit operator FIXED(float val)
            {
                FIXED buf;
                if (val >= 0)
                {
                    // For non-negative input, the cast truncates toward zero, which equals
                    // rounding down; 3.7 gives 3.
                    buf.value = (short)val;
                }
                else
                {
                    // The whole part is rounded down so that the fraction stored below is always
                    // non-negative.
                    buf.value = (short)Math.Floor(val);
                }
                // This subtracts the whole part, so val keeps only the fractional
                // remainder in the range 0 to 1.
                val -= buf.value;
                // The remainder is scaled by 65536 and truncated; for example, a remainder of 0.75
                // stores 0xC000.
                buf.fract = (ushort)(val * 0x10000);
                return buf;
            }
            /// <summary>
            /// Only the whole part is set and fract stays 0; in an unchecked context an int outside
            /// the short range keeps only its low 16 bits, so 65537 becomes 1.
            /// </summary>
            static public implicit operator FIXED(int val)
            {
                FIXED buf = new FIXED();
                buf.value = (short)val;
                return buf;
            }
            static public implicit operator FIXED(short val)
            {
                FIXED buf = new FIXED();
                buf.value = val;
                return buf;
            }
            /// <summary>
            /// Every byte value fits in a short, so nothing is lost.
            /// </summary>
            static public implicit operator FIXED(byte val)
            {
                FIXED buf = new FIXED();
                buf.value = val;
                return buf;
            }
        }

        /// <summary>
        /// The four entries are stored in the order m11, m12, m21, m22, each as a FIXED.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MAT2
        {
            [MarshalAs(UnmanagedType.Struct)]
            public FIXED eM11;
            [MarshalAs(UnmanagedType.Struct)]
            public FIXED eM12;
            [MarshalAs(UnmanagedType.Struct)]
            public FIXED eM21;
            [MarshalAs(UnmanagedType.Struct)]
            public FIXED eM22;

            /// <summary>
            /// Chaining this() zeroes the struct first, and each float then goes through the FIXED
            /// conversion; MAT2(1, 0, 0, 1) gives whole parts 1, 0, 0, 1 with every fraction 0.
            /// </summary>
            public MAT2(float m11, float m12, float m21, float m22) : this()
            {
                eM11 = m11;
                eM12 = m12;
                eM21 = m21;
                eM22 = m22;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct POINTFX
        {
            [MarshalAs(UnmanagedType.Struct)]
            public FIXED x;
            [MarshalAs(UnmanagedType.Struct)]
            public FIXED y;
            public POINTFX(FIXED x, FIXED y)
            {
                this.x = x;
                this.y = y;
            }
            /// <summary>
            /// Returns x then y, each read through FIXED's conversions.
            /// </summary>
            public float[] ToFloatArray() => new float[] { x.ToFloat(), y.ToFloat() };
            public double[] ToDoubleArray() => new double[] { x.ToDouble(), y.ToDouble() };
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct Glyphmetrics
        {
            public int blackBoxX;
            public int blackBoxY;
            [MarshalAs(UnmanagedType.Struct)]
            public POINTFX glyphOrigin;
            public short cellIncX;
            public short cellIncY;
            /// <summary>
            /// Each origin coordinate is packed into one int, with the sign-extended whole part in
            /// the high 16 bits and the fraction in the low 16 bits; value 2 with fract 0x8000
            /// gives 0x00028000, and value -1 with fract 0 gives -65536.
            /// </summary>
            public Metrics ToMetrics() => new Metrics
            {
                blackBoxX = blackBoxX,
                blackBoxY = blackBoxY,
                originX = (glyphOrigin.x.value << 16) | glyphOrigin.x.fract,
                originY = (glyphOrigin.y.value << 16) | glyphOrigin.y.fract,
                cellX = cellIncX,
                cellY = cellIncY
            };
        }
        #endregion
    }
    #endregion
    
    namespace Renrano.Data.Solid.DrawData
    {
        /// <summary>
        /// The ByValTStr fields are inline fixed-length strings of 32, 32 and 260 characters, so
        /// they add to the marshalled size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct JoyCaps
        {
            public ushort manufacturerID;
            public ushort productID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string productName;
            public int xMin;
            public int xMax;
            public int yMin;
            public int yMax;
            public int zMin;
            public int zMax;
            public int numButtons;
            public int periodMin;
            public int periodMax;
            public int rMin;
            public int rMax;
            public int uMin;
            public int uMax;
            public int vMin;
            public int vMax;
            public JoyCapsFlag caps;
            public int maxAxes;
            public int numAxes;
            public int maxButtons;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string regKey;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string oemVxD;

            /// <summary>
            /// Measured once, at type initialisation, from the marshalled layout of the type found
            /// by its full name; this is the unmanaged size, including the inline strings.
            /// </summary>
            public static int Size = Marshal.SizeOf(System.Type.GetType("Renrano.Data.Solid.DrawData.JoyCaps"));
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct JoyInfoEx
        {
            public int size;
            public JoyInfoFlag flags;
            public int xPos;
            public int yPos;
            public int zPos;
            public int rPos;
            public int uPos;
            public int vPos;
            public JoysticButton buttons;
            public int buttonNumber;
            public int pov;
            public int reserved1;
            public int reserved2;
            public JoyInfoEx(JoyInfoFlag flags)
            {
                // 52 is thirteen fields at four bytes each, so adding a field or changing a
                // field's size means changing this count.
                size = 52;
                this.flags = flags;
                xPos = 0;
                yPos = 0;
                zPos = 0;
                rPos = 0;
                uPos = 0;
                vPos = 0;
                buttons = JoysticButton.None;
                buttonNumber = 0;
                pov = 0;
                reserved1 = 0;
                reserved2 = 0;
            }
        }
    }
