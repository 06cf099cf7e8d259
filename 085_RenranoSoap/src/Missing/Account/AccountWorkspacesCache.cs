using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Account
{
    /// <summary>
    /// The workspace list of the signed-in account as last loaded, kept in a file of the account
    /// cache folder, one workspace a line: id, name and the CCM, CBM, CPM and CPM-CAD flags,
    /// separated by tabs. The start reads it to choose between the workspace (Force) mode and the
    /// stand-alone mode before any service is asked.
    /// </summary>
    internal class AccountWorkspacesCache
    {
        private const string FileName = "Workspaces.txt";

        private WorkspaceSimpleInfoCollection workspaces;

        private static string FilePath()
        {
            return Helper.GetCacheBaseDir().PathCombine(FileName);
        }

        /// <summary>
        /// Whether the workspace list was ever written.
        /// </summary>
        internal static bool drb()
        {
            return File.Exists(FilePath());
        }

        internal void Set(WorkspaceSimpleInfoCollection workspaces)
        {
            this.workspaces = workspaces;
        }

        /// <summary>
        /// Writes the list set last.
        /// </summary>
        internal void Cache()
        {
            var lines = (workspaces ?? new WorkspaceSimpleInfoCollection(new WorkspaceSimpleInfo[0]))
                .Select(w => string.Join("\t", new[] { w.WorkspaceID, w.WorkspaceName, w.UseCCM.ToString(), w.UseCBM.ToString(), w.UseCPM.ToString(), w.UseCpmCadIntegration.ToString() }.Select(v => (v ?? string.Empty).Replace('\t', ' '))));
            File.WriteAllLines(FilePath(), lines.ToArray());
        }

        /// <summary>
        /// The list in the file; an empty list when there is no file.
        /// </summary>
        internal WorkspaceSimpleInfoCollection Load()
        {
            var infos = new List<WorkspaceSimpleInfo>();
            if (drb())
            {
                foreach (var line in File.ReadAllLines(FilePath()))
                {
                    var v = line.Split('\t');
                    if (v.Length < 6 || v[0].IsEmpty()) continue;
                    infos.Add(new WorkspaceSimpleInfo(v[0], v[1], bool.Parse(v[2]), bool.Parse(v[3]), bool.Parse(v[4]), bool.Parse(v[5])));
                }
            }
            workspaces = new WorkspaceSimpleInfoCollection(infos);
            return workspaces;
        }

        /// <summary>
        /// Whether the account works with workspaces: the stored list holds at least one.
        /// </summary>
        internal bool eni()
        {
            return Load().Any();
        }
    }
}
