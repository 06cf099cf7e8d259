namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        /// <summary>
        /// Starts the objects over with a new, empty dictionary (a preview panel does so before it
        /// shows the next footprint).
        /// </summary>
        public void SetNewEmptyDataDictionary()
        {
            DataDictionary = new DataDictionary();
        }
    }
}
