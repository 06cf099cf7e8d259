/*
 * Keeps void objects at the color they are passed and lets the inherited filter choose the color
 * for everything else.
 */
namespace Renrano.Data.PCB
{
    public class TrimmingHilightFilter : ObjectHighLightFilter
    {

        public TrimmingHilightFilter(IPCBDataCoreInfo core)
            : base(core)
        {
        }

        public override uint GetFilterdColor(AbstractData obj, uint base_color)
        {
            // Checked first, so void objects never reach the base filter.
            if (obj is AbstractVoid)
            {
                return base_color;
            }

            return base.GetFilterdColor(obj, base_color);
        }

    }
}
