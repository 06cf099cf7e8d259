/*
 * BlendTarget pairs a key colour with an opacity stored as a byte. CoverBlend walks a source
 * buffer and finds pixels that exactly equal one of three key colours. It mixes each such colour
 * into the matching destination pixel at that target's opacity. Any other source pixel overwrites
 * the destination, unless it is the ignore colour, which leaves it untouched. BlendRGBOnlyFast
 * does the per-channel mix.
 */
using System.Threading.Tasks;
using System;

namespace Renrano.UserControlLibrary
{
    public readonly struct BlendTarget
    {
        public readonly uint Color;
        public readonly byte Alpha;
        public BlendTarget(uint color, double alpha)
        {
            Color = color;
            // Scales 0 to 1 onto 0 to 255 and rounds to the nearest value; 0.5 gives 128.
            Alpha = (byte)(alpha * 255 + 0.5);
        }
    }

    public class SuperpositionWithOpacityBlender
    {
        readonly uint _ignore_color_uint;
        readonly BlendTarget _blend_target1;
        readonly BlendTarget _blend_target2;
        readonly BlendTarget _overlap;

        public SuperpositionWithOpacityBlender(
            uint ignore_color,
            BlendTarget target1,
            BlendTarget target2,
            BlendTarget overlap
            )
        {
            _ignore_color_uint = ignore_color;
            _blend_target1 = target1;
            _blend_target2 = target2;
            _overlap = overlap;
        }

        public unsafe void CoverBlend(IntPtr src, IntPtr dest, int width, int height)
        {
            int w = width;
            int stride = w * 4;

            byte* src_a = (byte*)src.ToPointer();
            byte* dst_a = (byte*)dest.ToPointer();
            Parallel.For(0, height, (int y) =>
            {
                uint* src = (uint*)(src_a + (y * stride));
                uint* dst = (uint*)(dst_a + (y * stride));
                for (int x = 0; x < w; x++)
                {
                    var tgt1 = dst[x];
                    var px = src[x];
                    // Keys are tested in order, so if two targets share a colour, the first match
                    // decides the opacity.
                    if (px == _blend_target1.Color)
                    {
                        dst[x] = BlendRGBOnlyFast(px, tgt1, _blend_target1.Alpha);
                    }
                    else if (px == _blend_target2.Color)
                    {
                        dst[x] = BlendRGBOnlyFast(px, tgt1, _blend_target2.Alpha);
                    }
                    else if (px == _overlap.Color)
                    {
                        dst[x] = BlendRGBOnlyFast(px, tgt1, _overlap.Alpha);
                    }
                    else if (px != _ignore_color_uint)
                    {
                        // Pixels matching no key are copied as they are, including their alpha.
                        dst[x] = src[x];
                    }
                }
            });
        }

        /// <summary>
        /// Mixes each RGB channel as (src * alpha + dest * (255 - alpha)) &gt;&gt; 8 and always
        /// returns alpha 255. Red 0xFFFF0000 at alpha 128 over white gives red (255*128 + 255*127)
        /// &gt;&gt; 8 = 254 and green (255*127) &gt;&gt; 8 = 126, so the result is 0xFFFE7E7E.
        /// </summary>
        public static uint BlendRGBOnlyFast(uint src, uint dest, byte alpha)
        {

            int inv_alpha = 0xFF - alpha;


            //1. 3つの8bit値を切り分けて8bit乗算。
            uint color_a = (src >> 16) & 0xFF;
            int color_g = (int)(src >> 8) & 0xFF;
            int color_b = (int)(src >> 0) & 0xFF;
            int dst_a = (int)(dest >> 16) & 0xFF;
            int dst_g = (int)(dest >> 8) & 0xFF;
            int dst_b = (int)(dest >> 0) & 0xFF;

            // The shift by 8 divides by 256, not 255, so alpha 255 over black turns 255 into 254.
            int r_d = ((int)color_a * alpha + dst_a * inv_alpha) >> 8;
            int g_d = (color_g * alpha + dst_g * inv_alpha) >> 8;
            int b_d = (color_b * alpha + dst_b * inv_alpha) >> 8;

            //2. alpha=255で拡張再度パック
            return (uint)(unchecked((int)0xFF000000) | (r_d << 16) | (g_d << 8) | b_d);
        }
    }
}
