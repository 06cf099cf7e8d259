using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        // The line drawer (DrawLineItem) is written for every board line: it tells a thermal line from the other lines
        // by its item type. Thermal lines, lines and routes are drawn through it.

        public void DrawThermalLine(ThermalLine obj, DrawState state)
        {
            DrawLineItem(obj, state);
        }

        public void DrawLines(IEnumerable<Line> objs, DrawState state)
        {
            foreach (var line in objs)
            {
                DrawLineItem(line, state);
            }
        }

        /// <summary>A route is drawn as a solid line of its width, under its own id (so the pick image finds the route).</summary>
        public void DrawRoute(Route obj, DrawState state)
        {
            DrawLineItem(new Line(obj.ID, obj.StartPointX, obj.StartPointY, obj.EndPointX, obj.EndPointY,
                Renrano.Type.LineType.Solid, obj.LineThickness, obj.SharedLayer, obj.SharedLayerType), state);
        }

        public void DrawRoutes(IEnumerable<Route> objs, DrawState state)
        {
            foreach (var route in objs)
            {
                DrawRoute(route, state);
            }
        }
    }
}
