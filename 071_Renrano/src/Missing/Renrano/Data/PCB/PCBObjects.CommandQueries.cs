using Renrano.Utility.Builder;

namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        /// <summary>Whether the board holds an object of the ID (as its dictionary does).</summary>
        public bool ContainsKey(int id) => Objects.ContainsKey(id);

        /// <summary>
        /// The fit area of the view (GetMaximalVisibleObjectsArea) grown to take in the board's origin.
        /// </summary>
        public RectangleL GetMaximalVisibleObjectsAreaIncludeOrigin()
        {
            var builder = new MaximalAreaBuilder();
            var area = GetMaximalVisibleObjectsArea();
            if (!area.IsEmpty) builder.AddArea(area);
            if (Environments != null) builder.AddPoint(Environments.OriginX, Environments.OriginY);
            return builder.Build();
        }
    }
}
