/*
 * Builds closed board outlines and cutouts from the line, arc, rectangle and circle objects on
 * board layer 0. The setters configure flags first, and every public method reads them when it
 * runs. Each method filters the objects (the current selection or the whole layer), passes them to
 * a PcbOutlineBuilder made by SplitRunner with the tolerance, split angle and current grid, and
 * returns the result as vector sets or as path-vertex lists. The single-outline path-vertex method
 * falls back to the shape area's outline points when no outline is built.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 補正した線分を管理するクラス
    /// </summary>
    public class CorrectBoardLine : IDisposable
    {
        #region Private

        private IPCBDataCoreInfo _core;
        private bool _is_real;
        private bool _is_selected;
        private bool _is_arc_2_segments;
        private bool _is_from_solid;
        private bool _is_original_point;
        /// <summary>
        /// Default tolerance passed to SplitRunner; create_converter replaces it with 0 when
        /// _is_real is set.
        /// </summary>
        private long _board_tolerance = 10000000;
        /// <summary>
        /// Split angle in degrees; create_converter converts it with Degree2Du before use.
        /// </summary>
        private double _split_angle = 5.0;

        #endregion
        #region Constructor

        /// <summary>
        /// Resets every flag to false and the tolerance and split angle to the same defaults as the
        /// field initializers.
        /// </summary>
        public CorrectBoardLine(IPCBDataCoreInfo core)
        {
            _core = core;
            _is_real = false;
            _is_selected = false;
            _is_arc_2_segments = false;
            _is_from_solid = false;
            _board_tolerance = 10000000;
            _split_angle = 5.0;
            _is_original_point = false;
        }

        #endregion
        #region Set Property

        /// <summary>
        /// The setters only store values; they affect the next public call because filtering and
        /// create_converter read the fields on each call.
        /// </summary>
        public void SetIsReal(bool value)
        {
            _is_real = value;
        }

        public void SetIsSelected(bool value)
        {
            _is_selected = value;
        }

        public void SetIsArc2Segments(bool value)
        {
            _is_arc_2_segments = value;
        }

        public void SetIsFromSolid(bool value)
        {
            _is_from_solid = value;
        }

        public void SetIsOriginalPoint(bool value)
        {
            _is_original_point = value;
        }

        #endregion
        #region Public

        /// <summary>
        /// 外形を補正したものを返す
        /// </summary>
        /// <returns></returns>
        public Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> GetClosedBoardOutLineAsPathVertex()
        {
            // The order matters: filter the objects, build one vector set, then turn its outline
            // and closed cutouts into path vertices.
            var data = filtering();
            var vector = convert(data);
            (var outline, var cutout) = pathvertex_converting(vector);
            // An empty outline, such as when the builder found no outline, is replaced by the
            // area's outline points, so callers still get a boundary.
            if (outline.IsEmpty()) outline = corner_getting();
            return new Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>(outline, cutout);
        }

        public List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>> GetAllClosedBoardOutLineAsPathVertex()
        {
            var pairs = new List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>>();

            var data = filtering();
            var vectors = all_convert(data);
            foreach (var vector in vectors)
            {
                (var outline, var cutout) = pathvertex_converting(vector);
                // Vector sets with an empty outline are dropped, so the result can hold fewer
                // pairs than all_convert returned.
                if (!outline.IsEmpty()) pairs.Add(new Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>(outline, cutout));
            }

            return pairs;
        }


        public VectorsSet GetClosedBoardOutLineAsVectors()
        {
            var datas = filtering().ToList();
            var vector = convert(datas);
            // A null Outlines is replaced by a new empty VectorsSet.
            if (vector.Outlines == null) return new VectorsSet();
            return vector;
        }

        public List<VectorsSet> GetAllClosedBoardOutLineAsVectors()
        {
            var datas = filtering().ToList();
            return all_convert(datas);
        }
        #endregion

        #region Private

        /// <summary>
        /// フィルタリング
        /// </summary>
        /// <returns></returns>
        private IEnumerable<AbstractData> filtering()
        {
            // In selection mode each object must report SharedLayer 0 and SharedLayerType "Board";
            // otherwise the layer lookup does that filtering. Both branches keep only Line, Arc,
            // Rectangle and Circle items, and the query stays lazy until it is enumerated.
            return _is_selected ?
                    _core.TempDataManager.SelectedObjects.Objects
                         .Where(a => a.SharedLayer == 0 && a.SharedLayerType == "Board")
                         .Where(a => a.ItemType.EqualsAny(PCBItemType.Line, PCBItemType.Arc, PCBItemType.Rectangle, PCBItemType.Circle)) :
                    _core.DataManager.Objects.GetLayerObjects(0, "Board")
                         .Where(a => a.ItemType.EqualsAny(PCBItemType.Line, PCBItemType.Arc, PCBItemType.Rectangle, PCBItemType.Circle));
        }

        /// <summary>
        /// エリアの四隅を外形に返す
        /// </summary>
        /// <returns></returns>
        private List<AbstractPathVertex> corner_getting()
        {
            // Each outline point of the shape area becomes a straight LinePathVertex, so the
            // fallback outline has no arcs.
            return _core.DataManager.Objects.GetArea(AbstractData.AreaStates.Shape)
                                            .GetOutlines()
                                            .Select(a => new LinePathVertex(a.X, a.Y))
                                            .ToList<AbstractPathVertex>();
        }

        /// <summary>
        /// ベクトルセットから、PathVertexに返還
        /// </summary>
        /// <param name="vectors"></param>
        /// <returns></returns>
        private (List<AbstractPathVertex>, List<List<AbstractPathVertex>>) pathvertex_converting(VectorsSet vectors)
        {
            var outlines = new List<AbstractPathVertex>();
            // When Outlines is null, the outline stays an empty list rather than null.
            if (vectors.Outlines != null) outlines = vectors.Outlines.ToPathVertex(true);

            var cutouts = new List<List<AbstractPathVertex>>();
            foreach (var cut in vectors.Cutouts)
            {
                // Cutouts that are not closed are discarded.
                if (cut.IsClosing()) cutouts.Add(cut.ToPathVertex(true));
            }

            return (outlines, cutouts);
        }

        private PcbOutlineBuilder create_converter(IEnumerable<AbstractData> objects)
        {
            var is_real = _is_real;
            var board_tolerance = _board_tolerance;
            // Real mode uses a tolerance of 0 instead of the default 10000000.
            if (is_real) board_tolerance = 0;
            // With the default of 5.0 degrees, the converted value is what SplitRunner receives.
            var split_radian = Renrano.Utility.Converter.UnitConverterD.Degree2Du(_split_angle);
            var grid = _core.Environment.GridSetting.CurrentGrid;
            return new SplitRunner(_is_arc_2_segments, board_tolerance, split_radian, _is_original_point, grid).SplitByAltPlanner(objects);
        }

        /// <summary>
        /// ベクトル変換
        /// </summary>
        /// <param name="objects"></param>
        /// <returns></returns>
        private VectorsSet convert(IEnumerable<AbstractData> objects)
        {
            var converter = create_converter(objects);
            // Only the first element of the builder's tuple is used; the rest is discarded.
            return converter.BuildOutlineWithCutouts().Item1;
        }

        /// <summary>
        /// ベクトル変換
        /// </summary>
        /// <param name="objects"></param>
        /// <returns></returns>
        private List<VectorsSet> all_convert(IEnumerable<AbstractData> objects)
        {
            var converter = create_converter(objects);
            var items = converter.CollectOutlinesWithHoles();
            // Takes the first element of each collected item, giving one VectorsSet per outline.
            return items.Select(item => item.Item1).ToList();
        }

        #endregion

        #region IDisposable
        #region Method

        /// <summary>
        /// 解放処理
        /// </summary>
        void IDisposable.Dispose()
        {
            // Only the core reference is released; the flag fields are left as they are.
            _core = null;
        }

        #endregion
        #endregion
    }

}
