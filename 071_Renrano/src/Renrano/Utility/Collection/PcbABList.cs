/*
 * Area breadcrumb list for AbstractData whose only change is TryInnerKeys, which adds horizontal
 * and vertical split keys for large outer rectangles.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// PCBの基盤情報用連想BreadcrumbListです。
    /// </summary>
    public class PcbABList : DefaultAreaBreadcrumbList
    {
        public PcbABList() : base()
        {

        }

        public PcbABList(IEnumerable<AbstractData> collection) : base(collection)
        {

        }

        /// <summary>
        /// Splitter keys are added only when outer is more than five times SplitHeight tall and
        /// five times SplitWidth wide; with SplitHeight 100, a height of 500 fails and 501 passes.
        /// Base keys are always appended last, with no duplicate removal.
        /// </summary>
        public override IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
        {
            var ret = new List<RectangleLClass>();
            var i = 5D;
            if (HorizontalAreaBreadcrumbList.SplitHeight * i < outer.Height)
            {
                if (VerticalAreaBreadcrumbList.SplitWidth * i < outer.Width)
                {
                    ret.AddRange(HorizontalAreaBreadcrumbList.StaticTryInnerKeys(outer, inners));
                    ret.AddRange(VerticalAreaBreadcrumbList.StaticTryInnerKeys(outer, inners));
                }
            }
            ret.AddRange(base.TryInnerKeys(outer, inners));
            return ret;
        }
    }
}
