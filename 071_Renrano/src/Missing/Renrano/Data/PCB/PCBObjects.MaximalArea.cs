using Renrano.Utility.Builder;

namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        /// <summary>
        /// Screen state for the visibility test of the fit area (not the printer).
        /// </summary>
        private sealed class ScreenState : IDrawingStateProvider
        {
            public bool IsPrinterMode => false;
        }

        /// <summary>
        /// The area that the view fits to: the shapes of the board's objects that are drawn on the screen
        /// (an empty rectangle when there are none).
        /// </summary>
        public RectangleL GetMaximalVisibleObjectsArea()
        {
            var state = new ScreenState();
            var builder = new MaximalAreaBuilder();
            foreach (AbstractData data in Objects.Objects)
            {
                if (data.IsVisible(state))
                {
                    builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape));
                }
            }
            return builder.Build();
        }

        /// <summary>
        /// The area of all the board's objects, drawn or not.
        /// </summary>
        public RectangleL GetMaximalAllArea()
        {
            var builder = new MaximalAreaBuilder();
            foreach (AbstractData data in Objects.Objects)
            {
                builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape));
            }
            return builder.Build();
        }
    }
}
