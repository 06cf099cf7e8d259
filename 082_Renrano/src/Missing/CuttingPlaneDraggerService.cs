using Renrano.QualenixVisualize.Shared.Draggers;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.QualenixVisualize.Shared
{
    /// <summary>
    /// Hands the viewer's mouse events, escape and view changes on to the cutting-plane draggers of the view. No part
    /// of the program adds a cutting plane yet, so there is nothing to drag until one is added.
    /// </summary>
    public class CuttingPlaneDraggerService : DraggerServiceBase
    {
        private readonly List<OdTvDragger> _draggers = new List<OdTvDragger>();

        internal CuttingPlaneDraggerService(QualenixVisualizeContext visualize_context)
            : base(visualize_context)
        {
        }

        /// <summary>
        /// True when a press was taken by a cutting-plane dragger.
        /// </summary>
        public bool MouseDown(int x, int y)
        {
            var taken = false;
            foreach (var dragger in _draggers.ToList())
            {
                var result = dragger.NextPoint(x, y);
                ActionAfterDragger(dragger, result);
                taken |= result != DraggerResult.NothingToDo;
            }
            return taken;
        }

        public void MouseMove(int x, int y)
        {
            foreach (var dragger in _draggers.ToList())
                ActionAfterDragger(dragger, dragger.Drag(x, y));
        }

        public void MouseUp(int x, int y)
        {
            foreach (var dragger in _draggers.ToList())
                ActionAfterDragger(dragger, dragger.NextPointUp(x, y));
        }

        public void ProcessEscape()
        {
            foreach (var dragger in _draggers.ToList())
                ActionAfterDragger(dragger, dragger.ProcessEscape());
        }

        public void NotifyAboutViewChange(DraggerViewChangeType type)
        {
            foreach (var dragger in _draggers)
                dragger.NotifyAboutViewChange(type);
        }
    }
}
