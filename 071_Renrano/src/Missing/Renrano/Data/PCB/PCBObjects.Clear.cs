namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        /// <summary>
        /// Empties the board data before other objects are shown in it (the previews and print previews call it before
        /// they add the new objects): the objects, the tapers (teardrops), and the NC drill drawing.
        /// </summary>
        public void Clear()
        {
            Objects.Clear();
            TaperObjects.Clear();
            NCDrillObjects.Clear();
        }
    }
}
