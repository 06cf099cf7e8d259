/*
 * Supplies two comparers, each reached through a lazily created single instance: one orders
 * integers ascending, the other orders vectors by kind so lines come before arcs.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Solid.DrawData
{
    public class IntComparer : System.Collections.Generic.IComparer<int>
    {
        /// <summary>
        /// Created on the first read of Instance and reused by every later read.
        /// </summary>
        private static IntComparer _instance;
        private IntComparer() { }
        public static IntComparer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new IntComparer();
                }

                return _instance;
            }
        }
        /// <summary>
        /// Explicit implementation, so Compare is only reachable through the IComparer&lt;int&gt;
        /// interface, for example when passed to a sort.
        /// </summary>
        int System.Collections.Generic.IComparer<int>.Compare(int a, int b)
        {
            if (a < b)
            {
                return -1;
            }
            if (a == b)
            {
                return 0;
            }
            return 1;
        }
    }

    public class VectorComparer : System.Collections.Generic.IComparer<AbstractVector>
    {
        private static VectorComparer _instance;
        private VectorComparer() { }
        public static VectorComparer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new VectorComparer();
                }

                return _instance;
            }
        }
        /// <summary>
        /// Orders by kind only: line against arc gives -1, arc against line gives 1, and two of the
        /// same kind give 0.
        /// </summary>
        int System.Collections.Generic.IComparer<AbstractVector>.Compare(AbstractVector a, AbstractVector b)
        {
            if(a is VectorLine)
            {
                if(b is VectorLine)
                {
                    return 0;
                }
                else if (b is VectorArc)
                {
                    return -1;
                }
            }
            else if(a is VectorArc)
            {
                if (b is VectorArc)
                {
                    return 0;
                }
                else if (b is VectorLine)
                {
                    return 1;
                }
            }
            
            // Any pair not matched above, such as a vector that is neither line nor arc, compares
            // as greater.
            return 1;
        }
    }
}
