/*
 * A dragger that overrides nothing, so it has only the base dragger's behaviour, built from the
 * same device, model and context.
 */
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Shared.Draggers.Navigation
{
    public class OdTvEmtyDragger : OdTvDragger
    {
        public OdTvEmtyDragger(OdTvGsDeviceId tv_device_id, OdTvModelId tv_draggers_model_id, IVisualizeContext context) :
            base(tv_device_id, tv_draggers_model_id, context)
        {
        }
    }
}
