/*
 * Lazily builds CPM file entries for the project's PCB and schematic identifiers, matching each
 * identifier by name to previously stored file info, then passing that info through
 * _select_or_update_cpmfile_info before _create_file_identifier_cpm_file wraps it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        private IEnumerable<ICpmFile> _pcb_cpm_files(ICpmFile[] cpmFiles)
        {
            // When several files share a file name, the last one's Info wins; a null array leaves
            // the map null, so every lookup passes null on.
            var cpmFileInfos = cpmFiles?.GroupBy(file => file.Info.FileName).ToDictionary(group => group.Key, group => group.Last().Info);

            // Project must be a FolderIdentifier; otherwise the cast throws on first enumeration,
            // not at call time.
            IEnumerable<PCBFileIdentifier> pcbIdentifierFiles = ((FolderIdentifier)Project).InnerIdentifiers.OfType<PCBFileIdentifier>();
            foreach (var file in pcbIdentifierFiles)
                yield return _create_file_identifier_cpm_file(file, _select_or_update_cpmfile_info(cpmFileInfos?.At(file.Name), file));
        }

        private IEnumerable<ICpmFile> _schematic_cpm_files(ICpmFile[] cpmFiles)
        {
            // Same last-wins name grouping as the PCB listing.
            var cpmFileInfos = cpmFiles?.GroupBy(file => file.Info.FileName).ToDictionary(group => group.Key, group => group.Last().Info);

            var schematicIdentifierFiles = ((FolderIdentifier)Project).InnerIdentifiers.OfType<SchematicFileIdentifier>();
            foreach (var file in schematicIdentifierFiles)
                yield return _create_file_identifier_cpm_file(file, _select_or_update_cpmfile_info(cpmFileInfos?.At(file.Name), file));
        }
    }
}
