/*
 * Snaps a point onto the nearest spot of a wire polyline. Only segments whose direction is one of
 * the four ToRight, ToLeft, ToTop and ToBottom types are used: the point is clamped onto each such
 * segment and the closest result is kept. A lastIndex inside the list limits the search to the
 * segment that starts at that index.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Data;
using System.Collections.Generic;
using System.Windows;
using Math = Renrano.Utility.Math;


sealed class WirePointFinder
{
    private static WirePointFinder _instant;

    private WirePointFinder()
    {

    }

    public static WirePointFinder GetInstance()
    {
        if( _instant == null )
        {
            _instant = new WirePointFinder();
        }
        return _instant;
    }

    public PointL FindNearestPoint( List<PointL> points, PointL epsilonPoint, int lastIndex )
    {
        double circleSize = 0;

        // Stays true until the first accepted segment, so that segment always sets circleSize and
        // result.
        bool decided = true;

        PointL result = new PointL();

        // Records whether any segment was accepted; if none was, the first point of the processed
        // list is returned.
        bool flag = false;
        if ( points.Count == 0 )
        {
            return result;
        }

        points = Math.BondPoint( points, true, 0 );

        for ( int i = 0; i < points.Count - 1; i++ )
        {
            int j = i + 1;
            PointL first = points[i];
            PointL second = points[j];

            if( first.Equals( second ) == true )
            {
                continue;
            }

            // With 4 points and lastIndex 1, only segment 1-2 is checked. With lastIndex 3, Count
            // > lastIndex + 1 fails, so all segments are checked.
            if( points.Count > ( lastIndex + 1 ) && i != lastIndex )
            {
                continue;
            }

            VectorType thisVecType = VectorHelper.Instance.ToVectorType( Math.Instance.GetAngleOfRightAngledTriangle( first.X, first.Y, second.X, second.Y ) );

            long tarX = epsilonPoint.X;
            long tarY = epsilonPoint.Y;

            switch( thisVecType.ToBitType() )
            {
                case VectorType.BitType.ToRight:
                    tarX = Clamp(tarX, first.X, second.X);
                    tarY = first.Y;
                    break;
                case VectorType.BitType.ToLeft:
                    tarX = Clamp(tarX, first.X, second.X);
                    tarY = first.Y;
                    break;
                case VectorType.BitType.ToTop:
                    tarY = Clamp(tarY, first.Y, second.Y);
                    tarX = first.X;
                    break;
                case VectorType.BitType.ToBottom:
                    tarY = Clamp(tarY, first.Y, second.Y);
                    tarX = first.X;
                    break;
                // Segments of any other direction are skipped and do not set flag.
                default:
                    continue;
            }
            flag = true;
            long currCircle = Math.Instance.Diagonal( tarX, tarY, epsilonPoint.X, epsilonPoint.Y, true );

            // The strict less-than keeps the earlier segment on a tie.
            if( decided == true || currCircle < circleSize )
            {
                circleSize = currCircle;
                result = new PointL( tarX, tarY );
                decided = false; //とりあえず初回はtrueにしておくため
            }
        }
        if( flag == true )
            return result;
        else
            return points[0];
    }

    /// <summary>
    /// Orders the bounds first, so Clamp(12, 10, 2) gives 10 and Clamp(5, 10, 2) gives 5.
    /// </summary>
    private long Clamp(long n, long dx, long dy)
    {
        long _min = dx;
        long _max = dy;

        if (_min > _max)
        {
            _max = dx;
            _min = dy;
        }

        if (n < _min) return _min;
        if (n > _max) return _max;
        return n;
    }
}
