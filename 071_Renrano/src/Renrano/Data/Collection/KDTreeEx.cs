/*
 * Builds a 2-D kd-tree over long-coordinate points and answers nearest-neighbour queries by
 * Euclidean distance. The constructor heap-sorts point indices by X and by Y, then
 * GenerateRecurrence splits them at the median into flat node arrays numbered in preorder,
 * alternating axes from X at the root. FindClosestPoint walks X-split and Y-split nodes through
 * two mutually recursive methods, narrowing the Bmin/Bmax bounding box on the way down and
 * restoring it on the way back. CheckLeaf updates the best candidate, and NeedToSearch uses that
 * candidate to prune far subtrees. All search state lives in fields, so searches on one instance
 * must not overlap.
 */
using System.Collections.Generic;
namespace Renrano.Data.Collection
{
    /// <summary>
    /// Nearest neighbor 2-dimmensional search with kd-tree
    /// </summary>
    public class KDTreeEx
    {
        /// <summary>
        /// Copies of each point's X and Y, indexed like points; the sorts and searches read these
        /// instead of the point objects.
        /// </summary>
        private long[] xs;
        private long[] ys;
        private PointLClass[] points;
        /// <summary>
        /// Node arrays indexed by preorder node number: split key, left and right child node, point
        /// index for leaves, and leaf flag.
        /// </summary>
        private long[] nodeKeys;
        private int[] nodeLIdx;
        private int[] nodeRIdx;
        private int[] nodepIdx;
        private bool[] nodeIsLeaf;
        /// <summary>
        /// Scratch flags marking which point indices went to the left half of the current split;
        /// each GenerateRecurrence call rewrites them for its own indices before reading them.
        /// </summary>
        private bool[] _containedLeftFlgs;
        /// <summary>
        /// Next free node number during construction.
        /// </summary>
        private int nodePtr;
        private int npoints;
        /// <summary>
        /// Best match so far: whether one exists, its squared Euclidean distance, and its point
        /// index.
        /// </summary>
        private bool foundPq;
        private double pqDistance;
        private int pqIndex;
        private long _searchX;
        private long _searchY;
        /// <summary>
        /// Twice the Manhattan distance of the best match, a cheap bound checked before computing
        /// squared distances.
        /// </summary>
        private long _nearestDxy2;
        private bool _setExceptPoints;
        private HashSet<PointLClass> _exceptPoints;
        /// <summary>
        /// The set is kept by reference, so later changes to it affect searches; CheckLeaf skips
        /// any point it contains.
        /// </summary>
        public void SetExceptPoints(HashSet<PointLClass> ps)
        {
            _setExceptPoints = true;
            _exceptPoints = ps;
        }
        public void ClearExceptPoints()
        {
            _setExceptPoints = false;
            _exceptPoints = null;
        }
        /// <summary>
        /// Heap sort of the first npoints entries of indices into ascending order of xs: builds a
        /// max-heap, then repeatedly swaps the root to the shrinking tail.
        /// </summary>
        private void DownHeap(int[] indices)
        {
            int count = npoints;
            // Init heap
            for (int i = (count - 2) >> 1; i >= 0; i--)
            {
                // Sift cp down from position i; the children of pos sit at 2pos+1 and 2pos+2.
                int cp = indices[i];
                int pos = i;
                int nextPos = (pos << 1) + 1;
                while (nextPos < count)
                {
                    // Get the pos of bigger one of childidxes
                    if (nextPos < count - 1 && xs[indices[nextPos]] < xs[indices[nextPos + 1]])
                        nextPos++;
                    if (xs[cp] >= xs[indices[nextPos]])
                        break;
                    indices[pos] = indices[nextPos];
                    pos = nextPos;
                    nextPos = (pos << 1) + 1;
                }
                indices[pos] = cp;
            }
            // Each pass moves the current maximum to indices[count] and sifts the former tail
            // element down from the root.
            while (count > 0)
            {
                // Toss max value to the tail of array.
                count--;
                int tos = 0;
                int tmp = indices[count];
                indices[count] = indices[0];
                int tPos = (tos << 1) + 1;
                while (tPos < count)
                {
                    if (tPos < count - 1 && xs[indices[tPos]] < xs[indices[tPos + 1]])
                        tPos++;
                    if (xs[tmp] >= xs[indices[tPos]])
                        break;
                    indices[tos] = indices[tPos];
                    tos = tPos;
                    tPos = (tos << 1) + 1;
                }
                indices[tos] = tmp;
            }
        }
        /// <summary>
        /// Same heap sort as DownHeap, ordered by ys.
        /// </summary>
        private void DownHeap2(int[] indices)
        {
            int count = npoints;
            for (int i = (count - 2) >> 1; i >= 0; i--)
            {
                int cp = indices[i];
                int pos = i;
                int nextPos = (pos << 1) + 1;
                while (nextPos < count)
                {
                    if (nextPos < count - 1 && ys[indices[nextPos]] < ys[indices[nextPos + 1]])
                        nextPos++;
                    if (ys[cp] >= ys[indices[nextPos]])
                        break;
                    indices[pos] = indices[nextPos];
                    pos = nextPos;
                    nextPos = (pos << 1) + 1;
                }
                indices[pos] = cp;
            }
            while (count > 0)
            {
                count--;
                int tos = 0;
                int tmp = indices[count];
                indices[count] = indices[0];
                int tPos = (tos << 1) + 1;
                while (tPos < count)
                {
                    if (tPos < count - 1 && ys[indices[tPos]] < ys[indices[tPos + 1]])
                        tPos++;
                    if (ys[tmp] >= ys[indices[tPos]])
                        break;
                    indices[tos] = indices[tPos];
                    tos = tPos;
                    tPos = (tos << 1) + 1;
                }
                indices[tos] = tmp;
            }
        }
        /// <summary>
        /// Bounds of the cell being searched; they start as the whole plane and are narrowed to
        /// each node's key on descent.
        /// </summary>
        private long BminX = -long.MaxValue;
        private long BminY = -long.MaxValue;
        private long BmaxX = long.MaxValue;
        private long BmaxY = long.MaxValue;
        /// <summary>
        /// KDTreeEx constractor
        /// </summary>
        /// <param name="points">Graph source points</param>
        public KDTreeEx(PointLClass[] points)
        {
            // With no points the arrays stay null, so the searches require at least one point.
            if (points.Length == 0) return;
            npoints = points.Length;
            // A binary tree whose internal nodes all have two children has 2n-1 nodes for n
            // leaves; e.g. 5 points need 9 slots.
            int n = (npoints << 1) - 1;
            nodeKeys = new long[n];
            nodeLIdx = new int[n];
            nodeRIdx = new int[n];
            nodepIdx = new int[n];
            nodeIsLeaf = new bool[n];
            this.points = points;
            xs = new long[npoints + 1];
            ys = new long[npoints + 1];
            int[] xsIndices = new int[npoints];
            int[] ysIndices = new int[npoints];
            for (int i = 0; i < npoints; i++)
            {
                xs[i] = points[i].X;
                ys[i] = points[i].Y;
                xsIndices[i] = ysIndices[i] = i;
            }
            // After these sorts xsIndices lists points by ascending X and ysIndices by ascending
            // Y.
            DownHeap(xsIndices);
            DownHeap2(ysIndices);
            _containedLeftFlgs = new bool[npoints];
            //
            // Construct the tree that is managed by arrays.
            //
            if (points.Length == 1)
            {
                // One point: node 0 is both the root and a leaf.
                nodepIdx[nodePtr] = 0;
                nodeIsLeaf[nodePtr] = true;
            }
            else
            {
                // The root splits on X (xOrY false).
                GenerateRecurrence(xsIndices, ysIndices, false);
            }
        }
        /// <summary>
        /// Builds the subtree for one point set and returns its node number. xsIndices is the set
        /// sorted along this node's split axis and ysIndices the same set sorted along the other
        /// axis; xOrY true means splitting on Y. Needs at least two indices.
        /// </summary>
        private int GenerateRecurrence(int[] xsIndices, int[] ysIndices, bool xOrY)
        {
            // The left half gets the ceiling of half: 5 indices give 3 left and 2 right, 4 give 2
            // and 2, so the right half is never empty.
            int size = (xsIndices.Length & 1) == 1 ? (xsIndices.Length >> 1) + 1 : xsIndices.Length >> 1;
            int[] lh = new int[size];
            int[] rh = new int[xsIndices.Length - size];
            int[] nysIndices = new int[size];
            int[] nxyIndices = new int[rh.Length];
            int ptr = 0;
            int wptr = 0;
            int rptr = 0;
            for (; ptr < size; ptr++)
            {
                int idx = xsIndices[ptr];
                lh[ptr] = idx;
                _containedLeftFlgs[idx] = true;
            }
            for (; ptr < xsIndices.Length; ptr++)
            {
                int idx = xsIndices[ptr];
                rh[rptr++] = idx;
                _containedLeftFlgs[idx] = false;
            }
            rptr = 0;
            // Partitioning the other-axis order by the left flags keeps each half sorted along
            // that axis without sorting again.
            foreach (int indice in ysIndices)
            {
                if(_containedLeftFlgs[indice])
                {
                    nysIndices[wptr++] = indice;
                } else
                {
                    nxyIndices[rptr++] = indice;
                }
            }
            
            // The median at (len-1)/2 is the last left-half entry (index 2 of 5, 1 of 4), so the
            // key is the largest split coordinate on the left and every left point is at or below
            // it.
            int ans = xsIndices[(xsIndices.Length - 1) >> 1];
            // Node numbers are handed out in preorder, parent before its children.
            int nen = nodePtr++;
            if (xOrY)
                nodeKeys[nen] = ys[ans];
            else
                nodeKeys[nen] = xs[ans];
            // One point becomes a leaf; two get a node split on the other axis with the lower
            // one's coordinate as key; more recurse with the axes swapped.
            switch (lh.Length)
            {
                case 1:
                    nodeLIdx[nen] = nodePtr;
                    nodepIdx[nodePtr] = lh[0];
                    nodeIsLeaf[nodePtr++] = true;
                    break;
                case 2:
                    nodeLIdx[nen] = nodePtr;
                    int nsen = nodePtr++;
                    // The child splits on the alternate axis; nysIndices is sorted along it, so
                    // element 0 is the lower and the key sends it left.
                    if (xOrY)
                        nodeKeys[nsen] = xs[nysIndices[0]];
                    else
                        nodeKeys[nsen] = ys[nysIndices[0]];
                    nodeLIdx[nsen] = nodePtr;
                    nodepIdx[nodePtr] = nysIndices[0];
                    nodeIsLeaf[nodePtr++] = true;
                    nodeRIdx[nsen] = nodePtr;
                    nodepIdx[nodePtr] = nysIndices[1];
                    nodeIsLeaf[nodePtr++] = true;
                    break;
                default:
                    // The left half sorted along the other axis becomes the child's split order,
                    // and lh, sorted along this axis, its secondary order.
                    nodeLIdx[nen] = GenerateRecurrence(nysIndices, lh, !xOrY);
                    break;
            }
            // The right half is handled like the left, using nxyIndices as its other-axis order.
            switch (rh.Length)
            {
                case 1:
                    nodeRIdx[nen] = nodePtr;
                    nodepIdx[nodePtr] = rh[0];
                    nodeIsLeaf[nodePtr++] = true;
                    break;
                case 2:
                    nodeRIdx[nen] = nodePtr;
                    int nsen = nodePtr++;
                    if (xOrY)
                        nodeKeys[nsen] = xs[nxyIndices[0]];
                    else
                        nodeKeys[nsen] = ys[nxyIndices[0]];
                    nodeLIdx[nsen] = nodePtr;
                    nodepIdx[nodePtr] = nxyIndices[0];
                    nodeIsLeaf[nodePtr++] = true;
                    nodeRIdx[nsen] = nodePtr;
                    nodepIdx[nodePtr] = nxyIndices[1];
                    nodeIsLeaf[nodePtr++] = true;
                    break;
                default:
                    nodeRIdx[nen] = GenerateRecurrence(nxyIndices, rh, !xOrY);
                    break;
            }
            return nen;
        }
        /// <summary>
        /// Find closest point.
        /// </summary>
        /// <param name="x">Search point x.</param>
        /// <param name="y">Search point y.</param>
        /// <returns>Closest point</returns>
        public PointL FindClosestPoint(long x, long y)
        {
            _searchX = x;
            _searchY = y;
            foundPq = false;
            // Starts at root node 0, which splits on X.
            FindClosestPoint0();
            return (PointL)points[pqIndex];
        }
        /// <summary>
        /// Find closest point. continue on not found closest point.
        /// </summary>
        /// <param name="x">Search point x.</param>
        /// <param name="y">Search point y.</param>
        /// <param name="foundP">Found point reference.</param>
        /// <returns>Wether or not found.</returns>
        public bool FindClosestPoint(long x, long y, out PointL foundP)
        {
            _searchX = x;
            _searchY = y;
            foundPq = false;
            FindClosestPoint0();
            // foundP is meaningful only when true is returned; otherwise pqIndex is left from an
            // earlier search or its initial zero.
            foundP = (PointL)points[pqIndex];
            return foundPq;
        }
        /// <summary>
        /// find closest point main logic on a node split by x.
        /// </summary>
        /// <param name="n">Initial node number.</param>
        private void FindClosestPoint0(int n = 0)
        {
            // Leaves can sit at any depth, so both search methods check for them.
            if (nodeIsLeaf[n])
            {
                CheckLeaf(n);
                return;
            }
            long _u;
            // The side holding the query is searched first so a close candidate is found early;
            // the saved bound is restored before the far side is considered.
            if (_searchX <= nodeKeys[n])
            {
                _u = BmaxX;
                BmaxX = nodeKeys[n];
                FindClosestPointY(nodeLIdx[n]);
                BmaxX = _u;
                _u = BminX;
                BminX = nodeKeys[n];
                // The far side's cell starts at the key; it is visited only if NeedToSearch finds
                // it could still hold a closer point.
                if (NeedToSearch())
                    FindClosestPointY(nodeRIdx[n]);
                BminX = _u;
            }
            else
            {
                _u = BminX;
                BminX = nodeKeys[n];
                FindClosestPointY(nodeRIdx[n]);
                BminX = _u;
                _u = BmaxX;
                BmaxX = nodeKeys[n];
                if (NeedToSearch())
                    FindClosestPointY(nodeLIdx[n]);
                BmaxX = _u;
            }
        }
        /// <summary>
        /// find closest point main logic on a node split by y.
        /// </summary>
        /// <param name="n">Node number.</param>
        private void FindClosestPointY(int n)
        {
            // Mirrors FindClosestPoint0 with Y bounds, handing children back to it so axes
            // alternate as they were built.
            if (nodeIsLeaf[n])
            {
                CheckLeaf(n);
                return;
            }
            long _u;
            if (_searchY <= nodeKeys[n])
            {
                _u = BmaxY;
                BmaxY = nodeKeys[n];
                FindClosestPoint0(nodeLIdx[n]);
                BmaxY = _u;
                _u = BminY;
                BminY = nodeKeys[n];
                if (NeedToSearch())
                    FindClosestPoint0(nodeRIdx[n]);
                BminY = _u;
            }
            else
            {
                _u = BminY;
                BminY = nodeKeys[n];
                FindClosestPoint0(nodeRIdx[n]);
                BminY = _u;
                _u = BmaxY;
                BmaxY = nodeKeys[n];
                if (NeedToSearch())
                    FindClosestPoint0(nodeLIdx[n]);
                BmaxY = _u;
            }
        }
        /// <summary>
        /// Whether or not the current bounds may contain a closer point.
        /// </summary>
        private bool NeedToSearch()
        {
            // Before any point is found nothing can be pruned, so the subtree is always searched.
            bool seFlg = true;
            if (foundPq)
            {
                // Signed distance from the query to the cell on each axis, zero when inside its
                // range; e.g. query X 10 with cell X range 15..20 gives dx -5.
                long dx = (_searchX < BminX) ? _searchX - BminX : (_searchX > BmaxX ? _searchX - BmaxX : 0);
                long dy = (_searchY < BminY) ? _searchY - BminY : (_searchY > BmaxY ? _searchY - BmaxY : 0);
                // Branch-free absolute values: for negative v, v>>63 is -1 and (v^-1)+1 equals -v.
                // A cell whose Manhattan distance reaches twice the best's is skipped at once;
                // otherwise squared distances decide.
                if (_nearestDxy2 > ((dx ^ (dx >> 63)) - (dx >> 63) + (dy ^ (dy >> 63)) - (dy >> 63)))
                {
                    // Squares are taken in double to avoid long overflow; dx² alone exceeding the
                    // best already rules the cell out, and the second test checks the full squared
                    // distance.
                    double adx = (double)dx * dx;
                    if (adx > pqDistance)
                        seFlg = false;
                    if (adx + (double)dy * dy > pqDistance)
                        seFlg = false;
                }
                else
                    seFlg = false;
            }
            return seFlg;
        }
        /// <summary>
        /// Check the point of a leaf node.
        /// </summary>
        /// <param name="n">Leaf node number.</param>
        private void CheckLeaf(int n)
        {
            // Excluded points are skipped before any distance is computed, so they never become
            // the best match.
            int idx = nodepIdx[n];
            if (_setExceptPoints) // User definition.
                if (_exceptPoints.Contains(points[idx]))
                    return;
            long calcX = _searchX - xs[idx];
            long calcY = _searchY - ys[idx];
            // Manhattan distance via branch-free absolute values; e.g. offsets -3 and 4 give 7.
            long dsquare = ((calcX ^ (calcX >> 63)) - (calcX >> 63) + (calcY ^ (calcY >> 63)) - (calcY >> 63));
            if (foundPq)
            {
                // Euclidean distance is at least Manhattan over √2 and the best's Euclidean is at
                // most its Manhattan, so a point with Manhattan at least twice the best's cannot
                // be closer and skips the squared-distance math.
                if (_nearestDxy2 > dsquare)
                {
                    double nd = (double)calcX * calcX + (double)calcY * calcY;
                    // Only a strictly closer point replaces the best, so among equal distances the
                    // first one reached is kept.
                    if (pqDistance > nd)
                    {
                        pqDistance = nd;
                        pqIndex = idx;
                        _nearestDxy2 = dsquare << 1;
                    }
                }
            }
            else
            {
                // The first non-excluded leaf reached becomes the initial best.
                foundPq = true;
                pqDistance = (double)calcX * calcX + (double)calcY * calcY;
                pqIndex = idx;
                _nearestDxy2 = dsquare << 1;
            }
        }
    }
}
