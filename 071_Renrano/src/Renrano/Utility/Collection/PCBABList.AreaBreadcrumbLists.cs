/*
 * Four breadcrumb lists of PCB data that differ in chunk size and in how StaticTryInnerKeys cuts
 * an outer rectangle into candidate inner key rectangles. The shapes are full-width horizontal
 * strips, full-height vertical strips, a 5 by 5 grid of enlarged tiles, or a 2 by 2 grid with
 * half-offset tiles. Each TryInnerKeys override hands the call to its class's static version. Each
 * static version returns an empty list unless the tile width and height both reach 1000000000.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq.Expressions;
using Renrano.Utility.Converter;

namespace Renrano.Utility.Collection
{
    public class HorizontalAreaBreadcrumbList : BreadcrumbList_with_PCBAbstractData
    {
        public HorizontalAreaBreadcrumbList() : base() { }
        public HorizontalAreaBreadcrumbList(IEnumerable<AbstractData> collection) : base(collection) { }

        public override int ChankSize => int.MaxValue;

        public override IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners) => StaticTryInnerKeys(outer, inners);

        public static long SplitHeight => UnitConverterD.Mm2Du(10);
        /// <summary>
        /// Cuts the outer rectangle into strips of full width and SplitHeight tall, adding a strip
        /// shifted up by half a strip from the second strip on, so strips overlap across each seam.
        /// </summary>
        public static IEnumerable<RectangleLClass> StaticTryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
        {
            long w = outer.Width;
            long h = SplitHeight;
            // One more strip than whole heights fit, covering any remainder; a height of 2.5
            // strips gives 3 strips at Y, Y+h and Y+2h, plus shifted strips at Y+h/2 and Y+3h/2.
            int r = (int)(outer.Height / h) + 1;
            var result = new List<RectangleLClass>();
            const long MAX_WIDTH = 1000000000L;
            // Both the strip width and the strip height must reach the limit, or no keys are
            // proposed at all.
            if (w < MAX_WIDTH || h < MAX_WIDTH) { return result; }
            for (int y = 0; y < r; y++)
            {
                for (int x = 0; x < 1; x++)
                {
                    result.Add(new RectangleLClass(outer.X     + w * x, outer.Y + h * y, w, h));
                    if (x > 0)
                        result.Add(new RectangleLClass(outer.X + w * x - (w >> 1), outer.Y + h * y, w, h));
                }
                if (y > 0)
                    result.Add(new RectangleLClass(outer.X, outer.Y + h * y - (h >> 1), w, h));
            }
            return result;
        }
    }
    public class VerticalAreaBreadcrumbList : BreadcrumbList_with_PCBAbstractData
    {
        public VerticalAreaBreadcrumbList() : base() { }
        public VerticalAreaBreadcrumbList(IEnumerable<AbstractData> collection) : base(collection) { }

        public override int ChankSize => int.MaxValue;

        public override IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners) => StaticTryInnerKeys(outer, inners);
        public static long SplitWidth => UnitConverterD.Mm2Du(10);
        /// <summary>
        /// Mirror of the horizontal case: full-height columns SplitWidth wide, one more than whole
        /// widths fit, each column after the first also getting a copy shifted left by half a
        /// column.
        /// </summary>
        public static IEnumerable<RectangleLClass> StaticTryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
        {
            long w = SplitWidth;
            long h = outer.Height;
            int r = (int)(outer.Width / w) + 1;
            var result = new List<RectangleLClass>();
            const long MAX_WIDTH = 1000000000L;
            if (w < MAX_WIDTH || h < MAX_WIDTH) { return result; }
            for (int x = 0; x < r; x++)
            {
                for (int y = 0; y < 1; y++)
                {
                    result.Add(new RectangleLClass(outer.X + w * x, outer.Y     + h * y, w, h));
                    if (x > 0)
                        result.Add(new RectangleLClass(outer.X + w * x - (w >> 1), outer.Y + h * y, w, h));
                }
            }
            return result;
        }
    }
    public class WaffleAreaBreadcrumbList : BreadcrumbList_with_PCBAbstractData
    {
        public WaffleAreaBreadcrumbList() : base() { }
        public WaffleAreaBreadcrumbList(IEnumerable<AbstractData> collection) : base(collection) { }
        public override int ChankSize => 64;

        /// <summary>
        /// Unlike the Gerber lists, this does not stop at the first match: every breadcrumb whose
        /// key area differs from its origin by more than four times is rebuilt in one call.
        /// </summary>
        public override void Optimize()
        {
            UpdateKeys();
            foreach (var bc in all_breadcrumbs())
            {
                var a = bc._key.Width * (double)bc._key.Height;
                var b = bc._key_origin.Width * (double)bc._key_origin.Height;

                if (a * 4 < b || b * 4 < a)
                {
                    bc.unoptimize();
                    bc._touch = true;
                    bc.optimize();
                }
            }
        }

        public override void ReOptimize()
        {
            base.ReOptimize();
        }
        public override IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners) => StaticTryInnerKeys(outer, inners);
        public static IEnumerable<RectangleLClass> StaticTryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
        {
            // Tiles are 1.4 times a fifth of the outer size and placed at a pitch of 0.8 of that
            // fifth; a width of 5000 gives a fifth of 1000, tiles 1400 wide and a pitch of 1000 +
            // (1000 - 1400) / 2 = 800.
            int n = 5;
            var sw = outer.Width  / n;
            var sh = outer.Height / n;

            var w = (long)(sw * 1.4);
            var h = (long)(sh * 1.4);
            var px = sw + (sw - w) / 2;
            var py = sh + (sh - h) / 2;
            var result = new List<RectangleLClass>();
            const long MAX_WIDTH = 1000000000L;
            if (w < MAX_WIDTH || h < MAX_WIDTH) { return result; }
            for (int y = 0; y < n; y++)
                for (int x = 0; x < n; x++)
                    result.Add(new RectangleLClass(outer.X + px * x, outer.Y + py * y, w, h));
            return result;
        }
    }
    public class DefaultAreaBreadcrumbList : BreadcrumbList_with_PCBAbstractData
    {
        public DefaultAreaBreadcrumbList() : base() { }
        public DefaultAreaBreadcrumbList(IEnumerable<AbstractData> collection) : base(collection) { }
        public override int ChankSize => 64;

        /// <summary>
        /// Same rebuild rule as the waffle list: each breadcrumb whose key area has moved more than
        /// fourfold from its origin is rebuilt, with no early stop.
        /// </summary>
        public override void Optimize()
        {
            UpdateKeys();
            foreach (var bc in all_breadcrumbs())
            {
                var a = bc._key.Width * (double)bc._key.Height;
                var b = bc._key_origin.Width * (double)bc._key_origin.Height;

                if (a * 4 < b || b * 4 < a)
                {
                    bc.unoptimize();
                    bc._touch = true;
                    bc.optimize();
                }
            }
        }

        public override void ReOptimize()
        {
            base.ReOptimize();
        }
        public override IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners) => StaticTryInnerKeys(outer, inners);
        /// <summary>
        /// Splits the outer rectangle into halves on each axis and adds tiles shifted back by half
        /// a tile along x, then along y. For n = 2 this yields 8 tiles: 3 in the first row and 5 in
        /// the second.
        /// </summary>
        public static IEnumerable<RectangleLClass> StaticTryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
        {
            int n = 2;
            var sw = outer.Width  / n;
            var sh = outer.Height / n;
            var result = new List<RectangleLClass>();
            const long MAX_WIDTH = 1000000000L;
            if (sw < MAX_WIDTH || sh < MAX_WIDTH) { return result; }
            for (int y = 0; y < n; y++)
            {
                for (int x = 0; x < n; x++)
                {
                    result.Add(new RectangleLClass(outer.X + sw * x, outer.Y + sh * y, sw, sh));
                    if (x > 0)
                        result.Add(new RectangleLClass(outer.X + sw * x - (sw >> 1), outer.Y + sh * y, sw, sh));
                }
                for (int x = 0; x < n; x++)
                {
                    if (y > 0)
                        result.Add(new RectangleLClass(outer.X + sw * x, outer.Y + sh * y - (sh >> 1), sw, sh));
                }
            }
            return result;
        }
    }
}
