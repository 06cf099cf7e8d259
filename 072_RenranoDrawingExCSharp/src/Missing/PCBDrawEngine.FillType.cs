namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        /// <summary>
        /// The fill of the layer being drawn: set from each layer before its objects are drawn, read by the fill helpers.
        /// </summary>
        private Renrano.Type.FilledType fillType;
    }
}
