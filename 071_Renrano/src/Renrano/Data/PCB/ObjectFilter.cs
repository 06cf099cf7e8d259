/*
 * Marks PCB objects by ID so that color filters can treat them differently. AddFilter sorts each
 * object and all its inner objects into one of three ID sets by item kind, and IsFilterTarget
 * checks an object against the matching set after confirming that it belongs to the same data
 * core. The two subclasses turn that yes/no answer into a color: one paints targets with a single
 * color, the other brightens targets and dims the rest. AddAndGetCleanFilter keeps a reusable
 * highlight filter in the environment's MultiColorFilter.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public abstract class ObjectFilter : AbstractColorFilter
    {
        private IPCBDataCoreInfo _BelongDataCore;
        /// <summary>
        /// IDs of highlighted objects other than rats and teardrops; thermals are stored under
        /// their parent's ID.
        /// </summary>
        private HashSet<int> _hirightObjectIDs;
        /// <summary>
        /// Holds the indexes passed to AddFilter for each object ID, in call order with repeats
        /// kept; adding ID 5 with index 2 twice gives [2, 2].
        /// </summary>
        private Dictionary<int, List<int>> _hirightObjectIndexes;
        private HashSet<int> _hirightRatIDs;
        private HashSet<int> _hirightTeardropIDs;
        public ObjectFilter(IPCBDataCoreInfo core)
        {
            _BelongDataCore = core;
            _hirightObjectIDs = new HashSet<int>();
            _hirightObjectIndexes = new Dictionary<int, List<int>>();
            _hirightRatIDs = new HashSet<int>();
            _hirightTeardropIDs = new HashSet<int>();
        }

        /// <summary>
        /// An object from another core is never a target, while an object with no core skips that
        /// check. Images count only when inside a footprint. A net pool or portal under a teardrop
        /// is looked up by the teardrop's ID in the teardrop set.
        /// </summary>
        public bool IsFilterTarget(AbstractData obj)
        {
            IPCBDataCoreInfo objectCore = obj.BelongDataCore;
            if (objectCore != null)
            {
                IPCBDataCoreInfo filterCore = _BelongDataCore;
                IPCBDataCoreInfo targetCore = obj.BelongDataCore;

                if (filterCore != targetCore) return false;
            }

            HashSet<int> ids = _hirightObjectIDs;
            switch (obj.ItemTypeBit)
            {
                case PCBItemType.BitType.Image:
                    if (obj.SharedFootPrintType != FootPrintType.FootPrint || (obj.ParentData != null && obj.ParentData.SharedFootPrintType != FootPrintType.FootPrint)) return false;
                    break;
                case PCBItemType.BitType.TearDrop:
                    ids = _hirightTeardropIDs;
                    break;
                case PCBItemType.BitType.Rat:
                    ids = _hirightRatIDs;
                    break;
                case PCBItemType.BitType.NetPool:
                case PCBItemType.BitType.NetPortal:
                    if (obj.ParentData != null && obj.ParentData.ItemTypeBit == PCBItemType.BitType.TearDrop)
                    {
                        ids = _hirightTeardropIDs;
                        obj = obj.ParentData;
                    }
                    break;
            }
            // With nothing registered in the chosen set, nothing in that category is a target.
            if (ids.Count == 0) return false;
            if (ids.Contains(obj.ID)) return true;
            return false;
        }

        /// <summary>
        /// Records obj, then recurses into every inner object with the default index -1, so inner
        /// objects get IDs but no index entries. A thermal with no parent adds nothing for itself.
        /// </summary>
        public void AddFilter(AbstractData obj, int index = -1)
        {
            switch (obj.ItemTypeBit)
            {
                case PCBItemType.BitType.Rat:
                    _hirightRatIDs.Add(obj.ID);
                    break;
                case PCBItemType.BitType.TearDrop:
                    _hirightTeardropIDs.Add(obj.ID);
                    break;
                case PCBItemType.BitType.Thermal:
                    if (obj.ParentData != null)
                        _hirightObjectIDs.Add(obj.ParentData.ID);
                    break;
                default:
                    _hirightObjectIDs.Add(obj.ID);
                    if (index >= 0)
                    {
                        if (!_hirightObjectIndexes.ContainsKey(obj.ID))
                        {
                            _hirightObjectIndexes[obj.ID] = new List<int>();
                        }
                        _hirightObjectIndexes[obj.ID].Add(index);
                    }
                    break;
            }
            if (obj.SharedInnerObjects != null)
            {
                foreach (AbstractData inner in obj.SharedInnerObjects.AllObjects)
                {
                    AddFilter(inner);
                }
            }
        }

        public override void Clear()
        {
            _hirightObjectIDs.Clear();
            _hirightRatIDs.Clear();
            _hirightTeardropIDs.Clear();
            _hirightObjectIndexes.Clear();
        }

        /// <summary>
        /// Returns a new set each time, so changing the result does not touch the filter. An ID
        /// present in more than one category appears once.
        /// </summary>
        public HashSet<int> GetFilterIDs()
        {
            if (_hirightRatIDs.Count == 0 && _hirightTeardropIDs.Count == 0)
            {
                return new HashSet<int>(_hirightObjectIDs);
            }
            return new HashSet<int>(_hirightObjectIDs.Concat(_hirightRatIDs).Concat(_hirightTeardropIDs));
        }
    }

    public class ObjectHighLightFilter : ObjectFilter
    {
        private uint _color;

        public ObjectHighLightFilter(IPCBDataCoreInfo core) : base(core)
        {
            _color = core.Environment.LayerSetting.SelectLayer.Color;
        }

        /// <summary>
        /// Targets are painted with the single stored color in place of their own shade; all other
        /// objects keep their base color.
        /// </summary>
        public override uint GetFilterdColor(AbstractData obj, uint baseColor)
        {
            if (!IsFilterTarget(obj))
            {
                return baseColor;
            }
            return _color;
        }

        public void SetColor(uint color)
        {
            if (_color == color)
            {
                return;
            }
            _color = color;
        }

        /// <summary>
        /// Creates the environment's MultiColorFilter if it is absent, then reuses the highlight
        /// filter FindFilter returns, or adds a new one. A reused filter is cleared but keeps the
        /// core and color it was built with, so the core passed now is used only when a new filter
        /// is made.
        /// </summary>
        public static ObjectHighLightFilter AddAndGetCleanFilter(IPCBDataCoreInfo core)
        {
            if (core.Environment.ColorFilter == null)
            {
                core.Environment.ColorFilter = new MultiColorFilter();
            }
            MultiColorFilter multiFilter = core.Environment.ColorFilter;
            ObjectHighLightFilter filter = multiFilter.FindFilter<ObjectHighLightFilter>();
            if (filter == null)
            {
                filter = new ObjectHighLightFilter(core);
                multiFilter.AddFilter(filter);
            }
            else
            {
                filter.Clear();
            }
            return filter;
        }
    }

    public class ObjectLowLightFilter : ObjectFilter
    {
        public ObjectLowLightFilter(IPCBDataCoreInfo core) : base(core)
        {
        }

        /// <summary>
        /// Unlike the highlight filter, every object changes: targets are brightened and all others
        /// are dimmed.
        /// </summary>
        public override uint GetFilterdColor(AbstractData obj, uint baseColor)
        {
            if (!IsFilterTarget(obj))
            {
                return LowFilter(baseColor);
            }
            return HighFilter(baseColor);
        }

        /// <summary>
        /// Converts RGB to luma and two chroma values, scales all three by 1.5 and converts back,
        /// which brightens the color while keeping its hue. Bits above the low 24 are dropped. For
        /// example, 0x808080 gives luma 128 and chroma near 0, which scales to 192 and returns
        /// 0xC0C0C0.
        /// </summary>
        public static uint HighFilter(uint baseColor)
        {
            uint red = (baseColor & 0xFF0000) >> 16;
            uint green = (baseColor & 0xFF00) >> 8;
            uint blue = baseColor & 0xFF;

            double luma = 0.299 * red + 0.587 * green + 0.114 * blue;
            double cr = 0.5 * red - 0.419 * green - 0.081 * blue;
            double cb = -0.169 * red - 0.332 * green + 0.5 * blue;
            double scaledLuma = luma * 1.5;
            cr *= 1.5;
            cb *= 1.5;

            // Adding 0.5 before the int cast rounds positive values to the nearest integer.
            int r = (int)(scaledLuma + 1.402 * cr + 0.5);
            int g = (int)(scaledLuma - 0.714 * cr - 0.344 * cb + 0.5);
            int b = (int)(scaledLuma + 1.772 * cb + 0.5);
            // Only the upper bound is clamped, because scaling by 1.5 can push a channel past 255;
            // for 0x0000FF, blue comes out near 383 and is stored as 255.
            r = r > 255 ? 255 : r;
            g = g > 255 ? 255 : g;
            b = b > 255 ? 255 : b;
            return (uint)((r << 16) + (g << 8) + b);
        }

        /// <summary>
        /// Uses the same conversion as HighFilter but divides by 1.5 and applies no clamp. For
        /// example, 0x808080 gives luma of about 85.3 and returns 0x555555.
        /// </summary>
        public static uint LowFilter(uint baseColor)
        {
            uint red = (baseColor & 0xFF0000) >> 16;
            uint green = (baseColor & 0xFF00) >> 8;
            uint blue = baseColor & 0xFF;

            double luma = 0.299 * red + 0.587 * green + 0.114 * blue;
            double cr = 0.5 * red - 0.419 * green - 0.081 * blue;
            double cb = -0.169 * red - 0.332 * green + 0.5 * blue;
            double scaledLuma = luma / 1.5;
            cr /= 1.5;
            cb /= 1.5;

            int r = (int)(scaledLuma + 1.402 * cr + 0.5);
            int g = (int)(scaledLuma - 0.714 * cr - 0.344 * cb + 0.5);
            int b = (int)(scaledLuma + 1.772 * cb + 0.5);
            return (uint)((r << 16) + (g << 8) + b);
        }
    }
}
