/*
 * Recolors PCB objects by net membership: a set of net names is filled through the constructors or
 * AddNets, and GetFilterdColor brightens objects whose shared net name is in that set. On an
 * opaque board it also dims everything else, using the ObjectLowLightFilter helpers. Whether the
 * board is transparent is read once at construction, so a later change in the environment does not
 * reach an existing filter.
 */
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public class NetHighLightFilter : AbstractColorFilter
    {
        private HashSet<string> _hirightNetNames;

        private uint _color;

        private bool _pcb_is_transparent;

        public NetHighLightFilter(IPCBDataCoreInfo core)
        {
            if (_hirightNetNames == null)
            {
                _hirightNetNames = new HashSet<string>();
            }
            _color = core.Environment.LayerSetting.SelectLayer.Color;
            _pcb_is_transparent = core.Environment.PCBIsTransparent;
        }

        /// <summary>
        /// The chained constructor runs first, so the empty set it creates is replaced here by one
        /// holding only the given name.
        /// </summary>
        public NetHighLightFilter(IPCBDataCoreInfo core, string hirightNetName)
            : this(core)
        {
            _hirightNetNames = new HashSet<string> { hirightNetName };
        }

        /// <summary>
        /// Duplicate names in the input collapse into one entry of the set.
        /// </summary>
        public NetHighLightFilter(IPCBDataCoreInfo core, IEnumerable<string> hirightNetNames)
            : this(core)
        {
            _hirightNetNames = new HashSet<string>(hirightNetNames);
        }

        public void AddNets(IEnumerable<string> hirightNetNames)
        {
            foreach (string hirightNetName in hirightNetNames)
            {
                _hirightNetNames.Add(hirightNetName);
            }
        }

        public void AddNets(string hirightNetName)
        {
            _hirightNetNames.Add(hirightNetName);
        }

        /// <summary>
        /// On a transparent board only net members change (they are brightened) and everything else
        /// keeps its color. Otherwise an object that is not a footprint, or whose parent is not
        /// one, is dimmed before its net is checked at all.
        /// </summary>
        public override uint GetFilterdColor(AbstractData obj, uint baseColor)
        {
            if (_pcb_is_transparent)
            {
                if (_hirightNetNames.Contains(obj.SharedNetName))
                {
                    return ObjectLowLightFilter.HighFilter(baseColor);
                }
                return baseColor;
            }
            if (obj.SharedFootPrintType != FootPrintType.FootPrint)
            {
                return ObjectLowLightFilter.LowFilter(baseColor);
            }
            if (obj.ParentData != null && obj.ParentData.SharedFootPrintType != FootPrintType.FootPrint)
            {
                return ObjectLowLightFilter.LowFilter(baseColor);
            }
            if (_hirightNetNames.Contains(obj.SharedNetName))
            {
                return ObjectLowLightFilter.HighFilter(baseColor);
            }
            return ObjectLowLightFilter.LowFilter(baseColor);
        }

        public void SetColor(uint color)
        {
            if (_color == color)
            {
                return;
            }
            _color = color;
        }
    }
}
