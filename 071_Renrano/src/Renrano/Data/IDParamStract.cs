/*
 * Pairs an integer ID with a long parameter and orders pairs by the parameter alone, so sorting a
 * collection of them ranks entries by Param.
 */
using Renrano.Type;

namespace Renrano.Data
{
    public struct IDParamStract : System.IComparable<IDParamStract>
    {
        private int _id;

        private long _param;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public long Param
        {
            get { return _param; }
            set { _param = value; }
        }

        public IDParamStract(int id, long param)
        {
            _id = id;
            _param = param;
        }

        /// <summary>
        /// ID is ignored here: (1, 5) against (2, 5) returns 0, and (1, 3) against (2, 5) returns
        /// -1.
        /// </summary>
        int System.IComparable<IDParamStract>.CompareTo(IDParamStract other)
        {
            if (Param < other.Param)
            {
                return -1;

            }
            else
            {
                if (Param == other.Param)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }
    }
}
