/*
 * Selects geometry under a single click in the active view and hands the result to the context. A
 * press clears the drag flag, and any Drag call sets it. The release then selects only if no drag
 * happened, so drags meant for other tools do not change the selection.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.TV_VisualizeTools;
using Renrano.QualenixServices.Visualize.Extensions;


namespace Renrano.QualenixVisualize.Shared.Draggers.Selection
{
    public class OdTvFeatureEntitySelectDragger : OdTvDragger
    {
        /// <summary>
        /// Hides the base field with the concrete context type, whose SetSelectionSet the release
        /// handler calls.
        /// </summary>
        private new QualenixVisualizeContext _context;
        private OdTvSelectionOptions _tvSelectionOptions;
        /// <summary>
        /// True once a Drag has come between the press and the release; it suppresses selection on
        /// release.
        /// </summary>
        private bool _isDragBegined;

        public OdTvFeatureEntitySelectDragger(OdTvGsDeviceId tv_device_id, OdTvModelId tv_draggers_model_id, QualenixVisualizeContext context) :
            base(tv_device_id, tv_draggers_model_id, context)
        {
            _context = context;
            _tvSelectionOptions = new OdTvSelectionOptions();
            // Crossing-polygon mode, fed two identical points on release, picks whatever lies at
            // the click point.
            _tvSelectionOptions.setMode(OdTvSelectionOptions_Mode.kCPoly);
            // Geometry level selects down to individual geometry items rather than whole entities.
            _tvSelectionOptions.setLevel(OdTvSelectionOptions_Level.kGeometry);
            _isDragBegined = false;
        }

        public override DraggerResult NextPoint(int x, int y)
        {
            _isDragBegined = false;
            return DraggerResult.NothingToDo;
        }
        public override DraggerResult Drag(int x, int y)
        {
            _isDragBegined = true;
            return DraggerResult.NothingToDo;
        }
        public override DraggerResult NextPointUp(int x, int y)
        {
            if (_isDragBegined)
            {
                return DraggerResult.NothingToDo;
            }

            OdTvGsView tvView = _context.ActiveTvViewId.openObject();
            // Both corners are the same click point, so the polygon collapses to that point.
            OdTvDCPoint[] points = { new OdTvDCPoint(x, y), new OdTvDCPoint(x, y) };

            OdTvSelectionSet tvSelectionSet = tvView.select(points, _tvSelectionOptions, _context.ActiveModelId);
            // The new set replaces the context's selection, including when it is empty.
            _context.SetSelectionSet(tvSelectionSet);

            return DraggerResult.NothingToDo;
        }
    }
}
