/*
 * Declares how a footprint moves to another layer, either changing or keeping its shape, with a
 * chosen mirror direction.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IFootprintLayerChanger
    {
        void LayerMoveChangeShape(int layer, FootprintLayerChangeMessage.MirrorType mirror_type);

        void LayerMoveKeepShape(int layer, FootprintLayerChangeMessage.MirrorType mirror_type);

        bool IsNeedChangeFootprintShape(int layer);
    }
}
