/*
 * Builds a two-dimensional side view of a circuit board from its assembly areas. Each area with
 * positive height becomes a bounding box, and the face of that box seen from ViewDirection is
 * returned as a rectangle, together with the four outline lines of every rectangle.
 * GetLinesAndRectangles drives the process: it first refreshes the board box and thickness from
 * the provider, then collects faces for layers 1 and 255, and finally adds the board's own face.
 * Layers 1 and 255 swap roles between the Yp/Xp and Ym/Xm directions. Faces of the second group
 * are shifted to the negative side, and the board face is placed at minus half the thickness.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using System.Linq;
using Renrano.Type;
using System.Drawing;
using Renrano.Data;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// PCB の側面図を作成するためのクラスです。
    /// </summary>
    public class PcbSideViewCreator
    {
        /// <summary>
        /// Holds every area supplied at construction; each call filters this array by layer, so the
        /// view reflects the array's contents at call time.
        /// </summary>
        private readonly AssemblyArea[] _assembly_areas;
        private readonly IBoardInfoProvider _board_info_provider;
        /// <summary>
        /// The board outline and thickness are cached by _update_pcb_board_info at the start of
        /// each GetLinesAndRectangles call, and the helpers read these fields rather than the
        /// provider.
        /// </summary>
        private RectangleLClass _board_box;
        private long _board_height;
        /// <summary>
        /// Defaults to Yp. The sort, offset and board-face helpers handle only Yp, Ym, Xp and Xm,
        /// and throw on any other direction when they are reached.
        /// </summary>
        private ViewDirection _view_direction = ViewDirection.Yp;

        public PcbSideViewCreator(IBoardInfoProvider board_info_provider, AssemblyArea[] assembly_areas)
        {
            _board_info_provider = board_info_provider ?? throw new ArgumentNullException(nameof(board_info_provider));
            _assembly_areas = assembly_areas ?? throw new ArgumentNullException(nameof(assembly_areas));
        }

        public ViewDirection ViewDirection
        {
            get => _view_direction;
            set => _view_direction = value;
        }

        /// <summary>
        /// Rectangles come back in order: the first layer's faces, then the second layer's faces,
        /// then the board. The list is filled here, so the lazy face queries run now, while the
        /// lines are produced lazily from that list on each enumeration. With no area on either
        /// layer, the board is left out and both sequences are empty.
        /// </summary>
        public (IEnumerable<Line>, IEnumerable<RectangleL>) GetLinesAndRectangles()
        {
            // This must run first because the face and offset helpers read _board_box and
            // _board_height.
            _update_pcb_board_info(_board_info_provider);
            List<RectangleL> rectangles = new List<RectangleL>();
            // 上側から順番に取得
            IEnumerable<RectangleL> faces = _get_top_lines_and_bounding_rectangles();
            rectangles.AddRange(faces);
            IEnumerable<RectangleL> inner_faces = _get_bottom_lines_and_bounding_rectangles();
            rectangles.AddRange(inner_faces);
            if (rectangles.Count != 0)
            {
                IEnumerable<RectangleL> board_faces = _get_board_bounding_rectangles();
                rectangles.AddRange(board_faces);
            }

            return (rectangles.SelectMany(rect => _face_2_line(rect)), rectangles);
        }

        private IEnumerable<Line> _face_2_line(RectangleL face)
        {
            // Four edges are traced corner to corner, each starting where the previous one ended,
            // so the outline is closed; every edge gets the same style arguments.
            yield return new Line(face.Left, face.Top, face.Right, face.Top, LineType.Solid, 1, -1, "#FF000000");
            yield return new Line(face.Right, face.Top, face.Right, face.Bottom, LineType.Solid, 1, -1, "#FF000000");
            yield return new Line(face.Right, face.Bottom, face.Left, face.Bottom, LineType.Solid, 1, -1, "#FF000000");
            yield return new Line(face.Left, face.Bottom, face.Left, face.Top, LineType.Solid, 1, -1, "#FF000000");
        }

        private AssemblyAreaBoundingBox _get_board_box()
        {
            // Pairs the cached board outline with the cached thickness, so the board goes through
            // the same GetFace projection as the areas.
            return new AssemblyAreaBoundingBox(
                (RectangleL)_board_box,
                _board_height
            );
        }

        private IEnumerable<RectangleL> _get_board_bounding_rectangles()
        {
            var board = _get_board_box();
            if (board == null)
            {
                yield break;
            }
            var face = board.GetFace(ViewDirection);
            {
                // The board face starts at minus half the thickness: a thickness of 16 gives Y (or
                // X for the X directions) of -8. Long division truncates, so a thickness of 15
                // gives -7.
                switch (ViewDirection)
                {
                    case ViewDirection.Yp:
                    case ViewDirection.Ym:
                        face.Y = -_board_height / 2;
                        break;
                    case ViewDirection.Xp:
                    case ViewDirection.Xm:
                        face.X = -_board_height / 2;
                        break;
                    default:
                        throw new ArgumentException("Argument was invalid.");
                }
            }
            yield return face;
        }

        private IEnumerable<RectangleL> _get_bottom_lines_and_bounding_rectangles()
        {
            // Yp and Xp take layer 255 here and layer 1 in the top helper; Ym and Xm reverse both,
            // so the two layers swap sides when the view is turned round.
            byte layer = 255;
            if (ViewDirection == ViewDirection.Ym || ViewDirection == ViewDirection.Xm)
            {
                layer = 1;
            }
            IEnumerable<AssemblyArea> areas = _target_layer_assembly_areas(layer);
            // Count() enumerates the deferred filter once, and _get_bounding_boxes enumerates it
            // again.
            if (areas.Count() == 0)
            {
                return new RectangleL[0];
            }
            IList<AssemblyAreaBoundingBox> boxes = _get_bounding_boxes(areas);
            _sort_boxes_by_view_direction(boxes);
            Func<RectangleL, RectangleL> selector = _get_bottom_selector();
            // This query is lazy: the selector runs when GetLinesAndRectangles copies the result
            // into its list.
            return boxes.Select(x => selector(x.GetFace(this.ViewDirection)));
        }

        private Func<RectangleL, RectangleL> _get_bottom_selector()
        {
            Func<RectangleL, RectangleL> selector;
            switch (ViewDirection)
            {
                case ViewDirection.Yp:
                case ViewDirection.Ym:
                    selector = (rectangle) =>
                    {
                        // Places the face below the board: with a face height of 3 and a board
                        // thickness of 10, Y = -3 - 5 = -8, so Y + Height = -5, the Y given to the
                        // board face.
                        rectangle.Y = -rectangle.Height - _board_height / 2;
                        return rectangle;
                    };
                    break;
                case ViewDirection.Xp:
                case ViewDirection.Xm:
                    selector = (rectangle) =>
                    {
                        // The same offset is applied along X for the X directions, using the face
                        // width instead of its height.
                        rectangle.X = -rectangle.Width - _board_height / 2;
                        return rectangle;
                    };
                    break;
                default:
                    throw new ArgumentException("Argument was invalid.");
            }
            return selector;
        }

        private AssemblyAreaBoundingBox _get_bounding_box(AssemblyArea assembly_area)
        {
            // Areas with zero or negative height have no side extent; returning null lets
            // _get_bounding_boxes drop them.
            if (assembly_area.Height <= 0)
            {
                return null;
            }
            RectangleLClass area = assembly_area.GetArea();
            // Builds a RectangleL from the area's outline, and the area's height becomes the box
            // height.
            return new AssemblyAreaBoundingBox(new RectangleL(area.X, area.Y, area.Width, area.Height), assembly_area.Height);
        }

        private IList<AssemblyAreaBoundingBox> _get_bounding_boxes(IEnumerable<AssemblyArea> assembly_areas)
        {
            var boxes = new List<AssemblyAreaBoundingBox>();
            foreach (AssemblyArea assembly_area in assembly_areas)
            {
                AssemblyAreaBoundingBox box = _get_bounding_box(assembly_area);
                if (box != null)
                {
                    boxes.Add(box);
                }
            }
            return boxes;
        }

        // 上側
        private IEnumerable<RectangleL> _get_top_lines_and_bounding_rectangles()
        {
            byte layer = 1;
            if (ViewDirection == ViewDirection.Ym || ViewDirection == ViewDirection.Xm)
            {
                layer = 255;
            }
            IEnumerable<AssemblyArea> areas = _target_layer_assembly_areas(layer);
            if (areas.Count() == 0)
            {
                return new RectangleL[0];
            }

            IList<AssemblyAreaBoundingBox> boxes = _get_bounding_boxes(areas);
            _sort_boxes_by_view_direction(boxes);

            // Faces from this layer are returned as GetFace gives them, without the offset the
            // other layer receives.
            return boxes.Select(x => x.GetFace(this.ViewDirection));
        }

        /// <summary>
        /// <see langword="boxes"/> のソートを行います。
        /// 基板側面から一番近い領域から順にソートを行います。
        /// </summary>
        /// <param name="boxes">ソートを行うリスト。</param>
        private void _sort_boxes_by_view_direction(IList<AssemblyAreaBoundingBox> boxes)
        {
            Func<AssemblyAreaBoundingBox, double> selector;
            Func<double, double, bool> expression;
            // The result is Yp sorted by descending Bottom, Ym by ascending Top, Xp by descending
            // Right and Xm by ascending Left.
            switch (this.ViewDirection)
            {
                case ViewDirection.Yp:
                    selector = (component) => component.BoundingRectangle.Bottom;
                    expression = (a, b) => a < b;
                    break;
                case ViewDirection.Ym:
                    selector = (component) => component.BoundingRectangle.Top;
                    expression = (a, b) => a > b;
                    break;
                case ViewDirection.Xp:
                    selector = (component) => component.BoundingRectangle.Right;
                    expression = (a, b) => a < b;
                    break;
                case ViewDirection.Xm:
                    selector = (component) => component.BoundingRectangle.Left;
                    expression = (a, b) => a > b;
                    break;
                default:
                    throw new NotImplementedException();
            }
            // An in-place bubble sort. For Yp with Bottoms 2, 7, 5, pass one swaps to 7, 2, 5 and
            // then to 7, 5, 2, and pass two finds no swap. Equal keys are never swapped, so ties
            // keep their input order.
            for (int i = 0; i < boxes.Count - 1; i++)
            {
                for (int j = 0; j < boxes.Count - 1 - i; j++)
                {
                    if (expression(selector(boxes[j]), selector(boxes[j + 1])))
                    {
                        (boxes[j], boxes[j + 1]) = (boxes[j + 1], boxes[j]);
                    }
                }
            }
        }

        private IEnumerable<AssemblyArea> _target_layer_assembly_areas(int layer)
        {
            // This is a deferred query, evaluated again each time the caller enumerates it.
            return _assembly_areas.Where(area => area.Layer == layer);
        }

        private void _update_pcb_board_info(IBoardInfoProvider board_info_provider)
        {
            // The provider is queried on every call, so board changes are picked up without
            // rebuilding this object.
            RectangleLClass board_box = board_info_provider.GetBoardArea(true, AbstractData.AreaStates.Board);
            // For Zp and Zm the box keeps its X and size but is moved to Y = -Height/2; for a
            // height of 100, Y becomes -50.
            if (this.ViewDirection == ViewDirection.Zp || this.ViewDirection == ViewDirection.Zm)
            {
                _board_box = new RectangleLClass(
                    (PointL)new PointLClass(board_box.X, -(board_box.Height / 2)),
                    board_box.Size
                );
            }
            else
            {
                _board_box = board_box;
            }
            // The thickness is stored for the offset helpers and for the board face.
            _board_height = board_info_provider.GetBoardHeight();
        }
    }
}
