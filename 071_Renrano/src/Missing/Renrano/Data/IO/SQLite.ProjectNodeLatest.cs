using System;

namespace Renrano.Data.IO
{
    public partial class SQLite
    {
        // The one-argument forms the panel core calls: the project node's latest version (a null version, as ObjectKey reads it).
        public bool ExistsProjectNode(string id) => ExistsProjectNode(id, null);

        public DateTime GetModifiedAtOfProjectNode(string id) => GetModifiedAtOfProjectNode(id, null);

        public string GetNameAtOfProjectNode(string id) => GetNameAtOfProjectNode(id, null);
    }
}
