/*
 * Sorts BoardLine values by ascending OrderNo through one shared comparer that is created on first
 * access to Instance.
 */
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    public class BoardLineComparer : IComparer<BoardLine>
    {
        private static BoardLineComparer _instance;

        private BoardLineComparer() { }

        public static BoardLineComparer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BoardLineComparer();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Explicit implementation, so Compare is reachable only through an
        /// IComparer&lt;BoardLine&gt; reference, such as when passed to a sort. For example,
        /// OrderNo 3 against 5 returns -1, so the line numbered 3 sorts first.
        /// </summary>
        int IComparer<BoardLine>.Compare(BoardLine a, BoardLine b)
        {
            if (a.OrderNo == b.OrderNo)
            {
                return 0;
            }
            else
            {
                if (a.OrderNo < b.OrderNo)
                {
                    return -1;
                }
                else if (a.OrderNo > b.OrderNo)
                {
                    return 1;
                }
            }

            return 0;
        }
    }
}
