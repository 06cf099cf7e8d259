/*
 * Exposes a project's libraries, plain file paths and PCB, panel and schematic data cores as lazy
 * sequences. Each list comes from the project's identifiers, picked by identifier type through
 * GetProjectIdentifiers. Every method yields nothing when Project is null and skips null libraries
 * or cores. Because they are iterators, Project is read only when enumeration starts, not when the
 * method is called.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Linq;
using static Renrano.Data.IO.SQLite;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        struct CacheEntry
        {
            public ObjectKey Key;
            public bool IsSet;
        }

        IEnumerable<FileIdentifier> GetProjectIdentifiers<T>() where T : FileIdentifier
        {
            // The cast throws if Project is not a FolderIdentifier, and a null Project would fail
            // on GetIdentifiers, so callers here test Project for null first. OfType<T> drops
            // identifiers of other types without throwing.
            return IEnumerable_.Type2s<FolderIdentifier, AbstractDataIdentifier>(((FolderIdentifier)Project).GetIdentifiers()).OfType<T>();
        }

        IEnumerable<string> GetFileFullPaths()
        {
            if (Project == null) yield break;

            foreach (FileIdentifier identifier in GetProjectIdentifiers<FileIdentifier>())
            {
                // Comparing exact type names keeps only plain FileIdentifier instances, so derived
                // identifiers such as PCBFileIdentifier or SchematicFileIdentifier, which
                // OfType<FileIdentifier> still lets through, get no path here.
                if (identifier.GetType().FullName != typeof(FileIdentifier).FullName) continue;

                yield return GetFullPath(identifier);
            }
        }

        IEnumerable<Library> GetLibraries()
        {
            if (Project == null) yield break;

            foreach (ProjectHasLibrary projectHasLibrary in Project.Libraries)
            {
                if (projectHasLibrary.Library == null) continue;

                yield return projectHasLibrary.Library;
            }
        }

        #region IProjectManager メンバ

        IEnumerable<IPCBDataCore> IProjectManager.CompileParallelly()
        {
            if (Project == null) yield break;

            foreach (PCBFileIdentifier identifier in GetProjectIdentifiers<PCBFileIdentifier>())
            {
                // The as-cast gives null when Core is missing or does not implement IPCBDataCore,
                // and such identifiers are skipped.
                var core = identifier.Core as IPCBDataCore;
                if (core == null) continue;

                yield return core;
            }
        }

        IEnumerable<IPanelDataCore> IProjectManager.GetParallelly()
        {
            if (Project == null) yield break;

            foreach (PanelFileIdentifier identifier in GetProjectIdentifiers<PanelFileIdentifier>())
            {
                var core = identifier.Core as IPanelDataCore;
                if (core == null) continue;

                yield return core;
            }
        }

        IEnumerable<IDataCore> IProjectManager.GetOrCompileParallelly()
        {
            if (Project == null) yield break;

            foreach (SchematicFileIdentifier identifier in GetProjectIdentifiers<SchematicFileIdentifier>())
            {
                var core = identifier.Core as IDataCore;
                if (core == null) continue;

                yield return core;
            }
        }

        IEnumerable<IDataCore> IProjectManager.CompileAll()
        {
            if (Project == null) yield break;

            foreach (SchematicFileIdentifier identifier in GetProjectIdentifiers<SchematicFileIdentifier>())
            {
                var core = identifier.Core as IDataCore;
                if (core == null) continue;

                yield return core;
				// Each schematic core comes first, followed by all its devices, so a project with
				// one schematic holding two devices yields three items.
				foreach (var device in core.Devices.Values)
				{
                    yield return device;
				}
            }
        }

        #endregion
    }
}
