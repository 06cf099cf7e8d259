/*
 * Copies 32-bit pixels from a source buffer onto a destination buffer of the same dimensions,
 * skipping every pixel equal to a key colour given at construction so that colour acts as
 * transparent. Rows are processed in parallel, each writing only its own row of the destination.
 */
using System;
using System.Threading.Tasks;

namespace Renrano.UserControlLibrary
{
    public class CoverBlender
    {
        /// <summary>
        /// Key pixel value; a source pixel is skipped only when all 32 bits match it exactly.
        /// </summary>
        private readonly UInt32 _ignore_color;

        public CoverBlender(UInt32 ignore_color)
        {
            _ignore_color = ignore_color;
        }
        /// <summary>
        /// 上書きします
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dest"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public unsafe void CoverBlend(IntPtr src, IntPtr dest, int width, int height)
        {
            // Parallel.ForでDestに集中的に処理を行います
            int _width = width;
            // Both buffers are read as tightly packed rows of 4 bytes per pixel with no row
            // padding; for example, width 100 gives a 400-byte step between rows.
            int _stride = _width * 4;
            byte* _dest_ptr = (byte*)dest.ToPointer();
            byte* _scr_ptr = (byte*)src.ToPointer();
            Parallel.For(0, height, (int y) => {
                var n_dst_ptr = (UInt32*)(_dest_ptr + y * _stride);
                var n_src_ptr = (UInt32*)(_scr_ptr + y * _stride);
                for (int i = 0; i < _width; ++i)
                {
                    var _n = n_src_ptr[i];
                    if (_n != _ignore_color)
                    {
                        n_dst_ptr[i] = _n;
                    }
                };
            });
        }
    }
}
