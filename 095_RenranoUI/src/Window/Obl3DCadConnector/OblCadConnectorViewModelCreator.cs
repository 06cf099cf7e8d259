/*
 * Builds the view model for a mechanical CAD connector window from a project and moves interface
 * data between that model and the project's settings. Create loads a config file and attaches a
 * transfer-item provider. That provider runs a batch project export under a progress worker and
 * reports the STEP and artifact JSON files it finds. Create also counts attribute variations over
 * the project's library symbols and seeds the model with the interfaces stored in the project
 * settings. ImportOblOnnectorExportState writes the model's interfaces back only when the model
 * reports a transfer. The header and row getters each build a fresh model through Create and
 * filter its interface attributes by drawing type.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using Renrano.OBLConnector;
using Renrano.OBLConnector.UI;
using Renrano.OBLConnector.Parser;
using Renrano.Data.Interface;
using Renrano.Data.Force;
using Renrano.Data;
using Renrano;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Utility.IO;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.Project.DetailCommand;
using Path = System.IO.Path;
using ExportPdf = Renrano.Command.PCB.DetailCommand.ExportPdf;

internal sealed class ProjectTransferItemProvider : IOblTransferItemProvider
{
    private IProjectManager _project_manager;

    internal ProjectTransferItemProvider(IProjectManager project_manager)
    {
        _project_manager = project_manager;
    }

    /// <summary>
    /// Only a successful parse that yields a BatchSettingItemCollection runs the export. The result
    /// is (found, STEP path, artifact JSON path). The JSON path can be null when only the STEP file
    /// exists, and every failure returns two empty strings. The type argument is not read.
    /// </summary>
    public (bool, string, string) CreateTransferItem(DrawType type, string setting_path)
    {
        var (result, model) = Renrano.Data.FenvoDexile.Create(new FileInfo(setting_path)).CreateModel();

        if (result == AnalyzeResult.Success && model is BatchSettingItemCollection setting)
        {
            // dir stays null when the worker never ran the export action or the export returned no
            // directory.
            var (dir, files) = _execute(setting);
            if (dir == null)
            {
                return (false, string.Empty, string.Empty);
            }
            var tar_dir = new DirectoryInfo(dir.BaseDir);
            // GetFiles with a plain pattern searches only the top level of BaseDir, so files in
            // subfolders are not found.
            var step = tar_dir.GetFiles("output_db.step").FirstOrDefault();
            var mcad = tar_dir.GetFiles("OblMechanicalCadArtifacts.json").FirstOrDefault();

            if (step != null && step.Exists)
            {
                return (true, step.FullName, mcad?.FullName);
            }
        }

        return (false, string.Empty, string.Empty);
    }

    /// <summary>
    /// dir and files are captured by the lambda and assigned inside the worker. The returned tuple
    /// therefore holds null for both if the action does not complete its assignments.
    /// </summary>
    private (TemporaryDirectory temp_dir, IEnumerable<CpmExportFile> cpm_files) _execute(BatchSettingItemCollection setting)
    {
        var cpm = new ProjectExport(_project_manager);
        TemporaryDirectory dir = null;
        IEnumerable<CpmExportFile> files = null;

        // The section is disposed only after the worker finishes, so it spans the whole export
        // run.
        using (var section = ExportPdf.CreateSectionMaxTargetArea())
        using (var progress = RenranoModule.UI.CreateProgressWorker(
            () =>
            {
                var r = cpm.Export(setting);

                dir = r.Item1;
                files = r.Item2;
            },
            cpm))
        {
            progress.Run();
        }

        return (dir, files);
    }
}

namespace Renrano.UI.Window.Obl3DCadConnector
{
    public class OblCadConnectorViewModelCreator
    {
        internal OBLConnectorViewModel Create(IProjectManager project)
        {
            var vm = new OBLConnectorViewModel();

            // The config path is resolved before LoadSettings, which takes it as its only source.
            var exe_path = _get_4cept_config_path();

            vm.LoadSettings(exe_path);

            vm.SetTransferItemProvider(new ProjectTransferItemProvider(project));
            vm.SetSettingFileEditService(new SettingFileEditService(project));
            // Falls back to an empty string when there is no signed-in account.
            vm.SetMyMail(Data.Web.Rest.Account?.ID ?? string.Empty);

            {
                // The BOM filter is switched off and the cache is built with merged device blocks
                // before symbols are read, so the counts cover every cached symbol.
                var cal = project.GetNetLibraryCalculator(false);
                cal.FillterExportBom = false;
                cal.MakeCacheLibrary(INetCalculatorHasGOD.MergeDeviceBlocks);
                var keys = vm.GetElectricPartKeyAttributes().ToArray();

                // This collapses symbols that share a library reference and instance ID, keeping
                // the first of each group. The instance ID is LibraryInstanceID, or InstanceID
                // when that is null. For example, two symbols with reference R1, no library
                // instance ID and InstanceID 7 both get the key R1-7, and only one is kept.
                var syms = cal.GetAllSymbols()
                    .GroupBy(symbol => string.Join("-", ((ILibraryReference)symbol).LibReference, symbol.LibraryInstanceID ?? symbol.InstanceID))
                    .Select(group => group.FirstOrDefault())
                    .Where(sym => sym != null)
                    .ToArray();

                var counts = VariationCount.CountByAttributeFromDefault(keys, syms);
                var counts2 = VariationCount.CountByAttribute(keys, project.ProjectEnvironment.VariationSetting, syms);

                // Default counts win. Counts from the variation setting are added only for keys
                // that are not present yet, so a key found in both keeps its default-based
                // dictionary.
                var value = new Dictionary<string, Dictionary<string, int>>();

                foreach (var c in counts)
                {
                    value[c.Key] = c.Value;
                }

                foreach (var c in counts2)
                {
                    if (!value.ContainsKey(c.Key)) { value[c.Key] = c.Value; }
                }

                // Each merged key becomes one VariableSet, which shares the same attribute key
                // array.
                var vars = value
                    .Select(a => new VariableSet(a.Key, keys, a.Value))
                    .ToArray();

                vm.SetVariables(vars);
            }

            vm.ImportState(_export_obl_connector_export_state(project));

            return vm;
        }

        public IEnumerable<string> GetOblIfAttributeHeadersForBom(IProjectManager project)
        {
            return _get_obl_if_attribute_headers(project, DrawingType.BomFile);
        }

        public IEnumerable<string> GetOblIfAttributeHeadersForSchematics(IProjectManager project)
        {
            return _get_obl_if_attribute_headers(project, DrawingType.SchematicsFile);
        }

        public IEnumerable<string> GetOblIfAttributeHeadersForBoardSheet(IProjectManager project)
        {
            return _get_obl_if_attribute_headers(project, DrawingType.Board);
        }

        public IEnumerable<string> GetOblIfAttributeHeadersForAssembly(IProjectManager project)
        {
            return _get_obl_if_attribute_headers(project, DrawingType.Assembly3D);
        }

        public Dictionary<string, string> GetOblIfAttributeRowsForBom(IProjectManager project)
        {
            return _get_obl_if_attribute_rows(project, DrawingType.BomFile);
        }

        public Dictionary<string, string> GetOblIfAttributeRowsForSchematics(IProjectManager project)
        {
            return _get_obl_if_attribute_rows(project, DrawingType.SchematicsFile);
        }

        public Dictionary<string, string> GetOblIfAttributeRowsForBoardSheet(IProjectManager project)
        {
            return _get_obl_if_attribute_rows(project, DrawingType.Board);
        }

        public Dictionary<string, string> GetOblIfAttributeRowsForAssembly(IProjectManager project)
        {
            return _get_obl_if_attribute_rows(project, DrawingType.Assembly3D);
        }

        /// <summary>
        /// ExportState takes the stored interfaces as its baseline and reports through is_transfer
        /// whether anything should be written back.
        /// </summary>
        internal void ImportOblOnnectorExportState(IProjectManager project, OBLConnectorViewModel vm)
        {
            var obl_setting = project.ProjectEnvironment.SafetyGetModel<OblCadConnectorSettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelOblCadConnector);

            var exported = vm.ExportState(
                obl_setting.Interfaces.Select(_to),
                out var is_transfer
            );

            // Without a transfer, the project settings and dirty flag are left untouched.
            if (is_transfer) 
            {
                _import_obl_connector_export_state(project, exported);
            }
        }

        private IEnumerable<string> _get_obl_if_attribute_headers(IProjectManager project, DrawingType draw_type)
        {
            // Each call runs the full Create, including library caching and counting, before it
            // filters.
            return Create(project)
                .GetInterfaceAttributes(string.Empty)
                .Where(a => a.Item1 == draw_type)
                .Select(a => a.Item2)
                .ToArray();
        }

        private Dictionary<string, string> _get_obl_if_attribute_rows(IProjectManager project, DrawingType draw_type)
        {
            // When several attributes share a header, the dictionary keeps the value from the last
            // one in sequence order.
            return Create(project)
                .GetInterfaceAttributes(string.Empty)
                .Where(a => a.Item1 == draw_type)
                .GroupBy(a => a.Item2)
                .ToDictionary(grp => grp.Key, grp => grp.Last().Item3);
        }

        private string _get_4cept_config_path()
        {
            // A config next to the executing assembly takes priority over the one under the
            // APPDATA folder. The fallback path is returned without checking that the file exists.
            var exe_path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Renrano.4cpt");

            if (File.Exists(exe_path))
            {
                return exe_path;
            }
            else
            {
                return Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), "Renrano.4cpt");
            }
        }

        private IEnumerable<VariableInterfaceData> _export_obl_connector_export_state(IProjectManager project_manager)
            => project_manager.ProjectEnvironment.SafetyGetModel<OblCadConnectorSettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelOblCadConnector).Interfaces.Select(_to);

        private void _import_obl_connector_export_state(IProjectManager project_manager, IEnumerable<VariableInterfaceData> souruce)
        {
            var obl_setting = project_manager.ProjectEnvironment.SafetyGetModel<OblCadConnectorSettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelOblCadConnector);
            // This replaces the whole interface array rather than merging into it.
            obl_setting.Interfaces = souruce.Select(_to).ToArray();

            // Marks the project environment as changed after the replacement.
            project_manager.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
        }

        /// <summary>
        /// Headers and each row are copied into new lists, so changing the view model's collections
        /// does not alter the stored arrays.
        /// </summary>
        private VariableInterfaceData _to(OblCadConnectorInterfaceData from) => new VariableInterfaceData
        {
            VariableName = from.VariableName,
            SourceFileName = from.SourceFileName,
            Headers = from.Headers.ToList(),
            Rows = from.Rows.Select(row => row.ToList()).ToList(),
            IsTransferTarget = from.IsTransferTarget,
        };

        /// <summary>
        /// This is the reverse copy into fresh arrays, used when writing view-model state back into
        /// the settings.
        /// </summary>
        private OblCadConnectorInterfaceData _to(VariableInterfaceData from) => new OblCadConnectorInterfaceData
        {
            VariableName = from.VariableName,
            SourceFileName = from.SourceFileName,
            Headers = from.Headers.ToArray(),
            Rows = from.Rows.Select(row => row.ToArray()).ToArray(),
            IsTransferTarget = from.IsTransferTarget,
        };
    }
}
