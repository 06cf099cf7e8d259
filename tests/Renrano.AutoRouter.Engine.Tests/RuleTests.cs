/*
 * Checks the engine's rules one piece at a time: the priority queue's order, how grid values
 * round, how thin barricades close grid lines, which wire segments count as errors, and how paths
 * are cleaned up. The grid cases use small maps with a step of 10, and the others use the Board
 * helpers. The class is in the engine collection, so its tests run one at a time alongside
 * RouteTests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;
using static Renrano.AutoRouter.Engine.Tests.Board;

namespace Renrano.AutoRouter.Engine.Tests
{
    [Collection("engine")]
    public class RuleTests
    {
        [Fact]
        public void QueueHandsOutTheCheapestNodeFirst()
        {
            var queue = new PriorityQueue<Node>();
            // The costs include a duplicate 10 and a 0, so the popped order must be 0, 10, 10, 20,
            // 30, 40, 50, 70, 90, with both equal costs handed out.
            var costs = new[] { 50, 10, 40, 10, 30, 90, 0, 70, 20 };
            var nodes = costs.Select((c, i) => new Node(At(i, 0)) { Cost = c }).ToList();
            foreach (var node in nodes) queue.Push(node);

            Assert.True(queue.Contain(nodes[5]));
            var popped = new List<int>();
            while (!queue.IsEmpty) popped.Add(queue.Pop().Cost);

            Assert.Equal(costs.OrderBy(c => c), popped);
            // Contain reports only nodes still queued, so node 5 (cost 90) is gone once the queue
            // is drained.
            Assert.False(queue.Contain(nodes[5]));
            // Popping an empty queue throws rather than returning null.
            Assert.Throws<ArgumentOutOfRangeException>(() => queue.Pop());
        }

        [Fact]
        public void GridValuesRoundTruncateAndFloorAsTheirRulesSay()
        {
            // The map is 100 by 100 with step 10, so columns and rows 0 to 90 give 10 by 10 nodes.
            var route = new Route(new RectangleL(0, 0, 100, 100), 10);

            // onGridValue rounds halves away from zero: 15 becomes 20 and -15 becomes -20, while
            // 14 and -14 go to 10 and -10.
            Assert.Equal(new long[] { 10, 20, -10, -20, 0 }, new long[] { 14, 15, -14, -15, 0 }.Select(route.onGridValue));
            // onGridToLower floors, so -14 drops to -20; a value already on the grid, such as 20,
            // stays put.
            Assert.Equal(new long[] { 10, -20, 20 }, new long[] { 14, -14, 20 }.Select(route.onGridToLower));
            // onGridToUpper takes the ceiling, so -14 rises to -10.
            Assert.Equal(new long[] { 20, -10, 20 }, new long[] { 14, -14, 20 }.Select(route.onGridToUpper));
            // 16 is 4 from 20 and 14 is 4 from 10, and 30 lies on the grid.
            Assert.Equal(new long[] { 4, 4, 0 }, new long[] { 14, 16, 30 }.Select(route.distanceToNearestGrid));
            // Node keys truncate toward the map origin, unlike onGridValue.
            Assert.Equal(new PointL(20, 30), route.GetNodeKeyPoint(new PointL(27, 39)));
            // The grid has no node on the right and bottom edges of the map.
            Assert.Equal(100, route.Nodes.Count);
            Assert.False(route.Nodes.ContainsKey(new PointL(100, 0)));
        }

        [Fact]
        public void BarricadesThinnerThanAStepCloseTheTwoGridLinesAroundThem()
        {
            var route = new Route(new RectangleL(0, 0, 20 * Step, 20 * Step), Step);
            // At one fifth of a step thick, each pin lies strictly between two grid lines and
            // touches neither.
            long fifth = Step / 5;
            // A pin standing upright between columns 5 and 6, and one lying between rows 8 and 9.
            route.Barricades.Add(new RectangleL(5 * Step + fifth, 2 * Step, fifth, 2 * Step));
            route.Barricades.Add(new RectangleL(2 * Step, 8 * Step + fifth, 2 * Step, fifth));
            route.UpdateLink();

            Func<long, long, bool> closed = (x, y) => route.Nodes[At(x, y)].IsBaricade;
            // The upright pin spans rows 2 to 4, so both columns beside it are closed at row 3,
            // and the columns one further out stay open.
            Assert.True(closed(5, 3) && closed(6, 3));
            Assert.False(closed(4, 3) || closed(7, 3));
            Assert.True(closed(3, 8) && closed(3, 9));
            Assert.False(closed(3, 7) || closed(3, 10));
            // A closed node keeps no links after UpdateLink.
            Assert.Empty(route.Nodes[At(3, 9)].To);
        }

        [Fact]
        public void SegmentsOffTheAxesOrThroughASymbolAreErrors()
        {
            // The symbol covers columns 6 to 8 and rows 0 to 8, and one wire runs along row 12
            // from column 3 to column 9.
            var route = Prepare(At(2, 5), At(12, 5), new[] { Box(6, 0, 2, 8) }, new[] { new LineF(At(3, 12), At(9, 12)) });

            Assert.True(route.HasErrorForWire(At(2, 5), At(4, 7), false, false));
            Assert.True(route.HasErrorForWire(At(2, 5), At(12, 5), false, false));
            // Row 9 passes just below the symbol, which ends at row 8.
            Assert.False(route.HasErrorForWire(At(2, 9), At(12, 9), false, false));
            // Running along a wire within the clearance overlaps it.
            Assert.True(route.HasErrorForWire(At(5, 12), At(12, 12), false, false));
            // The list form checks every segment; only the last one, along row 12, overlaps the
            // wire.
            Assert.True(route.HasErrorForWire(new List<PointL> { At(12, 5), At(12, 9), At(2, 9), At(2, 12), At(4, 12) }));
            Assert.False(route.HasErrorForWire(new List<PointL> { At(12, 5), At(12, 9), At(2, 9), At(2, 5) }));
        }

        [Fact]
        public void CleanupDropsRepeatsStraightensAndFlattensSmallDetours()
        {
            var engine = new SAREngine();

            // Repeated points and points in the middle of a straight run go.
            var redundant = new List<PointL> { new PointL(0, 0), new PointL(0, 0), new PointL(0, 10), new PointL(0, 20), new PointL(30, 20) };
            // The duplicate (0,0) and the mid-run (0,10) are dropped.
            Assert.Equal(new[] { new PointL(0, 0), new PointL(0, 20), new PointL(30, 20) }, engine.RmRedundant(redundant));

            // A detour of 10 out and back is flattened onto the nearer side when 10 is allowed,
            // and kept when only 5 is.
            Func<List<PointL>> detour = () => new List<PointL> { new PointL(0, 0), new PointL(0, 50), new PointL(30, 50), new PointL(30, 80), new PointL(20, 80), new PointL(20, 120) };
            // The path steps out to x=30 and back to x=20, a detour of 10.
            var flattened = engine.RmSmallUturn(detour(), 10);
            Assert.DoesNotContain(flattened, p => p.X == 30);
            Assert.Equal(new PointL(20, 120), flattened.Last());
            Assert.Contains(engine.RmSmallUturn(detour(), 5), p => p.X == 30);

            // Simplnize lines the first and last runs up with the ends they start from.
            var skewed = new List<PointL> { new PointL(0, 0), new PointL(3, 40), new PointL(100, 40), new PointL(100, 97), new PointL(140, 100) };
            var straight = PathOptimization.Simplnize(skewed, 10);
            Assert.Equal(new PointL(0, 40), straight[1]);
            Assert.Equal(new PointL(100, 100), straight[straight.Count - 2]);
        }

        [Fact]
        public void CleanupThatDropsAPointKeepsTheFirstEnd()
        {
            var engine = new SAREngine();
            var route = Prepare(At(2, 5), At(12, 5), new RectangleL[0], new LineF[0]);
            // At(4, 5) lies in the middle of the first run and goes; the end before it stays.
            Func<List<PointL>> path = () => new List<PointL> { At(2, 5), At(4, 5), At(6, 5), At(6, 9), At(12, 9), At(12, 5) };
            var cleaned = new[] { At(2, 5), At(6, 5), At(6, 9), At(12, 9), At(12, 5) };

            // Even with a limit of 0, the mid-run point is removed.
            Assert.Equal(cleaned, engine.RmSmallUturn(path(), 0));
            Assert.Equal(cleaned, engine.MoveUturnSegWithError(route, path()));
        }
    }
}
