/*
 * Builds a pad's clearance outline on one layer, shrunk by route thickness and diameter rate, and
 * caches the result. PadShape computes the outline in Cache and keys it by its four inputs.
 * PadShapeCache pairs the outline with the width it used. PadShapeCacheKeeper keeps results per
 * key only while a section from CreateSection is open, and otherwise recomputes on every call.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public class PadShape : ICacheable<PadShapeCache>
    {
        private AbstractPad _pad;
        private int _layer;
        private long _route_thickness;
        private double _diameter_rate;

        public PadShape(AbstractPad pad, int layer, long route_thickness, double diameter_rate){
            _pad = pad;
            _route_thickness = route_thickness;
            _layer = layer;
            _diameter_rate = diameter_rate;
        }

        public PadShapeCache Cache(){
            long width = _pad.SharedDiameter;
            // For custom pads the width is the shorter side of the zero-offset clearance area
            // rather than SharedDiameter.
            if(_pad.ItemType == PCBItemType.CustomPad){
                RectangleLClass rect = _pad.GetClearanceVectors(_layer, 0).GetArea();
                long tmp_len = rect.Width  < rect.Height ? rect.Width : rect.Height ;
                width = tmp_len;
            }
            long value = (long)(_route_thickness*0.5);
            // A negative offset shrinks the outline. For example, width 1000, rate 0.8 and
            // thickness 200 give value 100 and offset -(1000-800)/2-100 = -200.
            long offset = -(width - (long)(width*_diameter_rate))/2 - value;

            Vectors shape = _pad.GetClearanceVectors(_layer, offset);
            return shape == null ? null : new PadShapeCache(shape, width);
        }

        public ICacheKey CreateCacheKey() {
            return new PadShapeKey(_pad, _layer, _route_thickness, _diameter_rate);
        }

    }

    public class PadShapeCache {
        private Vectors _vectors;
        private long _diameter;

        public PadShapeCache(Vectors vectors, long diameter){
            _vectors = vectors;
            _diameter = diameter;
        }

        public Vectors GetVectors() {
            return _vectors;
        }

        public long GetDiameter() {
            return _diameter;
        }

    }

    public class PadShapeCacheKeeper : ICacheKeeper<PadShape, PadShapeCache>, IGetableCache<PadShape, PadShapeCache>
    {
        private Dictionary<PadShapeKey, PadShapeCache> _cache;

        public IDisposable CreateSection()
        {
            _cache = new Dictionary<PadShapeKey, PadShapeCache>();
            // Disposing the section drops the dictionary, so later lookups compute the shape
            // directly without storing it.
            return new CallbackSection(() => _cache = null);
        }

        public PadShapeCache GetCache(ICacheKey key, PadShape sorce)
        {
            if (key is PadShapeKey shapeKey)
            {
                if (shapeKey != null)
                {
                    PadShapeCache padShapeCache = _cache?.At(shapeKey);
                    if (padShapeCache == null){
                        padShapeCache = sorce.Cache();
                    }
                    if (_cache != null)
                    {
                        // Null results are stored too, but a null entry counts as a miss at the
                        // check above and is recomputed.
                        _cache[shapeKey] = padShapeCache;
                    }
                    return padShapeCache;
                }
                return null;
            }
            return null;
        }
    }
}
