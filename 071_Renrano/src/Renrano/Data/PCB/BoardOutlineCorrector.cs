/*
 * Builds closed board outlines and cutouts from the Line, Arc, Rectangle and Circle objects
 * returned for layer 0 and "Board". Each public getter gathers those objects and passes them
 * through a SplitRunner configured from this corrector's arc flag, tolerance, split angle,
 * original-point flag and current grid. It then asks the resulting PcbOutlineBuilder for either
 * one outline with cutouts or every closed outline. Results come back either as VectorsSet or
 * converted to path vertices, keeping only closing cutouts. The setters must run before a getter
 * for their values to apply.
 */
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class BoardOutlineCorrector : IDisposable
    {
        /// <summary>
        /// Shared layer types whose objects feed the fallback outline in
        /// CreateBoardOutlineOnAssemblyOutlines. The array is public and settable, so callers can
        /// change which layers the fallback uses.
        /// </summary>
        public string[] DefaultOutlineSourceLayers { get; set; } = new string[] { "Assembly",
                                                                                  "Silk",
                                                                                  "Electric",
                                                                                  "PadStack",
                                                                                  "Panel" };
        //0.01mm
        private long _board_tolerance = 10_000_000L;
        /// <summary>
        /// Held in degrees and converted with UnitConverterD.Degree2Du before it reaches
        /// SplitRunner.
        /// </summary>
        private double _split_angle = 5;
        /// <summary>
        /// When true, GetPanelCorrectedStuff uses a tolerance of 0 instead of _board_tolerance, so
        /// endpoints must coincide exactly.
        /// </summary>
        private bool _is_real;

        private bool _is_arc_2_segments;
        /// <summary>
        /// Passed straight to SplitRunner as its original-point argument.
        /// </summary>
        private bool _is_original_point;
        private readonly PCBObjects _data_manager;
        private readonly PCBEnvironment _environment;

        public BoardOutlineCorrector(PCBObjects data_manager, PCBEnvironment environment)
        {
            _is_real = false;
            _is_arc_2_segments = false;
            _board_tolerance = 10_000_000L;
            _split_angle = 5;
            _is_original_point = false;
            _data_manager = data_manager;
            _environment = environment;
        }

        public void SetIsReal(bool value) => _is_real = value;

        public void SetIsArc2Segments(bool value) => _is_arc_2_segments = value;

        /// <summary>
        /// true: 元の輪郭座標を、過剰に変更しない
        /// </summary>
        public void SetIsOriginalPoint(bool value) => _is_original_point = value;

        #region Public Function
        /// <summary>
        /// 単基板の輪郭を取得する
        /// </summary>
        public Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> GetClosedBoardOutLineAsPathVertex()
        {
            // Only the first outline from BuildOutlineWithCutouts is used. Its cutouts are
            // returned even when the fallback below replaces the outline.
            var outlines = GetUsingSourceLayersData();
            var outline_vectorsset = ToClosedOutline(outlines);
            var (outline_array, cutout_arrays) = PathVertexConvert(outline_vectorsset);

            if (outline_array.IsEmpty())
            {
                // Fallback: when the board layer yields no outline vertices, a maximal area built
                // over the default source layers becomes the outline. The board-layer cutouts are
                // returned unchanged.
                outline_array = CreateBoardOutlineOnAssemblyOutlines();
            }

            return new Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>(outline_array, cutout_arrays);
        }

        /// <summary>
        /// 全てのクローズされた輪郭を取得する
        /// </summary>
        public List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>> GetAllClosedBoardOutLineAsPathVertex()
        {
            var toolparas = new List<Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>>();
            var outlines = GetUsingSourceLayersData();
            var outline_vectorsset = ToAllClosedOutlines(outlines);
            foreach (var outline_vectors in outline_vectorsset)
            {
                var (outline_array, cutout_arrays) = PathVertexConvert(outline_vectors);
                // Sets whose outline converts to no vertices are dropped, so the result can hold
                // fewer entries than outlines found, or none.
                if (!outline_array.IsEmpty())
                {
                    toolparas.Add(new Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>>(outline_array, cutout_arrays));
                }
            }

            return toolparas;
        }

        /// <summary>
        /// 単基板の輪郭線を取得する
        /// </summary>
        public VectorsSet GetClosedBoardOutLineAsVectors()
        {
            List<AbstractData> sources = GetUsingSourceLayersData().ToList();
            var outline_vectorsset = ToClosedOutline(sources);

            // A null Outlines means no closed outline was built, and an empty VectorsSet is
            // returned in its place.
            if (outline_vectorsset.Outlines == null)
            {
                return new VectorsSet();
            }

            return outline_vectorsset;
        }

        /// <summary>
        /// 全ての単基板の輪郭線を取得する
        /// </summary>
        public List<VectorsSet> GetAllClosedBoardOutLineAsVectors()
        {
            List<AbstractData> sources = GetUsingSourceLayersData().ToList();
            return ToAllClosedOutlines(sources);
        }
        #endregion
        /// <summary>
        /// Filters lazily, so each enumeration queries the data manager again. The vector getters
        /// materialize the result with ToList before using it.
        /// </summary>
        private IEnumerable<AbstractData> GetUsingSourceLayersData()
        {
            return _data_manager.Objects.GetLayerObjects(0, "Board").Where(a => a.ItemType.EqualsAny(Type.PCBItemType.Line,
                                                                                                   Type.PCBItemType.Arc,
                                                                                                   Type.PCBItemType.Rectangle,
                                                                                                   Type.PCBItemType.Circle));
        }

        #region CreateOutline
        /// <summary>
        /// AssemblyOutlinesから基板の輪郭を生成する
        /// </summary>
        private List<AbstractPathVertex> CreateBoardOutlineOnAssemblyOutlines()
        {
            var states = AbstractData.AreaStates.Shape;
            // Objects are selected only by shared layer type, with no item-type filter, unlike the
            // board-layer query.
            var assembly_outlines = _data_manager.Objects.Objects.Where(a => DefaultOutlineSourceLayers.Contains(a.SharedLayerType));
            var maximal_area_builder = new MaximalAreaBuilder();

            var procedure_states = AbstractData.AreaStates.Shape |
                                   AbstractData.AreaStates.Coordinate;

            foreach (var asl in assembly_outlines)
            {
                // The state flags are Shape masked by Shape|Coordinate, and each area is merged
                // into one maximal area.
                maximal_area_builder.AddArea(asl.GetArea(states & procedure_states));
            }
            var boardarea = maximal_area_builder.BuildClass();

            // Each point of the built area's outline becomes a LinePathVertex.
            var outline_vertexs = boardarea.GetOutlines().Select(a => new LinePathVertex(a.X, a.Y)).ToList<AbstractPathVertex>();

            return outline_vertexs;
        }
        #endregion
        #region ToPathVertex
        private List<VectorsSet> ToAllClosedOutlines(IEnumerable<AbstractData> sources)
        {
            return GetPanelCorrectedStuff(sources).CollectOutlinesWithHoles().Select(a => a.Item1).ToList();
        }

        /// <summary>
        /// 一枚の基板輪郭図形を取得する
        /// </summary>
        /// <param name="sources"></param>
        private VectorsSet ToClosedOutline(IEnumerable<AbstractData> sources)
        {
            return GetPanelCorrectedStuff(sources).BuildOutlineWithCutouts().Item1;
        }

        private (List<AbstractPathVertex>, List<List<AbstractPathVertex>>) PathVertexConvert(VectorsSet vectors_set)
        {
            List<AbstractPathVertex> toolarray = new List<AbstractPathVertex>();
            // Outlines can be null. The vertex list then stays empty, which triggers the fallback
            // in GetClosedBoardOutLineAsPathVertex.
            if (vectors_set.Outlines != null)
            {
                toolarray = vectors_set.Outlines.ToPathVertex(true);
            }

            var cutoutcount = vectors_set.Cutouts.Count;
            List<List<AbstractPathVertex>> cutoutpolysincloser = new List<List<AbstractPathVertex>>();

            for (int i = 0; i < cutoutcount; i++)
            {
                // Open cutouts are skipped, so the returned cutout list can be shorter than
                // Cutouts.
                if (vectors_set.Cutouts[i].IsClosing())
                {
                    cutoutpolysincloser.Add(vectors_set.Cutouts[i].ToPathVertex(true));
                }
            }

            return (toolarray, cutoutpolysincloser);
        }
        #endregion

        private PcbOutlineBuilder GetPanelCorrectedStuff(IEnumerable<AbstractData> sources)
        {
            // Real mode uses tolerance 0; otherwise the board tolerance applies. The grid is read
            // on every call, so a grid change takes effect on the next getter call.
            var tolerance = _is_real ? 0 : _board_tolerance;
            var split_angle = UnitConverterD.Degree2Du(_split_angle);
            var grid = _environment.GridSetting.CurrentGrid;
            var vectors_splitter = new SplitRunner(_is_arc_2_segments, tolerance, split_angle, _is_original_point, grid);
            return vectors_splitter.SplitByAltPlanner(sources);
        }

        /// <summary>
        /// Releases nothing; the empty Dispose only lets the corrector be used in a using block.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
