/*
 * Defines a point type and rectangle types laid out like their Win32 counterparts, with edge-based
 * coordinates (left, top, right, bottom). LPRECT is a mutable value type and LPRECTClass is its
 * reference-type form with readonly fields. Implicit operators convert each rectangle to and from
 * System.Drawing.Rectangle, whose width and height are the edge differences, and between the two
 * rectangle forms. Both rectangle types hash the four edges the same way.
 */
using System.Runtime.InteropServices;
using System.Windows.Media;

namespace Renrano.Drawing.Ex.CSharp
{
    public class CPoint
    {
        public int x;
        public int y;
    }

    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct LPRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
        public LPRECT(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        /// <summary>
        /// XORs left with top rotated left 13 bits, right rotated 26 bits and bottom rotated 7
        /// bits. Rotating instead of shifting keeps every bit, and equal edges always give equal
        /// hashes, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return
                    left ^
                   ((top << 13) | (int)((uint)top >> 0x13)) ^
                  ((right << 0x1a) | (int)((uint)right >> 6)) ^
                  ((bottom << 7) | (int)((uint)bottom >> 0x19));
        }
        public override bool Equals(object obj)
        {
            // For null, or for any object that is not an LPRECT, the unboxing cast throws instead
            // of returning false.
            LPRECT c = (LPRECT)obj;
            return left == c.left &&
                   top == c.top &&
                   right == c.right &&
                   bottom == c.bottom;
        }
        public static implicit operator System.Drawing.Rectangle(LPRECT self)
        {
            // Edges become width and height: LPRECT(10, 20, 110, 70) gives Rectangle(10, 20, 100,
            // 50), and the reverse operator gets 110 and 70 back from Right and Bottom.
            return new System.Drawing.Rectangle(self.left, self.top, self.right - self.left, self.bottom - self.top);
        }
        public static implicit operator LPRECT(System.Drawing.Rectangle self)
        {
            return new LPRECT(self.Left, self.Top, self.Right, self.Bottom);
        }
    }

    [StructLayoutAttribute(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class LPRECTClass
    {
        /// <summary>
        /// The fields are readonly, so a rectangle's value is fixed at construction; the
        /// parameterless constructor leaves all four at zero.
        /// </summary>
        public readonly int left;
        public readonly int top;
        public readonly int right;
        public readonly int bottom;
        public LPRECTClass()
        {

        }
        public LPRECTClass(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        public override int GetHashCode()
        {
            return
                    left ^
                   ((top << 13) | (int)((uint)top >> 0x13)) ^
                  ((right << 0x1a) | (int)((uint)right >> 6)) ^
                  ((bottom << 7) | (int)((uint)bottom >> 0x19));
        }
        public override bool Equals(object obj)
        {
            // A null argument casts to null, so the method returns false; an object of another
            // type makes the cast throw.
            LPRECTClass c = (LPRECTClass)obj;
            return (c != null) &&
                    left == c.left &&
                   top == c.top &&
                   right == c.right &&
                   bottom == c.bottom;
        }
        public static implicit operator LPRECT(LPRECTClass self)
        {
            LPRECT rc = default(LPRECT);
            rc.left = self.left;
            rc.top = self.top;
            rc.right = self.right;
            rc.bottom = self.bottom;
            return rc;
        }
        public static implicit operator System.Drawing.Rectangle(LPRECTClass self)
        {
            return new System.Drawing.Rectangle(self.left, self.top, self.right - self.left, self.bottom - self.top);
        }
        public static implicit operator LPRECTClass(LPRECT self)
        {
            return new LPRECTClass(self.left, self.top, self.right, self.bottom);
        }
        public static implicit operator LPRECTClass(System.Drawing.Rectangle self)
        {
            return new LPRECTClass(self.Left, self.Top, self.Right, self.Bottom);
        }
        public bool IntersectsWith(LPRECTClass rect)
        {
            // The loop body runs at most once, acting as an if. There is no overlap when rect
            // starts at or after this right edge, so (0, 0, 10, 10) and (10, 0, 20, 10) give false
            // here.
            int rx = rect.left, rr = right;
            while (rx < rr)
            {
                // All comparisons are strict, so rectangles that only share an edge never count as
                // intersecting.
                if ((left < rect.right) && (rect.top < bottom))
                    return (top < rect.bottom);
                break;
            }
            return false;
        }
    }
}
