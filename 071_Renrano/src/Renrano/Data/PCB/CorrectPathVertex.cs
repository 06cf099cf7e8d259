/*
 * Re-runs outline correction on path-vertex outlines that callers add one pair at a time, each
 * pair being an outer outline with its cutouts. GetCorrectedPathVertexsList turns every outline
 * and cutout into Silk data through a Polygon and splits and joins it with a SplitRunner using the
 * configured tolerance, split angle and arc option. It then rebuilds one VectorsSet per pair and
 * converts that set back to path vertices. Output order follows the order of AddPathvertexs calls,
 * with one entry per added pair.
 */
using Renrano.Utility;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class CorrectPathVertex : IDisposable
    {
        /// <summary>
        /// Accumulates across AddPathvertexs calls. GetCorrectedPathVertexsList reads it without
        /// clearing it, so a second call reprocesses every pair.
        /// </summary>
        private List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>> _path_set_list;

        private bool _is_arc_2_segments;
        //0.001mm
        private long _tolerance = 1_000_000L;
        //角度の綺麗さの基準(以下の角度で繋がれた時，角度をそろえる)
        private double _split_angle = 15;

        public CorrectPathVertex()
        {
            _path_set_list = new List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>>();
            _is_arc_2_segments = false;
            _tolerance = 1_000_000L;
            _split_angle = 15;
        }

        public void AddPathvertexs(Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> path_set) => _path_set_list.Add(path_set);
        #region set function
        public void SetIsArc2Segments(bool value) => _is_arc_2_segments = value;
        public void SetTolerance(long value) => _tolerance = value;
        public void SetSplitAngle(double value) => _split_angle = value;
        #endregion
        /// <summary>
        /// 補正されたPathVertexを取得する
        /// 元の輪郭点座標を、過剰に変更しない
        /// </summary>
        public List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>> GetCorrectedPathVertexsList()
        {
            var source_list = _path_set_list;
            var vectors_list = ToVectorsSet(source_list);
            var path_list = new List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>>();
            foreach (var vectors_set in vectors_list)
            {
                var pathvertexs = ToPathVertex(vectors_set);
                path_list.Add(pathvertexs);
            }

            return path_list;
        }

        #region Inside function
        /// <summary>
        /// Vectors形式であらわす
        /// </summary>
        private List<VectorsSet> ToVectorsSet(List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>> source_list)
        {
            List<VectorsSet> vectors_list = new List<VectorsSet>();
            foreach (var source in source_list)
            {
                // Keeps only the first outline built from the outer vertices.
                var vectors_set = ToVectors(((Pair<List<AbstractPathVertex>>)source).Type1).BuildOutlineWithCutouts().Item1;

                // Each cutout is rebuilt the same way as the outline, and the first outline of
                // each rebuilt cutout is appended to Type2 of the outline's set.
                foreach (var cutout_source in source.Type2)
                {
                    var cutout_vecs = ToVectors(cutout_source).BuildOutlineWithCutouts().Item1;
                    vectors_set.Type2.Add(((Pair<Vectors>)cutout_vecs).Type1);
                }

                vectors_list.Add(vectors_set);
            }
            return vectors_list;
        }

        /// <summary>
        /// 輪郭線をGetOutlinesかするときに使う
        /// </summary>
        private PcbOutlineBuilder ToVectors(List<AbstractPathVertex> outlines)
        {
            var tolerance = _tolerance;
            var angle = UnitConverterD.Degree2Du(_split_angle);
            // No grid is passed and the original-point option is off, unlike the board corrector.
            // The tolerance here defaults to 1_000_000, a tenth of the board corrector's default.
            var vectors_splitter = new SplitRunner(_is_arc_2_segments, tolerance, angle, false, null);
            var source_datas = ToDatas(outlines);
            return vectors_splitter.SplitByAltPlanner(source_datas);
        }

        /// <summary>
        /// PathVertex 形式であらわす
        /// </summary>
        /// <param name="vectors_set"></param>
        private Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> ToPathVertex(VectorsSet vectors_set)
        {
            // A null outline yields an empty vertex list instead of an exception.
            List<AbstractPathVertex> toolarray = vectors_set.Outlines?.ToPathVertex(true) ?? new List<AbstractPathVertex>();

            var cutoutcount = vectors_set.Cutouts.Count;
            List<List<AbstractPathVertex>> cutoutpolysincloser = new List<List<AbstractPathVertex>>();

            for (int i = 0; i < cutoutcount; i++)//抜きの数
            {
                // Open cutouts are dropped, so the cutout list can be shorter than Cutouts.
                if (vectors_set.Cutouts[i].IsClosing())
                {
                    cutoutpolysincloser.Add(vectors_set.Cutouts[i].ToPathVertex(true));
                }
            }

            return new Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>(toolarray, cutoutpolysincloser);
        }

        private IEnumerable<AbstractData> ToDatas(List<AbstractPathVertex> outline_list)
        {
            Polygon polygon = new Polygon();
            polygon.SharedPathVertexes.AddRange(outline_list);
            // Each clearance vector of the polygon becomes one data object on "Silk", which is the
            // input SplitRunner then works on.
            return polygon.GetClearanceVectors().Select(a => a.ToData(0L, 1, "Silk"));
        }
        #endregion

        void IDisposable.Dispose()
        {
        }
    }
}
