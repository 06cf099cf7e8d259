/*
 * Converts a SizeF into a Size, SizeF or SizeL by applying fn to width and height separately; the
 * overload is picked by fn's return type.
 */
using System;
using System.Drawing;
using Renrano.Utility.Converter;

namespace Renrano.Utility.Extension
{
    public static class SizeF_
    {
        public static Size ToMap(this SizeF size, Func<float, int> fn) => new Size(fn(size.Width), fn(size.Height));
        public static SizeF ToMap(this SizeF size, Func<float, float> fn) => new SizeF(fn(size.Width), fn(size.Height));
        public static SizeL ToMap(this SizeF size, Func<float, long> fn) => new SizeL(fn(size.Width), fn(size.Height));
    }
}
