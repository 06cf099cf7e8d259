/*
 * Maps a Size's width and height separately through fn into a Size, SizeF or SizeL, with the
 * overload picked by fn's return type.
 */
using System;
using System.Drawing;
using Renrano.Utility.Converter;

namespace Renrano.Utility.Extension
{
    public static class Size_
    {
        public static Size ToMap(this Size size, Func<int, int> fn) => new Size(fn(size.Width), fn(size.Height));
        public static SizeF ToMap(this Size size, Func<int, float> fn) => new SizeF(fn(size.Width), fn(size.Height));
        public static SizeL ToMap(this Size size, Func<int, long> fn) => new SizeL(fn(size.Width), fn(size.Height));
    }
}
