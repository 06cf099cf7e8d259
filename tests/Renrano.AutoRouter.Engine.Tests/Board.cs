using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.AutoRouter.Engine;

namespace Renrano.AutoRouter.Engine.Tests
{
    /// <summary>
    /// A small schematic sheet on the routing grid of the auto signal wire command: its snap step
    /// (the command raises any smaller one to this), a route prepared as the command prepares it,
    /// and coordinates given in grid steps.
    /// </summary>
    internal static class Board
    {
        public const long Step = 254000000L;

        public static PointL At(long x, long y) => new PointL(x * Step, y * Step);

        public static RectangleL Box(long x, long y, long width, long height) => new RectangleL(x * Step, y * Step, width * Step, height * Step);

        /// <summary>
        /// The document's route and engine, with two free points (not pins) as start and goal,
        /// the given symbols as barricades and wires, and the map ten steps around the ends.
        /// </summary>
        public static Route Prepare(PointL start, PointL goal, IEnumerable<RectangleL> symbols, IEnumerable<LineF> wires)
        {
            var route = new Route(new RectangleL(0, 0, Step * 100, Step * 100), Step);
            route.CreateAllLink();
            route.RealStart = start;
            route.LogicStart = start;
            route.IsStartPinObj = false;
            route.StartNetName = "";
            route.RealGoal = goal;
            route.LogicGoal = goal;
            route.IsGoalPinObj = false;
            route.GoalNetName = "";
            route.SnapStart = start;
            route.SnapGoal = goal;
            route.Wires.Clear();
            route.Barricades.Clear();
            foreach (var wire in wires) route.Wires.Add(wire);
            foreach (var symbol in symbols) route.Barricades.Add(symbol);
            long left = System.Math.Min(start.X, goal.X);
            long right = System.Math.Max(start.X, goal.X);
            long top = System.Math.Min(start.Y, goal.Y);
            long bottom = System.Math.Max(start.Y, goal.Y);
            route.MapRectangle = new RectangleL(left - Step * 10, top - Step * 10, right - left + Step * 20, bottom - top + Step * 20);
            route.UpdateLink();
            route.SetStartTargetNode(route.LogicStart, route.LogicGoal);
            return route;
        }

        public static List<PointL> Route(PointL start, PointL goal, IEnumerable<RectangleL> symbols, IEnumerable<LineF> wires)
        {
            var route = Prepare(start, goal, symbols, wires);
            return new SAREngine().Excecute(route, route.LogicStart, route.LogicGoal).ToList();
        }
    }
}
