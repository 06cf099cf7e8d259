using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Utility.CSharp;
using ObjectKey = Renrano.Data.IO.SQLite.ObjectKey;

namespace Renrano.UI.Manager
{
    // The fields of the project manager: its partial files read and write them, no file of the part declares them.
    public abstract partial class ProjectManager
    {
        private IRenranoWindow renranoWindow;
        private Project project;
        private Command.Project.ProjectCommandManager commandManager;
        private bool isTemporary;
        private double viewOrderPriority;
        /// <summary>Each new manager takes the next priority, so project windows keep their opening order.</summary>
        private static double nextViewOrder;
        private ConnectionLineManager connectionLineManager;
        private AssignSheetProvider assignSheetProvider;
        private DelayConvertSection delayConvertSection;
        private History historyStore;
        private RoutedEventHandler projectEditedHandler;
        private NetCalculator netCalculator;
        private INetLibraryCalculator netLibraryCalculator;
        private DisposableList<string> gcIgnoredLibraries;
        private ulong libraryGcCount;
        private Renrano.UI.Dialog.PartsObjects.ProjectDiffViewModel projectDiff;
        /// <summary>Set while a cache refresh is pending; cache entries queue in cacheEntries until it ends.</summary>
        private string cacheToken;
        private Dictionary<ObjectKey, CacheEntry> cacheEntries;
        /// <summary>The reporter of the open CreateSection_LazyReadingProjectErrorMessages section, if any.</summary>
        private static ClosedProjectsReporter lazyErrorMessages;
        /// <summary>The object kinds of the library cache (the ones the shared store prepares its search caches for): ExportCache hands all of them on.</summary>
        private static readonly Renrano.Data.IO.Parts.Header.SubTypes[] LibraryCacheSubTypes =
        {
            Renrano.Data.IO.Parts.Header.SubTypes.libraries, Renrano.Data.IO.Parts.Header.SubTypes.symbols, Renrano.Data.IO.Parts.Header.SubTypes.foot_prints,
        };

        /// <summary>
        /// The state of a lazy library GC section (CreateSection_LazyLibrariesGC): the GC count when the
        /// outermost section opened. On its disposal the unused libraries are collected once if
        /// LibrariesGcCall was made meanwhile, and the section ends.
        /// </summary>
        private sealed class LazyLibrariesGcState
        {
            public ProjectManager owner;
            public ulong snapshotVersion;

            public void CollectUnusedLibraries()
            {
                if (snapshotVersion != owner.libraryGcCount)
                {
                    owner.Commands.GcProjectHasLibraries.Exucecute();
                }
                owner.IgnoreGCLibraries = null;
            }
        }

        // Members each project kind (ProjectManager_byQdb, _byQcomFile, _byCPM) overrides; the base names them nowhere else.
        /// <summary>A new manager of the same kind over the given project.</summary>
        protected abstract ProjectManager _create_project_manager(IRenranoWindow parent, Project project);
        /// <summary>Moves the project to the given path; false when it was not moved.</summary>
        public abstract bool Move(string path);
        /// <summary>The project's folder joined with the sheet name.</summary>
        public abstract string ProjectDirectryAndSheetName(string sheet_name);

        /// <summary>
        /// Reads a project file (a parts database holding one project, as ReadProjectByPath reads it) into a manager
        /// that saves back to that path.
        /// </summary>
        internal static ProjectManager ReadFromQcom(string path)
            => ProjectManager_byQcomFile.Create(null, ReadProjectByPath(path), path);

        /// <summary>The names of the project's file identifiers (the file list of the project file).</summary>
        protected IEnumerable<string> _get_project_inner_identifier_file_name()
            => Project.GetIdentifiersAtType<FileIdentifier>().Select(o => o.Name);

        private partial class MigrationHelper
        {
            /// <summary>The project being migrated (ProjectManager.CorruptedNetItems.cs names it box, ProjectManager.LinkingAndMigration.cs self).</summary>
            private ProjectManager box => self;
        }

        private static IEnumerable<T> identity<T>(IEnumerable<T> items) => items;
    }
}
