/*
 * Holds two endpoints as separate long coordinates and lazily computes the straight-line distance
 * between them. The Set overloads, whether they take a PointL or raw coordinates, write through
 * the four coordinate properties. Those setters mark the cached length stale only when a value
 * actually changes, so Length recomputes on its next read and otherwise returns the stored value.
 */
namespace System.Drawing
{
    /// <summary>
    /// 距離Classです
    /// </summary>
    public class DistanceL
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DistanceL() { }

        /// <summary>
        /// 開始点の設定
        /// </summary>
        /// <param name="pt"></param>
        public void SetStartPoint(PointL pt)
        {
            // Assigns through the properties rather than the backing fields, so the cached Length
            // is invalidated when either coordinate differs from its current value.
            StartPointX = pt.X;
            StartPointY = pt.Y;
        }

        /// <summary>
        /// 終点の設定
        /// </summary>
        /// <param name="pt"></param>
        public void SetEndPoint(PointL pt)
        {
            EndPointX = pt.X;
            EndPointY = pt.Y;
        }

        /// <summary>
        /// 開始点の設定
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void SetStartPoint(long x, long y)
        {
            // Same path as the PointL overload: going through the setters is what keeps Length in
            // step with the new start point.
            StartPointX = x;
            StartPointY = y;
        }

        /// <summary>
        /// 終点の設定
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void SetEndPoint(long x, long y)
        {
            EndPointX = x;
            EndPointY = y;
        }

        /// <summary>
        /// 開始点を取得
        /// </summary>
        /// <returns></returns>
        public PointL GetStartPoint() => new PointL(StartPointX, StartPointY);

        /// <summary>
        /// 終点を取得
        /// </summary>
        /// <returns></returns>
        public PointL GetEndPoint() => new PointL(EndPointX, EndPointY);

        #region "プロパティ"

        /// <summary>
        /// 始点から終点までの距離
        /// </summary>
        public long Length
        {
            get
            {
                // Recomputes only after a coordinate has changed; repeated reads with unchanged
                // endpoints skip the square root entirely.
                if (needsLengthCalc)
                {
                    needsLengthCalc = false;
                    // Widening to decimal keeps the squared differences exact: start (0,0) and end
                    // (3,4) give 9 + 16 = 25 and a Length of 5. Decimal arithmetic throws
                    // OverflowException once the summed squares pass about 7.9e28, so it limits
                    // how far apart the points can be.
                    var x1 = (decimal)StartPointX;
                    var y1 = (decimal)StartPointY;
                    var x2 = (decimal)EndPointX;
                    var y2 = (decimal)EndPointY;
                    // The cast to long drops any fractional part, so points (0,0) and (1,1) give a
                    // Length of 1, not 1.414.
                    length = (long)Renrano.Utility.Calc.DecimalMath.Sqrt(((x1 - x2) * (x1 - x2)) + ((y1 - y2) * (y1 - y2)));
                }
                return length;
            }
        }

        /// <summary>
        /// Raised by any coordinate setter that changes a value and cleared by Length before it
        /// recomputes. Its default of false is correct only because a new instance starts with all
        /// four coordinates and length at zero.
        /// </summary>
        bool needsLengthCalc;

        /// <summary>
        /// Last computed distance, stale while needsLengthCalc is true, so it is read only through
        /// Length.
        /// </summary>
        long length;

        long startPointX;

        /// <summary>
        /// 開始点X
        /// </summary>
        public long StartPointX
        {
            get
            {
                return startPointX;
            }
            set
            {
                // Assigning the value already held returns early and leaves the cached Length
                // valid; the other three setters follow the same rule.
                if (startPointX == value)
                    return;
                startPointX = value;
                needsLengthCalc = true;
            }
        }

        long startPointY;

        /// <summary>
        /// 開始点Y
        /// </summary>
        public long StartPointY
        {
            get
            {
                return startPointY;
            }
            set
            {
                if (startPointY == value)
                    return;
                startPointY = value;
                needsLengthCalc = true;
            }
        }

        long endPointX;

        /// <summary>
        /// 終点X
        /// </summary>
        public long EndPointX
        {
            get
            {
                return endPointX;
            }
            set
            {
                if (endPointX == value)
                    return;
                endPointX = value;
                needsLengthCalc = true;
            }
        }

        long endPointY;

        /// <summary>
        /// 終点Y
        /// </summary>
        public long EndPointY
        {
            get
            {
                return endPointY;
            }
            set
            {
                if (endPointY == value)
                    return;
                endPointY = value;
                needsLengthCalc = true;
            }
        }
        #endregion
    }
}
