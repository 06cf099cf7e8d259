using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;
using static Renrano.AutoRouter.Engine.Tests.Board;

namespace Renrano.AutoRouter.Engine.Tests
{
    /// <summary>
    /// SAREngine keeps its last path in a static field, so the tests that route run one at a time.
    /// </summary>
    [CollectionDefinition("engine", DisableParallelization = true)]
    public class EngineCollection { }

    [Collection("engine")]
    public class RouteTests
    {
        private static bool Crosses(PointL a, PointL b, RectangleL r)
        {
            long minX = System.Math.Min(a.X, b.X), maxX = System.Math.Max(a.X, b.X);
            long minY = System.Math.Min(a.Y, b.Y), maxY = System.Math.Max(a.Y, b.Y);
            return minX <= r.Right && maxX >= r.Left && minY <= r.Bottom && maxY >= r.Top;
        }

        [Fact]
        public void RoutesAroundASymbolStandingBetweenTheEnds()
        {
            RectangleL symbol = Box(6, 0, 2, 8);
            PointL start = At(2, 5);
            PointL goal = At(12, 5);

            List<PointL> path = Route(start, goal, new[] { symbol }, new LineF[0]);

            // The command draws the path reversed, from the start to the goal.
            Assert.Equal(goal, path.First());
            Assert.Equal(start, path.Last());
            Assert.InRange(path.Count, 4, 6);
            for (int i = 1; i < path.Count; i++)
            {
                Assert.True(path[i - 1].X == path[i].X || path[i - 1].Y == path[i].Y, "right angles only");
                Assert.False(Crosses(path[i - 1], path[i], symbol), "the symbol is not crossed");
            }
        }

        [Fact]
        public void WalledInGoalGivesNoRoute()
        {
            var walls = new[] { Box(10, 2, 4, 1), Box(10, 8, 4, 1), Box(10, 2, 1, 7), Box(14, 2, 1, 7) };

            Assert.Empty(Route(At(2, 5), At(12, 5), walls, new LineF[0]));
        }

        [Fact]
        public void WireEndsAreNotTouchedWhileWiresMayBeCrossed()
        {
            PointL start = At(2, 5);
            PointL goal = At(12, 5);

            // A wire that crosses the line between the ends mid-span is simply crossed.
            Assert.Equal(new[] { goal, start }, Route(start, goal, new RectangleL[0], new[] { new LineF(At(7, 1), At(7, 9)) }));

            // A wire that ends on that line would be joined there, so the route goes round its end.
            LineF ending = new LineF(At(7, 5), At(7, 9));
            List<PointL> path = Route(start, goal, new RectangleL[0], new[] { ending });
            Assert.Equal(goal, path.First());
            Assert.Equal(start, path.Last());
            for (int i = 1; i < path.Count; i++)
            {
                Assert.False(Crosses(path[i - 1], path[i], new RectangleL(ending.StartPoint.X, ending.StartPoint.Y, 0, 4 * Step)));
            }
        }
    }
}
