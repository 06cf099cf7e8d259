using System.Linq;
using Renrano.Utility.Builder;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// The drawn extent the NC drill chart print preview (PCBPrintPreviewControl) lays out on its pages.
    /// </summary>
    public static class PCBObjectsPrintArea
    {
        private sealed class PrinterState : IDrawingStateProvider
        {
            public bool IsPrinterMode => true;
        }

        /// <summary>
        /// The shapes of the board's objects and of the NC drill chart's drawing (NCDrillObjects, where the data core puts
        /// a chart) that are drawn when printing, attribute texts left out (an empty rectangle when there are none).
        /// </summary>
        public static RectangleL GetMaximalVisibleObjectsAreaExcludeAttributeText(this PCBObjects objects)
        {
            var state = new PrinterState();
            var builder = new MaximalAreaBuilder();
            foreach (AbstractData data in objects.Objects.Objects.Concat(objects.NCDrillObjects.Objects))
            {
                if (data is AttributeText) continue;
                if (data.IsVisible(state))
                {
                    builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape));
                }
            }
            return builder.Build();
        }
    }
}
