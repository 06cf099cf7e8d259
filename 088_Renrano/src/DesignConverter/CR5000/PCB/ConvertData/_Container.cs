/*
 * Merges the geometry figures of one pad layer into output objects. Figures collects the clearance
 * outlines of all non-thermal figures and, separately, of their cutouts, then merges each set and
 * builds region hierarchies. The first region containing the origin becomes the land pad, and
 * every other region becomes a polygon with a split-land failure message. Merged cutouts are
 * attached to the first polygon they hit and are also returned.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.DesignConverter.Utility;
using System.Linq;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    internal sealed class _Container
    {
        internal System.Collections.Generic.List<AbstractData> Figures(System.Collections.ObjectModel.ObservableCollection<AbstractGeometryData> figure, AbstractLayer parent, int layer)
        {
            System.Collections.Generic.List<AbstractData> _datas = new System.Collections.Generic.List<AbstractData>();
            System.Collections.Generic.List<IVectors> _figures = new System.Collections.Generic.List<IVectors>();
            System.Collections.Generic.List<IVectors> _cutOuts = new System.Collections.Generic.List<IVectors>();
            foreach (var item in figure)
            {
                // Thermal figures are left out entirely, together with any cutouts they carry.
                if (item is ConvertData.ThermalFigureData)
                {
                    continue;
                }
                foreach (var data in item.ToObjects())
                {
                    // Each object's outline is taken at its own shared layer, not at the target
                    // layer argument.
                    _figures.Add((IVectors)data.GetClearanceVectors(data.SharedLayer));
                    if (data.SharedInnerObjects != null)
                    { 
                        foreach (var cutout in data.SharedInnerObjects.Cutouts)
                        {
                            _cutOuts.Add((IVectors)cutout.GetClearanceVectors(cutout.SharedLayer));
                        }
                    }
                }
            }
            // With no outlines the result is an empty list, and cutouts are never processed.
            if (_figures.Count > 0)
            {
                var result = Vectors.CreateHierarchy(Utility.PadList.MergeVectors(_figures), false);
                if (result.Count > 0)
                {
                    AbstractPad _landPad = null;
                    foreach (var item in result)
                    {
                        // Only the first region containing point (0, 0) becomes the pad. Later
                        // regions that also contain it are turned into polygons.
                        if (_landPad is null && item.Vectors.GetArea().Contains(0L, 0L))
                        {
                            _landPad = Utility.PadList.PathToPad(item.Vectors);
                            _landPad.SharedLayer = layer;
                            _landPad.SharedLayerType = parent.SharedName;
                            _datas.Add(_landPad);
                        }
                        else
                        {
                            var tempV = item.Vectors.ToPathVertex(true);
                            var _polygon = new Polygon(layer, parent.SharedName)
                            {
                                PathVertexes = new RaiseEventList<AbstractPathVertex>()
                            };

                            _polygon.PathVertexes.AddRange(tempV);
                            // A SplitPadLand failure is recorded with four null message arguments
                            // for each such region.
                            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, new string[4]);
                            _datas.Add(_polygon);
                        }
                    }

                    // When no region contains the origin, every region became a polygon, so the
                    // first output, built from result.First(), is replaced by a pad from that
                    // region. Example: regions R1 and R2 give [P1, P2], which then becomes [P2,
                    // pad of R1].
                    if (_landPad is null)
                    {
                        _landPad = Utility.PadList.PathToPad(result.First().Vectors);
                        _landPad.Layer = layer;
                        _landPad.LayerType = parent.SharedName;
                        _datas.Remove(_datas.First());
                        _datas.Add(_landPad);
                    }

                    // Cutout outlines are merged separately from the figures, and each merged
                    // region becomes its own Cutout.
                    if (_cutOuts.Count > 0)
                    {
                        var resultCutout = Vectors.CreateHierarchy(Utility.PadList.MergeVectors(_cutOuts), false);
                        if (resultCutout.Count > 0)
                        {
                            foreach (var item in resultCutout)
                            {
                                var tempV = item.Vectors.ToPathVertex(true);
                                var _cutout = new Cutout();
                                _cutout.SharedLayer = layer;
                                _cutout.PathVertexes = new RaiseEventList<AbstractPathVertex>();
                                _cutout.PathVertexes.AddRange(tempV);
                                // A cutout is linked to at most one parent: the first item of type
                                // Polygon whose clearance outline it hits.
                                foreach (var data in _datas)
                                {
                                    if (data.ItemType == PCBItemType.Polygon && item.Vectors.IsHit(data.GetClearanceVectors(data.SharedLayer)))
                                    {
                                        _cutout.ParentData = data;
                                        data.SharedInnerObjects.Add(_cutout);
                                        break;
                                    }
                                }
                                // The cutout is returned at top level whether or not a parent
                                // polygon was found.
                                _datas.Add(_cutout);
                            }
                        }
                    }
                }
            }
            return _datas;
        }
    }
}
