/*
 * Lazily yields static copies of a dynamic copper. Its filling shapes are grouped by GroupNumber,
 * each group's polygons are merged into one geometry, and each geometry enumerated from that merge
 * becomes a new DynamicCopper built from the base copper with IsStatic set.
 */
using Renrano.Command.PCB;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

sealed class StaticCopperCreator : ICreatableIsStaticDynamicCopper
{
    public IEnumerable<DynamicCopper> CreateIsStacticDynamicCopper(DynamicCopper base_copper)
    {
        foreach (var item2 in base_copper.SharedInnerObjects.Objects.OfType<FillingShape>().ToArray().GroupBy(p => p.GroupNumber).ToDictionary(p => p.Key, p => p.ToArray()))
        { 
            var geom=GeoCalculator.Merge(item2.Value.Select(p=>p as IGeometryPolygonGenerator).Select(p=>p.GenerateGeometryPolygon(0L)), true);

            foreach (var item in GeoCalculator.EnumAllGeometry(geom, false))
            {
                // Each yielded copper is created from the base copper plus one merged geometry.
                yield return new DynamicCopper(item,base_copper){ IsStatic=true };
            }
        }
    }
}
