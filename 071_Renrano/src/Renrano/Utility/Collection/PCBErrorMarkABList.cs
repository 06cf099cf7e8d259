/*
 * Breadcrumb list of error marks with a ChankSize of 64. Its Optimize refreshes keys, then
 * rebuilds only the first breadcrumb whose key area differs from its origin key area by more than
 * four times.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public class PcbErrorMarkABList : BreadcrumbList<Renrano.Data.PCB.ErrorMark>
    {
        public PcbErrorMarkABList() : base() { }
        public PcbErrorMarkABList(IEnumerable<Renrano.Data.PCB.ErrorMark> collection) : base(collection) { }

        public override int ChankSize => 64;

        public override void Optimize()
        {
            UpdateKeys();
            foreach (var bc in all_breadcrumbs())
            {
                // Areas are multiplied in double so the product cannot overflow long; key 40 by 40
                // against origin 100 by 100 qualifies, since 1600 * 4 < 10000.
                var a = bc._key.Width * (double)bc._key.Height;
                var b = bc._key_origin.Width * (double)bc._key_origin.Height;

                if (a * 4 < b || b * 4 < a)
                {
                    bc.unoptimize();
                    bc._touch = true;
                    bc.optimize();
                    break;
                }
            }
        }

        public void TestDraw(Renrano.Data.PCB.IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state)
        {
        }
    }
}
