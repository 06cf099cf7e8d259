using QUALENIX.Visualize.TV_VisualizeTools;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixVisualize.Shared.Enums;

namespace Renrano.QualenixVisualize.Shared
{
    public abstract partial class QualenixVisualizeContext
    {
        /// <summary>
        /// Zooms the active view through its extended view and redraws; does nothing before a
        /// viewer has attached a device.
        /// </summary>
        public void Zoom(ZoomType zoom_type)
        {
            var ext_view = ActiveTvExtendedView;
            if (ext_view == null)
                return;
            using (new MemoryTransactionScope())
            {
                switch (zoom_type)
                {
                    case ZoomType.ZoomIn:
                        ext_view.zoomIn();
                        break;
                    case ZoomType.ZoomOut:
                        ext_view.zoomOut();
                        break;
                    case ZoomType.ZoomToExtents:
                        ext_view.zoomToExtents();
                        break;
                }
            }
            UpdateDevice(false);
        }

        /// <summary>
        /// Turns the active view to one of the preset views (top, front, south-west …) and redraws;
        /// a custom view, or one outside the presets, leaves the view as it is.
        /// </summary>
        public void SetViewType(ViewType view_type)
        {
            var ext_view = ActiveTvExtendedView;
            if (ext_view == null || view_type < ViewType.kTop || view_type > ViewType.kNW)
                return;
            using (new MemoryTransactionScope())
            {
                ext_view.setViewType((OdTvExtendedView_e3DViewType)(int)view_type);
            }
            UpdateDevice(false);
        }
    }
}
