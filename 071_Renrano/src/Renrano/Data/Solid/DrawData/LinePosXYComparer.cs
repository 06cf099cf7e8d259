/*
 * Orders points by their distance from one reference point, nearest first, for use as an
 * IComparer<float[]> when sorting. A single shared instance is handed out, and the reference point
 * is a static field replaced on every GetInstance call, so a comparer obtained earlier sorts by
 * whichever point was set last.
 */
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    public class LinePosXYComparer : IComparer<float[]>
    {
        static LinePosXYComparer _instance;
        static float[] fixpos;

        LinePosXYComparer() { }

        public static LinePosXYComparer GetInstance(float[] pos)
        {
            if (_instance == null)
            {
                _instance = new LinePosXYComparer();
            }

            // The caller's array reference is stored rather than copied, so changing that array
            // later changes the ordering.
            fixpos = pos;

            return _instance;
        }

        int IComparer<float[]>.Compare(float[] a,float[] b)
        {
            return CompareDistance(a, b);
        }

        int CompareDistance(float[] a, float[] b)
        {
            double dista = MathUtil.GetDistance(fixpos, a);
            double distb = MathUtil.GetDistance(fixpos, b);

            // Equal distances give 0. For example, with a 1 unit from the reference point and b 2
            // units away, the result is -1 and a sorts first.
            if(dista == distb)
            {
                return 0;
            }

            if(dista < distb)
            {
                return -1;
            }
            return 1;
        }


    }
}
