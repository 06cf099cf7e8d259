/*
 * Supplies the sheets that a batch export can be assigned to for a scope, as IAssignSheet objects.
 * The base class yields only placeholder sheets: for PCB, either the all-PCBs and all-panels pair
 * or the first-PCB and first-panel pair; for SCH, the all-schematics sheet. The derived class adds
 * one BatchExportAssignSheet for each project PCB, panel or schematic file, keyed by the file
 * header's ID, and by default places the placeholders first. Export-file scopes are converted to a
 * SettingScope by needType, where Schematics and unlisted bit types become Project and so give an
 * empty list.
 */
using Renrano.Data.Interface;
using Renrano.Data.Force;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;

namespace Renrano.Data
{
    public class NonRealEntityAssignableSheetProvider : IAssignableSheetProvider
    {
        /// <summary>
        /// The flag chooses which placeholder pair PCB scope returns. Every call creates new sheet
        /// objects.
        /// </summary>
        public NonRealEntityAssignableSheetProvider(bool is_nonreal_entity_first_pcb = false)
        {
            IsNonRealEntityPcbFirst = is_nonreal_entity_first_pcb;
        }

        /// <summary>
        /// Protected so the derived class can set it after the base constructor has run.
        /// </summary>
        protected bool IsNonRealEntityPcbFirst { get; set; } = false;
        public virtual IEnumerable<IAssignSheet> GetAssignableSheet(SettingScope scope)
        {
            switch (scope)
            {
                default:
                    {
                        return new IAssignSheet[] { };
                    }
                case SettingScope.PCB:
                    {
                        if (IsNonRealEntityPcbFirst)
                        {
                            return new IAssignSheet[] { new BatchExportAssignSheetFirstPcb(), new BatchExportAssignSheetFirstPanel() };
                        }
                        else
                        {
                            return new IAssignSheet[] { new BatchExportAssignSheetAllPcbs(), new BatchExportAssignSheetAllPanels() };
                        }
                    }
                case SettingScope.SCH:
                    {
                        return new IAssignSheet[] { new BatchExportAssignSheetAllSchematics() };
                    }
            }
        }
        public IEnumerable<IAssignSheet> GetAssignableSheet(ExportFileTypeScope scope)
        {
            return GetAssignableSheet(needType(scope));
        }

        private SettingScope needType(ExportFileTypeScope a)
        {
            switch (a.ToBitType())
            {
                default:
                case ExportFileTypeScope.BitType.Schematics:
                    {
                        return SettingScope.Project;
                    }
                case ExportFileTypeScope.BitType.PCB:
                    {
                        return SettingScope.PCB;
                    }
                case ExportFileTypeScope.BitType.SCH:
                    {
                        return SettingScope.SCH;
                    }
            }
        }
    }
    public class AssignableSheetProvider : NonRealEntityAssignableSheetProvider
    {
        /// <summary>
        /// The base is called with false and the real flag is assigned afterwards through the
        /// protected setter, which has the same effect as passing it down. include_panel adds panel
        /// files to PCB scope. include_nonreal_entity puts the base class's placeholders in front
        /// of the real sheets.
        /// </summary>
        public AssignableSheetProvider(Project project, bool is_nonreal_entity_first_pcb = false, bool include_panel = true, bool include_nonreal_entity = true) : base(false)
        {
            _project = project;
            _include_panel = include_panel;
            _include_nonreal_entity = include_nonreal_entity;
            IsNonRealEntityPcbFirst = is_nonreal_entity_first_pcb;
        }

        private Project _project;
        private bool _include_panel;
        private bool _include_nonreal_entity;

        public override IEnumerable<IAssignSheet> GetAssignableSheet(SettingScope scope)
        {
            switch (scope)
            {
                default:
                    {
                        return new IAssignSheet[] { };
                    }
                case SettingScope.PCB:
                    {
                        // Example with two PCBs, one panel, both include flags true and the
                        // PCB-first flag false: the all-PCBs and all-panels placeholders, then
                        // PCB1, PCB2 and Panel1, five sheets in all. With include_panel false, the
                        // panel leaves the real list, but the panel placeholder stays because the
                        // base ignores that flag.
                        var pcbs = _project.InnerIdentifiers.OfType<PCBFileIdentifier>().Cast<FileIdentifier>().ToList();
                        if (_include_panel)
                        {
                            // List<FileIdentifier>.AddRange accepts the panel sequence through
                            // IEnumerable covariance, and the panels go after all PCBs.
                            pcbs.AddRange(_project.InnerIdentifiers.OfType<PanelFileIdentifier>());
                        }
                        if (_include_nonreal_entity)
                        {
                            // base.GetAssignableSheet calls the base body directly rather than
                            // this override, so it returns only placeholders and does not recurse.
                            return base.GetAssignableSheet(scope).Concat(pcbs.Select(a => new BatchExportAssignSheet(a.Header.ID))).ToArray();
                        }
                        else
                        {
                            return pcbs.Select(a => new BatchExportAssignSheet(a.Header.ID)).ToArray();
                        }
                    }
                case SettingScope.SCH:
                    {
                        var schs = _project.InnerIdentifiers.OfType<SchematicFileIdentifier>().ToArray();
                        if (_include_nonreal_entity)
                        {
                            return base.GetAssignableSheet(scope).Concat(schs.Select(a => new BatchExportAssignSheet(a.Header.ID))).ToArray();
                        }
                        else
                        {
                            return schs.Select(a => new BatchExportAssignSheet(a.Header.ID)).ToArray();
                        }
                    }
            }
        }

        /// <summary>
        /// Hides the base overload, but both versions forward to the virtual SettingScope overload.
        /// Calling through a base-typed reference therefore still returns the project sheets.
        /// </summary>
        public new IEnumerable<IAssignSheet> GetAssignableSheet(ExportFileTypeScope scope)
        {
            return GetAssignableSheet(needType(scope));
        }

        private SettingScope needType(ExportFileTypeScope a)
        {
            switch (a.ToBitType())
            {
                default:
                case ExportFileTypeScope.BitType.Schematics:
                    {
                        return SettingScope.Project;
                    }
                case ExportFileTypeScope.BitType.PCB:
                    {
                        return SettingScope.PCB;
                    }
                case ExportFileTypeScope.BitType.SCH:
                    {
                        return SettingScope.SCH;
                    }
            }
        }
    }
}
