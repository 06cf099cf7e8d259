using Renrano.QualenixVisualize.Shared.Draggers;

namespace Renrano.QualenixVisualize.Shared
{
    public abstract class DraggerServiceBase
    {
        protected readonly QualenixVisualizeContext _visualize_context;

        internal DraggerServiceBase(QualenixVisualizeContext visualize_context)
        {
            _visualize_context = visualize_context;
        }

        /// <summary>
        /// Starts the specified dragger and processes the result.
        /// </summary>
        /// <param name="dragger">The dragger to be started.</param>
        /// <param name="cursor_type">Type of the cursor.</param>
        /// <returns>The cursor type to show after the dragger has started.</returns>
        public CursorType StartDragger(OdTvDragger dragger, CursorType cursor_type)
        {
            var res = dragger.Start(null, cursor_type);
            return ActionAfterDragger(dragger, res);
        }

        /// <summary>
        /// Processes the result of the dragger.
        /// </summary>
        /// <param name="dragger">The dragger.</param>
        /// <param name="res">The result of the dragger.</param>
        /// <returns>
        /// The current cursor type of the dragger, or <see cref="CursorType.Arrow" /> if no cursor update is needed.
        /// </returns>
        public CursorType ActionAfterDragger(OdTvDragger dragger, DraggerResult res)
        {
            // Flags are checked in a fixed order: extents and device are refreshed before the
            // dragger is finished, so finishing sees the updated view.
            if ((res & DraggerResult.NeedUpdateViewAndViewExtentsCaching) != 0)
                _visualize_context.ForceResetViewExtentsForCaching(false);

            if ((res & DraggerResult.NeedUpdateView) != 0)
                _visualize_context.UpdateDevice(false);

            // The finish result is discarded; only the cursor decision below is returned.
            if ((res & DraggerResult.NeedUFinishDragger) != 0)
                dragger.Finish(out _);

            // Without this flag the arrow cursor is returned even if the dragger holds a different
            // one.
            if ((res & DraggerResult.NeedUpdateCursor) != 0)
                return dragger.CurrentCursor;

            return CursorType.Arrow;
        }
    }
}
