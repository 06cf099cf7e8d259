namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// How the net under the cursor is being chosen (the draw engines' net and pad navigation labels, the document tool
        /// tip): not at all, one net chosen, a net already assigned, or only navigating about.
        /// </summary>
        public enum ChoosingNetMode
        {
            None,
            SingleChoosed,
            AlreadyAssignedNet,
            OnlyNavigatingAbout,
        }
    }
}
