/*
 * Breadcrumb list of Rat with a ChankSize of 64 and an Optimize that rebuilds at most one
 * breadcrumb per call: the first whose key area has drifted too far from its original area.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;
namespace Renrano.Utility.Collection
{
    /// <summary>
    /// PCBのラッツ用連想BreadcrumbListです。
    /// </summary>
    public class PcbRatABList : BreadcrumbList<Rat>
    {
        public PcbRatABList() : base()
        {

        }

        public PcbRatABList(IEnumerable<Rat> collection) : base(collection)
        {

        }

        public override int ChankSize => 64;

        /// <summary>
        /// Calls UpdateKeys, then checks each breadcrumb in all_breadcrumbs order, with areas
        /// multiplied in double. A change above a factor of 4 either way triggers unoptimize,
        /// _touch and optimize, then returns: 100x100 (10000) against 40x40 (1600) qualifies since
        /// 6400 &lt; 10000. base.Optimize is not called.
        /// </summary>
        public override void Optimize()
        {
            UpdateKeys();
            foreach (var breadcrumb in all_breadcrumbs())
            {
                var imput = breadcrumb;
                double nowserect = (double)imput._key.Width * imput._key.Height;
                double firstsector = (double)imput._key_origin.Width * imput._key_origin.Height;
                if (nowserect * 4 < firstsector || firstsector * 4 < nowserect)
                {
                    breadcrumb.unoptimize();
                    breadcrumb._touch = true;
                    breadcrumb.optimize();
                    return;
                }

            }
        }

        public void TestDraw(IPCBDrawEngine engine, int layer, DrawState state)
        {
        }
    }
}
