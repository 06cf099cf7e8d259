/*
 * Removes library entries from a project that no symbol on any sheet refers to. Use is found by
 * scanning every Symbol on every sheet for its LibraryInstanceID. With no parameters, every unused
 * library not on the IgnoreGCLibraries list is dropped from ProjectHasLibraries, and
 * placed-component IDs whose library is gone are pruned. With one ID, only that library is
 * considered. Both paths return OK whether or not anything was removed.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;

namespace Renrano.Command.Project.Operation
{
    internal sealed class LibraryRemover : ProjectCommandBase
    {
        private static LibraryRemover instance = null;
        private LibraryRemover()
        {
        }
        public static LibraryRemover Instance()
        {
            if (instance == null)
                instance = new LibraryRemover();

            return instance;
        }

        /// <summary>
        /// Runs lazily over all sheets and may yield the same ID more than once; callers collect
        /// the results into a HashSet. Symbols with an empty ID are skipped.
        /// </summary>
        private static IEnumerable<string> EnumerateUsedLibraryIDs(IProjectManager projectManager)
        {
            foreach (IDataCoreInfo sheet in ((IProjectManagerData)projectManager).Sheets())
            {
                foreach (Symbol symbol in sheet.DataManager.Objects.GetObjects<Symbol>())
                {
                    if (symbol.LibraryInstanceID.IsEmpty())
                        continue;

                    yield return symbol.LibraryInstanceID;
                }
            }
        }

        /// <summary>
        /// Zero parameters means a full sweep and one means a single library ID; two or more return
        /// Error.
        /// </summary>
        public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
        {
            switch (analyzer.Parameters.Count)
            {
                case 0:
                    return RemoveUnusedLibraries(projectManager);
                case 1:
                    if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string libraryID))
                        return ProjectOperationResult.Error;

                    return RemoveLibrary(projectManager, libraryID);
                default:
                    return ProjectOperationResult.Error;
            }
        }

        public ProjectOperationResult RemoveUnusedLibraries(IProjectManager projectManager)
        {
            HashSet<string> ignoredIDs = new HashSet<string>();
            // A null ignore list is allowed and simply protects nothing.
            DisposableList<string> ignoreList = projectManager.IgnoreGCLibraries;

            if (ignoreList != null)
                ignoredIDs.AddRange(ignoreList.AllEach());

            HashSet<string> usedIDs = new HashSet<string>(EnumerateUsedLibraryIDs(projectManager).Tap());
            // The libraries are copied to an array before the loop edits ProjectHasLibraries.
            Library[] libraries = projectManager.Libraries.ToArray();

            foreach (Library library in libraries)
            {
                if (!usedIDs.Contains(library.InstanceID) && !ignoredIDs.Contains(library.InstanceID))
                {
                    // Entries are removed by index from the last to the first, so earlier indexes
                    // stay valid. For matches at 1 and 3, removing 3 first leaves 1 in place,
                    // whereas going forward would shift 3 to 2. ToArray fixes the index list
                    // before any RemoveAt.
                    foreach (var pair in System.Linq.Enumerable.Reverse(projectManager.ProjectHasLibraries.ToIndexPair()).ToArray())
                    {
                        Library projectLibrary = pair.Type2.Library;

                        if (projectLibrary == null)
                            continue;

                        if (projectLibrary.InstanceID != library.InstanceID)
                            continue;

                        projectManager.ProjectHasLibraries.RemoveAt(pair.Type1);
                    }
                }
            }

            // Libraries is read again after the removals, so this set holds only what survived.
            HashSet<string> remainingIDs = new HashSet<string>();

            foreach (Library library in projectManager.Libraries)
                remainingIDs.Add(library.InstanceID);

            bool missing = false;

            // A library still used by a symbol but no longer present triggers a debug break; the
            // result is unaffected.
            foreach (string usedID in EnumerateUsedLibraryIDs(projectManager))
            {
                if (!remainingIDs.Contains(usedID))
                    missing = true;
            }

            if (missing)
                Renrano.Utility.Debug.Setting.Break();

            // The IDs are copied first because Remove changes the collection during the loop; any
            // placed ID with no surviving library is dropped.
            string[] placedIDs = projectManager.ProjectEnvironment.PlacedComponentInstanceIDs.ToArray();

            for (int index = 0; index < placedIDs.Length; index++)
            {
                string placedID = placedIDs[index];

                if (remainingIDs.Contains(placedID))
                    continue;

                projectManager.ProjectEnvironment.PlacedComponentInstanceIDs.Remove(placedID);
            }

            return ProjectOperationResult.OK;
        }

        public ProjectOperationResult RemoveLibrary(IProjectManager projectManager, string libraryID)
        {
            // A library in use, or on the ignore list, is left alone, and OK is still returned.
            HashSet<string> usedIDs = new HashSet<string>(EnumerateUsedLibraryIDs(projectManager).Tap());

            if (usedIDs.Contains(libraryID))
                return ProjectOperationResult.OK;

            if (projectManager.IgnoreGCLibraries != null && projectManager.IgnoreGCLibraries.AllEach().Contains(libraryID))
                return ProjectOperationResult.OK;

            // Only the first matching entry is removed; the early return makes it safe to go
            // forward through the indexes.
            foreach (var pair in projectManager.ProjectHasLibraries.ToIndexPair())
            {
                Library library = pair.Type2.Library;

                if (library == null)
                    continue;

                if (library.InstanceID != libraryID)
                    continue;

                projectManager.ProjectHasLibraries.RemoveAt(pair.Type1);
                return ProjectOperationResult.OK;
            }

            // An ID that matches no entry also yields OK.
            return ProjectOperationResult.OK;
        }

        public override string ToString()
        {
            return StringTable.cbx(34991);
        }

        public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}
