/*
 * Two breadcrumb lists, one of Gerber objects and one of drill objects, that set ChankSize to 64
 * and share the same Optimize. After UpdateKeys, the first breadcrumb whose key area differs from
 * its origin key area by more than four times is rebuilt through unoptimize, the touch flag and
 * optimize, and the scan stops there.
 */
using Renrano.Data.Gerber;
using Renrano.Utility.Extension;
using System;

namespace Renrano.Utility.Collection
{
    public class GerberABList : BreadcrumbList<GerberObject>
    {
        public override int ChankSize => 64;

        public override void Optimize()
        {
            UpdateKeys();
            foreach (var bc in all_breadcrumbs())
            {
                // The area is computed in double so the product cannot overflow long; an origin of
                // 100 by 100 (10000) against a key of 40 by 40 (1600) is rebuilt, because 1600 * 4
                // < 10000.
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

        public void TestDraw(IGerberDrawEngine engine, GerberLayerInfo info, Renrano.Type.DrawState state)
        {
        }
    }
    public class GerberNCBList : BreadcrumbList<Renrano.Data.Gerber.NC.DrillObject>
    {
        public override int ChankSize => 64;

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
                    break;
                }
            }
        }
    }
}
