namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class DataManagement
    {
        // The backing fields that the constructor and the UserID, UserName, InputID and InputPassword properties
        // (DataManagement.ValidationAndExport.cs) name; their declarations are in no file.
        private bool en;
        private bool eo;
        private string es;
        private string et;
        private string eu;
        private string ev;

        /// <summary>
        /// The clean-up that CleanupCommand runs: on the database that _get_current_qdb_path picks (the Shift key lets the
        /// user choose one); false when that choice is cancelled.
        /// </summary>
        public bool creanup()
        {
            var qdb_path = this._get_current_qdb_path();
            return qdb_path != null && this.creanup(qdb_path);
        }
    }
}
