/*
 * Maps a SizeL's width and height separately through fn into a Size, SizeF or SizeL. It also
 * converts both components through UnitConverterF.Du2Mm into a float SizeF.
 */
using System;
using System.Drawing;
using Renrano.Utility.Converter;

namespace Renrano.Utility.Extension
{
    public static class SizeL_
    {
        public static Size ToMap(this SizeL size, Func<long, int> fn) => new Size(fn(size.Width), fn(size.Height));
        public static SizeF ToMap(this SizeL size, Func<long, float> fn) => new SizeF(fn(size.Width), fn(size.Height));
        public static SizeL ToMap(this SizeL size, Func<long, long> fn) => new SizeL(fn(size.Width), fn(size.Height));

        public static SizeF ToDu2Mm(this SizeL size) => new SizeF(UnitConverterF.Du2Mm(size.Width), UnitConverterF.Du2Mm(size.Height));
    }
}
