/*
 * Splices a route being drawn into a void's clearance outline and returns the resulting path
 * vertices. The route pieces become vectors kept in a MergeState together with the two outline
 * indexes and points where the route leaves and rejoins the outline, and the state is flipped
 * whenever the walk direction must change. Outline lengths on each side of the split points decide
 * which part of the outline is kept; the outline is then walked once from the first split, with
 * the route replacing the dropped part, and OptimizePathCommand tidies the result. An empty list
 * means optimization did not yield exactly one vector set.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand;

public class TryToMergeCreatingOutlineToVoidCommand
{
    /// <summary>
    /// Holds the two split points, their outline vector indexes and the route vectors between them,
    /// all for one Execute call.
    /// </summary>
    private sealed class MergeState
    {
        private int firstVoidIndex;

        private int tailVoidIndex;

        private PointL firstPoint;

        private PointL tailPoint;

        private Vectors vectors;

        public MergeState()
        {
            SetVectors(new Vectors());
        }

        public int GetFirstVoidIndex()
        {
            return firstVoidIndex;
        }

        public void SetFirstVoidIndex(int value)
        {
            this.firstVoidIndex = value;
        }

        public int GetTailVoidIndex()
        {
            return tailVoidIndex;
        }

        public void SetTailVoidIndex(int value)
        {
            this.tailVoidIndex = value;
        }

        public PointL GetFirstPoint()
        {
            return firstPoint;
        }

        public void SetFirstPoint(PointL value)
        {
            this.firstPoint = value;
        }

        public PointL GetTailPoint()
        {
            return tailPoint;
        }

        public void SetTailPoint(PointL value)
        {
            this.tailPoint = value;
        }

        public Vectors GetVectors()
        {
            return vectors;
        }

        private void SetVectors(Vectors value)
        {
            this.vectors = value;
        }

        /// <summary>
        /// Turns the route around: the first and tail indexes and points trade places, and the
        /// vector list and each vector are reversed, so the route still runs from the first point
        /// to the tail point.
        /// </summary>
        public void SwapDirection()
        {
            int index = GetFirstVoidIndex();
            SetFirstVoidIndex(GetTailVoidIndex());
            SetTailVoidIndex(index);
            PointL point = GetFirstPoint();
            SetFirstPoint(GetTailPoint());
            SetTailPoint(point);
            GetVectors().Reverse();
            foreach (AbstractVector item in GetVectors())
            {
                item.Reverse();
            }
        }
    }

    private static TryToMergeCreatingOutlineToVoidCommand instance;

    public static TryToMergeCreatingOutlineToVoidCommand Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TryToMergeCreatingOutlineToVoidCommand();
            }

            return instance;
        }
    }

    private TryToMergeCreatingOutlineToVoidCommand()
    {
    }

    public List<AbstractPathVertex> Execute(PCBTempDataManager.RouteNode node, AbstractVoid findVoid, int firstVoidIndex, PointL firstPoint, int tailVoidIndex, PointL tailPoint, bool containsEndPoint)
    {
        MergeState state = new MergeState();
        // Tracks the end of the last route piece that has length, so a closing line to tailPoint
        // can be added.
        long lastX = 0L;
        long lastY = 0L;
        List<AbstractVector> routeVectors = new List<AbstractVector>();
        foreach (AbstractData route in node.Routes)
        {
            // Routes whose start equals their end add no length and are skipped.
            bool isPoint = route.GetStartPoint() == route.GetEndPoint();
            if (!isPoint)
            {
                if (route is Arc)
                {
                    routeVectors.Add(new VectorArc(route.SharedPointX, route.SharedPointY, route.SharedRadius, route.SharedStartPointX, route.SharedStartPointY, route.SharedEndPointX, route.SharedEndPointY, route.SharedIsClockwise));
                }
                else
                {
                    routeVectors.Add(new VectorLine(route.GetStartPoint(), route.GetEndPoint()));
                }

                lastX = route.SharedEndPointX;
                lastY = route.SharedEndPointY;
            }
        }

        // If the route stops short of tailPoint, a straight line bridges the gap so the spliced
        // path stays connected.
        if (lastX != tailPoint.X || lastY != tailPoint.Y)
        {
            routeVectors.Add(new VectorLine(lastX, lastY, tailPoint.X, tailPoint.Y));
        }

        state.GetVectors().AddRange(routeVectors);
        state.SetFirstVoidIndex(firstVoidIndex);
        state.SetTailVoidIndex(tailVoidIndex);
        state.SetFirstPoint(firstPoint);
        state.SetTailPoint(tailPoint);
        // Ordering the indexes ascending lets the measuring loop below toggle inside at the lower
        // index and toggle back at the higher one.
        if (firstVoidIndex > tailVoidIndex)
        {
            state.SwapDirection();
        }

        long forwardLength = 0L;
        long backwardLength = 0L;
        bool inside = false;
        Vectors clearanceVectors = findVoid.GetClearanceVectors();
        Vectors vectors = new Vectors();
        // forwardLength sums the outline outside the span between the two split points and
        // backwardLength the span itself, each split vector being cut at its point. Example with 8
        // vectors, first 2 and tail 5: vectors 0, 1, 6, 7 plus vector 2 up to its split and vector
        // 5 after its split go forward; vectors 3, 4 and the other two pieces go backward.
        for (int i = 0; i < clearanceVectors.Count; i++)
        {
            AbstractVector vector = clearanceVectors[i];
            if (i == state.GetFirstVoidIndex() || i == state.GetTailVoidIndex())
            {
                PointL splitPoint = ((i == state.GetFirstVoidIndex()) ? state.GetFirstPoint() : state.GetTailPoint());
                long toSplit = Math.Instance.Diagonal(vector.SharedStartPointX, vector.SharedStartPointY, splitPoint.X, splitPoint.Y, true);
                long fromSplit = Math.Instance.Diagonal(splitPoint.X, splitPoint.Y, vector.SharedEndPointX, vector.SharedEndPointY, true);
                if (inside)
                {
                    forwardLength += fromSplit;
                    backwardLength += toSplit;
                }
                else
                {
                    forwardLength += toSplit;
                    backwardLength += fromSplit;
                }

                inside = !inside;
                continue;
            }

            long length = Math.Instance.Diagonal(vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, true);
            if (inside)
            {
                backwardLength += length;
            }
            else
            {
                forwardLength += length;
            }
        }

        int index = state.GetFirstVoidIndex();
        int startIndex = index;
        // The walk keeps the part after the tail point, so when that part is shorter the state is
        // flipped to keep the longer part instead; a negative index after the flip is taken as the
        // last outline vector.
        if (forwardLength < backwardLength)
        {
            state.SwapDirection();
            index = state.GetFirstVoidIndex();
            if (index < 0)
            {
                index = clearanceVectors.Count - 1;
            }

            startIndex = index;
        }

        do
        {
            AbstractVector current = clearanceVectors[index];
            if (state.GetFirstVoidIndex() == index || state.GetTailVoidIndex() == index)
            {
                // When both points lie on one outline vector, the point nearer that vector's start
                // must come first, otherwise the route is turned around.
                if (state.GetFirstVoidIndex() == state.GetTailVoidIndex())
                {
                    PointL startPoint = new PointL(current.SharedStartPointX, current.SharedStartPointY);
                    long toFirst = Math.Instance.Diagonal(startPoint.X, startPoint.Y, state.GetFirstPoint().X, state.GetFirstPoint().Y, true);
                    long toTail = Math.Instance.Diagonal(startPoint.X, startPoint.Y, state.GetTailPoint().X, state.GetTailPoint().Y, true);
                    if (toTail < toFirst)
                    {
                        state.SwapDirection();
                    }
                }

                // An arc vector is clipped to end at the first point and is dropped when it
                // already starts there; a line vector is added as is.
                bool startsAtFirst = state.GetFirstPoint().Equals(current.SharedStartPointX, current.SharedStartPointY);
                if (current is VectorArc)
                {
                    if (!startsAtFirst)
                    {
                        VectorArc headArc = current.Clone() as VectorArc;
                        headArc.SetEndPoint(state.GetFirstPoint().X, state.GetFirstPoint().Y);
                        vectors.Add(headArc);
                    }
                }
                else
                {
                    vectors.Add(current);
                }

                vectors.AddRange(state.GetVectors());
                // After the route the walk jumps to the tail index, so the outline vectors between
                // the split points are never visited.
                index = state.GetTailVoidIndex();
                AbstractVector tailVector = clearanceVectors[state.GetTailVoidIndex()];
                // A line tail is rejoined by a line from the path's current end to the tail
                // vector's end; an arc tail is a copy started at the tail point and added only
                // when it still has length.
                if (tailVector is VectorLine)
                {
                    AbstractVector lastVector = vectors[vectors.Count - 1];
                    vectors.Add(new VectorLine(lastVector.SharedEndPointX, lastVector.SharedEndPointY, tailVector.SharedEndPointX, tailVector.SharedEndPointY));
                }
                else if (tailVector is VectorArc)
                {
                    bool tailAtStart = state.GetTailPoint().Equals(current.SharedStartPointX, current.SharedStartPointY);
                    if (!tailAtStart)
                    {
                        VectorArc tailArc = tailVector.Clone() as VectorArc;
                        tailArc.SetStartPoint(state.GetTailPoint().X, state.GetTailPoint().Y);
                        bool hasLength = tailArc.SharedStartPointX != tailArc.SharedEndPointX || tailArc.SharedStartPointY != tailArc.SharedEndPointY;
                        if (hasLength)
                        {
                            vectors.Add(tailArc);
                        }
                    }
                }
            }
            else
            {
                vectors.Add(current);
            }

            // The walk ends when it returns to startIndex; with a shared split index only the loop
            // condition ends it, after one full wrap.
            bool done = state.GetFirstVoidIndex() != state.GetTailVoidIndex() && index == startIndex;
            if (done)
            {
                break;
            }

            index++;
            // Indexes wrap past the last outline vector back to 0.
            if (index >= clearanceVectors.Count)
            {
                index = 0;
            }
        } while (index != startIndex);
        // Optimization must leave exactly one vector set, which is then converted to path vertices
        // and optimized again; any other count yields an empty list.
        List<Vectors> optimized = OptimizePathCommand.Instance.Execute(vectors).ToOptimizedVectors();
        if (optimized.Count != 1)
        {
            return new List<AbstractPathVertex>();
        }

        return OptimizePathCommand.Instance.Execute(optimized.First().ToPathVertex(true));
    }
}
