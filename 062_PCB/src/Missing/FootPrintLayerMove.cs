using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// The moves of a footprint to the other side that the layer change command makes, through the top/bottom
    /// shape switcher: with the shape defined for that side, or keeping the shape, mirrored.
    /// </summary>
    internal static class FootPrintLayerMove
    {
        private const long HalfTurn = 180000000000L;

        /// <summary>True when the active shape of the footprint for the layer is not the shape it shows now.</summary>
        public static bool IsNeedChangeFootprintShape(this FootPrint footprint, int layer)
            => new FootprintTopBottomShapeSwitcher(null).ExchangeShape(footprint, layer);

        /// <summary>Places the footprint on the layer with the shape defined for that side.</summary>
        public static void LayerMoveChangeShape(this FootPrint footprint, int layer, FootprintLayerChangeMessage.MirrorType mirrorType)
            => new FootprintTopBottomShapeSwitcher(null).ChangeLayer(footprint, layer);

        /// <summary>
        /// Places the footprint on the layer keeping its shape: the side change mirrors it across the vertical axis
        /// (Horizonal); Vartical mirrors across the horizontal axis, that is the same mirror turned half round.
        /// </summary>
        public static void LayerMoveKeepShape(this FootPrint footprint, int layer, FootprintLayerChangeMessage.MirrorType mirrorType)
        {
            bool changesSide = footprint.Layer != layer;
            footprint.SetPlaceLayer(layer);
            if (changesSide && mirrorType == FootprintLayerChangeMessage.MirrorType.Vartical)
                footprint.Rotate(footprint.CenterPoint(), HalfTurn);
        }
    }
}
