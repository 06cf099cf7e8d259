namespace Renrano.Data.PCB
{
    public partial class DataDictionary
    {
        /// <summary>
        /// Gives every object of the board the breath (the caretaker's count at load), so the mementos that name an older
        /// breath are not dropped as stale (the project manager calls it after a board is read).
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
