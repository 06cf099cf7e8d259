namespace Renrano.Data
{
    public partial class Project
    {
        /// <summary>
        /// Renames the sheet or board of the project whose identifier holds the given ID (nothing happens for an ID the
        /// project does not hold). The main frame's PollEx import names the new board after the chosen project file.
        /// </summary>
        public void RenameToSheet(string id, string name)
        {
            GetIdentifierAtID(id)?.Rename(name);
        }
    }
}
