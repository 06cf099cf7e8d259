namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// Gives every object the breath (the caretaker's count), as DataDictionary.Touch does for a board; the panel core
        /// calls it on the objects of the board it merges.
        /// </summary>
        public void Touch(long breath)
        {
            foreach (var item in Objects)
            {
                item?.Touch(breath);
            }
        }
    }
}
