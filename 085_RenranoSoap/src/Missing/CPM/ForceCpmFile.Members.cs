namespace Renrano.Soap.CPM
{
    public partial class ForceCpmFile
    {
        /// <summary>
        /// The local copy must be fetched again when its file information says so; without
        /// information it must.
        /// </summary>
        public bool IsNeedUpdate()
        {
            return Info == null || Info.IsNeedUpdate();
        }
    }
}
