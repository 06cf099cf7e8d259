namespace System
{
    public partial class LM
    {
        /// <summary>
        /// The numbered reference ids the project commands name themselves by (LM.GetReference(1580)); their table is not
        /// in the first commit. Opaque like GetResource(int): each id answers its mark "#id" (decodes nothing, holds no text).
        /// </summary>
        public static string GetReference(int id)
        {
            return GetResource(id);
        }
    }
}
