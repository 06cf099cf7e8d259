/*
 * Merges three same-size 32-bit pixel buffers in place into the first: target 1, target 2 and
 * diff. A painted diff pixel wins, and pixels painted in both targets get the overlap colour. A
 * pixel painted in only target 2 or only target 1 gets that target's colour. A pixel holding the
 * unpainted flag colour counts as empty, so one that is empty in all three buffers is left as it
 * is.
 */
using System.Drawing;
using System.Threading.Tasks;

namespace Renrano.UserControlLibrary
{
    public class SuperpositionBlender
    {
        /// <summary>
        /// The uint and Color forms hold the same ARGB value and must stay equal.
        /// </summary>
        public static uint UnpaintedFlagColorUint => 0x0E000000;
        public static Color UnpaintedFlagColor { get; } = Color.FromArgb(14, 0, 0, 0);

        readonly uint _blend_target1;
        readonly uint _blend_target2;
        readonly uint _overlap_color;

        public unsafe SuperpositionBlender(
            uint target1_color,
            uint target2_color,
            uint overlap_color
            )
        {
            _blend_target1 = target1_color;
            _blend_target2 = target2_color;
            _overlap_color = overlap_color;
        }

        public void Blend(nint int_ptr1, nint int_ptr2, nint int_ptr3, int width, int height)
        {
            _blend(int_ptr1, int_ptr2, int_ptr3, width, height);
        }

        unsafe void _blend(nint int_ptr1, nint int_ptr2, nint int_ptr3, int width, int height)
        {
            int w = width;
            // Stride assumes rows packed at 4 bytes per pixel with no padding.
            int stride = w * 4;
            uint* src1_a = (uint*)int_ptr1;
            uint* src2_a = (uint*)int_ptr2;
            uint* src3_a = (uint*)int_ptr3;
            var unpainted_flag = UnpaintedFlagColorUint;

            // Each row writes only its own slice of the first buffer, so the rows can run in
            // parallel.
            Parallel.For(0, height, (int y) =>
            {
                uint* src2 = (uint*)((byte*)src2_a + y * stride);
                uint* src3 = (uint*)((byte*)src3_a + y * stride);
                uint* d = (uint*)((byte*)src1_a + y * stride);
                for (int x = 0; x < w; x++)
                {
                    var tgt2 = src2[x];
                    var diff = src3[x];
                    var dst = d[x];
                    // The checks run in priority order: diff first, then target 2, then target 1
                    // alone.
                    if (diff != unpainted_flag)
                    {
                        d[x] = diff;
                    }
                    else if (tgt2 != unpainted_flag)
                    {
                        if (dst != unpainted_flag)
                        {
                            d[x] = _overlap_color;
                        }
                        else
                        {
                            d[x] = _blend_target2;
                        }
                    }
                    else if (dst != unpainted_flag)
                    {
                        d[x] = _blend_target1;
                    }
                }
            });
        }
    }
}
