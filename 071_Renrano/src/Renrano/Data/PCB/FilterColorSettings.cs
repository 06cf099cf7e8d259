/*
 * Decides for each drawn object whether its color stays as given or is passed through
 * ObjectLowLightFilter.LowFilter, based on a set of net names fixed at construction. Objects whose
 * own or parent SharedFootPrintType is not FootPrint always keep baseColor. For the remaining
 * objects, a net name outside the set is lowered. An object with no net name keeps its color when
 * its parent is a ViaStack and is lowered otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public abstract class AbstractColorFilter
    {
        /// <summary>
        /// Receives the object being drawn and its unfiltered color, and returns the color to draw
        /// it with.
        /// </summary>
        public abstract uint GetFilterdColor(AbstractData obj, UInt32 baseColor);

        public virtual void Clear()
        {

        }
    }

    public class NetLowLightFilter : AbstractColorFilter
    {
        private HashSet<string> _hirightNetNames;

        public NetLowLightFilter(string hirightNetName)
        {
            _hirightNetNames = new HashSet<string>() { hirightNetName };
        }
        public NetLowLightFilter(IEnumerable<string> hirightNetNames)
        {
            // The set drops duplicate names, so repeated entries have no effect.
            _hirightNetNames = new HashSet<string>(hirightNetNames);
        }

        public override uint GetFilterdColor(AbstractData obj, UInt32 baseColor)
        {
            if (obj.SharedFootPrintType != FootPrintType.FootPrint) { return baseColor; }
            if (obj.ParentData != null && obj.ParentData.SharedFootPrintType != FootPrintType.FootPrint) { return baseColor; }

            // Children of a via stack are the one case where a missing net name keeps baseColor
            // rather than being lowered.
            if (obj.ParentData != null && obj.ParentData.ItemType == PCBItemType.ViaStack)
            {
                if (!string.IsNullOrEmpty(obj.SharedNetName))
                {
                    if (!_hirightNetNames.Contains(obj.SharedNetName))
                    {
                        return ObjectLowLightFilter.LowFilter(baseColor);
                    }
                }
                return baseColor;
            }

            if (string.IsNullOrEmpty(obj.SharedNetName))
            {
                return ObjectLowLightFilter.LowFilter(baseColor);
            }
            else if (!_hirightNetNames.Contains(obj.SharedNetName))
            {
                return ObjectLowLightFilter.LowFilter(baseColor);
            }
            return baseColor;
        } 
    }
}
