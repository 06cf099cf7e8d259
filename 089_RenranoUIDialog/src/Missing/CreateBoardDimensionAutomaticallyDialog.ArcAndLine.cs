using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The combined arc-and-line dimensions of the automatic board dimension dialog (in no file of the first commit;
    /// written from their callers in _create_dimensions_from_vectors): a straight edge next to an arc also gets one
    /// dimension over the edge and its arc neighbours, measured along the edge's direction and placed on the edge
    /// dimension's line.
    /// </summary>
    public partial class CreateBoardDimensionAutomaticallyDialog
    {
        /// <summary>
        /// Horizontal dimension from the smallest to the largest X of the horizontal edge and the ends of its arc
        /// neighbours, at (pointX, pointY).
        /// </summary>
        private FreeDimension _compute_arc_and_line_dim_hor(AbstractVector current, AbstractVector previous, AbstractVector next, long pointX, long pointY)
        {
            long min = System.Math.Min(current.SharedStartPointX, current.SharedEndPointX);
            long max = System.Math.Max(current.SharedStartPointX, current.SharedEndPointX);
            foreach (var v in new[] { previous, next })
            {
                if (!(v is VectorArc)) { continue; }
                min = System.Math.Min(min, System.Math.Min(v.SharedStartPointX, v.SharedEndPointX));
                max = System.Math.Max(max, System.Math.Max(v.SharedStartPointX, v.SharedEndPointX));
            }

            var dimension = _create_free_dimension_from_vector(current, DimensionArrowAlignType.Inner);
            dimension.SharedLengthDimensionType = LengthDimensionType.Horizontal;
            dimension.SharedStartPointX = min;
            dimension.SharedEndPointX = max;
            dimension.SharedPointX = pointX;
            dimension.SharedPointY = pointY;
            return dimension;
        }

        /// <summary>
        /// Vertical dimension from the smallest to the largest Y of the vertical edge and the ends of its arc
        /// neighbours, at (pointX, pointY).
        /// </summary>
        private FreeDimension _compute_arc_and_line_dim_ver(AbstractVector current, AbstractVector previous, AbstractVector next, long pointX, long pointY)
        {
            long min = System.Math.Min(current.SharedStartPointY, current.SharedEndPointY);
            long max = System.Math.Max(current.SharedStartPointY, current.SharedEndPointY);
            foreach (var v in new[] { previous, next })
            {
                if (!(v is VectorArc)) { continue; }
                min = System.Math.Min(min, System.Math.Min(v.SharedStartPointY, v.SharedEndPointY));
                max = System.Math.Max(max, System.Math.Max(v.SharedStartPointY, v.SharedEndPointY));
            }

            var dimension = _create_free_dimension_from_vector(current, DimensionArrowAlignType.Inner);
            dimension.SharedLengthDimensionType = LengthDimensionType.Vertical;
            dimension.SharedStartPointY = min;
            dimension.SharedEndPointY = max;
            dimension.SharedPointX = pointX;
            dimension.SharedPointY = pointY;
            return dimension;
        }
    }
}
