/*
 * Builds export options for a schematic project's Excel bill of materials and writes that workbook
 * from a format file, and also supplies file names and options for print export.
 * ExcelBomOptionProvider creates an ExportSchematicsExcelBomOption in one of three ways: from a
 * dialog, from an export setting, or from the project's stored ExcelBomSetting. ExcelBomExporter
 * then runs on such an option. It checks a global flag and the libraries, optionally refreshes
 * linked-PCB and conditional attributes, and updates BOM match IDs in a first pass over the format
 * file. A second pass builds and saves the workbook from freshly gathered symbols, with progress
 * reported at 0.1, 0.7 and 1.0. PrintFileNameProvider builds print-export paths the same way, from
 * the project or document name plus fixed suffixes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using Renrano.Command.Project.DetailCommand;
using Renrano.Command.Project.DetailCommand.TemplateExcel;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Symbol = Renrano.Data.Symbol;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

internal sealed class ExcelBomOptionProvider : IExportFileFileNameProvider
{
    private IProjectManager _projectManager;

    /// <summary>
    /// Set only by the two-argument constructor. CreateDefaultExcelBomOption combines it with the
    /// generated file name whenever _exportPath is empty.
    /// </summary>
    private string _outputDirectory;

    /// <summary>
    /// When this is non-empty, CreateDefaultExcelBomOption uses it as the export path as-is instead
    /// of composing one.
    /// </summary>
    private string _exportPath;
    internal ExcelBomOptionProvider(IProjectManager projectManager)
    {
        _projectManager = projectManager;
    }
    internal ExcelBomOptionProvider(IProjectManager projectManager, string outputDirectory)
    {
        _projectManager = projectManager;
        _outputDirectory = outputDirectory;
    }
    /// <summary>
    /// Opens the export dialog, seeded with the project's stored ExcelBomSetting and the sheets
    /// assignable at project scope. Returns null when the dialog is not accepted.
    /// </summary>
    internal ExportSchematicsExcelBomOption ShowExcelBomDialog()
    {
        var project = _projectManager.Project;
        IAssignSheet[] sheets = new AssignableSheetProvider(project, false, false, false).GetAssignableSheet(SettingScope.Project).ToArray();
        var nameProvider = new AssignSheetNameProvider(project);
        using (var result = RenranoModule.UIDialog.CreateExportExcelFormatBomDialog(_projectManager.ProjectEnvironment.ExcelBomSetting, sheets, nameProvider))
        {
            // ShowDialog returns a nullable bool, so a null result is treated the same as cancel.
            if (result.ShowDialog() ?? false)
            {
                // Acceptance flags the project environment as changed before the option is built
                // from the dialog's values.
                project.SetIsDirtyProjectEnvironmentIdentifier(true);
                return new ExportSchematicsExcelBomOption(result.ExportFilePath, result.FormatFilePath, result.IsCountNoMountParts, result.IsExportNoMountLibrary, result.IsGroupingSameAttribute, result.IsGroupingViewFormatListing, result.IsExportPCB, result.IsUpdateAttribute, result.IsUpdateLinkedPcbAttribute, result.LinkedPcbId, result.IsUpdateConditionalAttribute, result.IsRefreshPartMatchID, result.IsFetchSecretAttribute, result.IsUseLatestAttribute, result.IsExportSecondLibrary, result.ExportColumnsForSecondLibrary);
            }
            return null;
        }
    }
    public ExportSchematicsExcelBomOption CreateExcelBomOption(string directory, IExportSetting setting)
    {
        // When called off the UI thread, the method re-invokes itself synchronously through the
        // dispatcher and returns the captured result. The nested call then passes this check and
        // builds the option on the UI thread.
        if (!Application.Current.Dispatcher.CheckAccess())
        {
            ExportSchematicsExcelBomOption option = null;
            Application.Current.Dispatcher.Invoke(() => option = CreateExcelBomOption(directory, setting));
            return option;
        }
        // The path is the given directory joined with GetFileName's result, so the setting has no
        // effect on the name.
        return new ExportSchematicsExcelBomOption(Path.Combine(directory, GetFileName(new ProjectDocumentContext(_projectManager), setting)), setting);
    }
    internal ExportSchematicsExcelBomOption CreateDefaultExcelBomOption()
    {
        string path = _exportPath;
        if (path.IsEmpty())
        {
            // With no stored export path, the file lands in _outputDirectory under the
            // project-derived name.
            path = Path.Combine(_outputDirectory, GetFileName(new ProjectDocumentContext(_projectManager), null));
        }
        ExcelBomSetting excelBomSetting = _projectManager.ProjectEnvironment.ExcelBomSetting;
        // Every flag is copied from the stored project setting; this path uses no dialog.
        return new ExportSchematicsExcelBomOption(path, excelBomSetting.FormatFilePath, excelBomSetting.IsCountNoMountLibrary, excelBomSetting.IsExportNoMountLibrary, excelBomSetting.IsGroupingSameAttribute, excelBomSetting.IsGroupingViewFormatListing, excelBomSetting.IsExportPCB, excelBomSetting.IsUpdateAttribute, excelBomSetting.IsUpdateLinkedPcbAttribute, excelBomSetting.LinkedPcbId, excelBomSetting.IsUpdateConditionalAttribute, excelBomSetting.IsRefreshPartMatchID, excelBomSetting.IsFetchSecretAttribute, excelBomSetting.IsUseLatestAttribute, excelBomSetting.IsExportAlternativeLibrary, excelBomSetting.ExportColumnsForAlternativeLibrary);
    }
    public string GetFileName(IDocumentContext context, IExportSetting setting)
    {
        // The name depends only on the project name plus a fixed suffix; both arguments beyond the
        // context's project name are ignored.
        return context.GetProjectName() + StringTable.cbx(33274);
    }
}

internal sealed class ExcelBomExporter : IExportableFile
{
    private IProjectManager _projectManager;
    internal ExcelBomExporter(IProjectManager projectManager)
    {
        _projectManager = projectManager;
    }
    public IExportResult ExportFile(IExportOption setting)
    {
        // With the feature flag off, the exporter returns an invalid result before any progress
        // client is created.
        if (!GlobalFlag.Instance.EnableExcelBom)
        {
            return new InvalidExportFileResult();
        }
        // The progress client is disposed by the using block on every return path, including the
        // early failures below.
        using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null))
        {
            ExportFileType fileType = ExportFileType.SchExcelBom;
            var option = setting as ExportSchematicsExcelBomOption;
            // Only an ExportSchematicsExcelBomSetting can drive this export; any other setting
            // type yields an invalid result.
            if (!(option.ExportSetting is ExportSchematicsExcelBomSetting exportSett))
            {
                return new InvalidExportFileResult();
            }
            NetCalculator netCalculator = _projectManager.GetNetCalculator(false);
            List<FailedToECOItem> failedItems = new List<FailedToECOItem>();
            // CheckLibraries fills failedItems by reference, and the list travels in the result so
            // the caller can report which libraries failed.
            if (!netCalculator.CheckLibraries(ref failedItems))
            {
                return new InvalidExportFileResult(failedItems);
            }
            if (exportSett.IsUpdateAttribute)
            {
                // Linked-PCB attributes are refreshed only when both flags are set and the PCB id
                // resolves; a missing PCB is skipped without error.
                if (exportSett.IsUpdateLinkedPcbAttribute)
                {
                    IPCBDataCore iPCBDataCore = _projectManager.GetPCBById(exportSett.LinkedPcbId)?.Materialize();
                    if (iPCBDataCore != null)
                    {
                        foreach (PcbLinkedBoardAttributeBase pCBLinkedAttribute in _projectManager.ProjectEnvironment.SafetyGetModel<BoardInfoSettingModel>(SettingModelKey.SettingModelBoardInfo).PCBLinkedAttributes)
                        {
                            // Only board-name and board-weight attributes receive values from the
                            // PCB; other linked attribute types are left unchanged.
                            switch (pCBLinkedAttribute)
                            {
                                case BoardNameAttribute boardNameAttribute:
                                    boardNameAttribute.Value = iPCBDataCore.DoucmentName;
                                    break;
                                case BoardWeightAttribute boardWeightAttribute:
                                    boardWeightAttribute.Weight = iPCBDataCore.GetBoardWeight();
                                    break;
                            }
                        }
                    }
                }
                if (exportSett.IsUpdateConditionalAttribute)
                {
                    // Conditional attributes are recomputed before the match-ID pass and symbol
                    // collection, so both read the updated values.
                    _projectManager.Commands.UpdateConditionalAttribute.Exucecute(true);
                }
            }
            client.CurrentStep = 0.1;
            // A failure in the match-ID pass aborts the export before any workbook is created.
            if (!UpdateBomMatchIds(exportSett))
            {
                return new InvalidExportFileResult();
            }
            client.CurrentStep = 0.7;
            // Symbols and project info are gathered again here, after UpdateBomMatchIds has run,
            // rather than reused from that pass.
            Symbol[] symbols = GetSymbols().ToArray();
            SchematicProjectInfo projectInfo = new SchematicProjectInfo(_projectManager.ProjectEnvironment, GetFrameAttributeTexts(_projectManager), GetOblIfAttributes(_projectManager), symbols);
            var bomProvider = new BomExporter2(symbols, projectInfo, exportSett);
            // The router receives the BOM exporter plus two attribute providers built from
            // identical inputs and empty library lists.
            var template = new BomAttributeProvider(new List<ITemplateBomLibrary>(), new List<IList<ITemplateBomLibrary>>(), projectInfo.RevisionHistory, projectInfo.VariationInfos, projectInfo.KeywordAttributeMapping, exportSett);
            var template2 = new BomAttributeProvider(new List<ITemplateBomLibrary>(), new List<IList<ITemplateBomLibrary>>(), projectInfo.RevisionHistory, projectInfo.VariationInfos, projectInfo.KeywordAttributeMapping, exportSett);
            Renrano.Soap.Excel.TemplateBomCreator creator = new Renrano.Soap.Excel.TemplateBomCreator(new Renrano.Soap.Excel.BomAttributeProviderRouter(bomProvider, template, template2), exportSett.FormatFilePath, option.ExportPath);
            client.CurrentStep = 1.0;
            // Only these three exception types become an invalid result; any other exception
            // propagates to the caller.
            try
            {
                creator.CreateBomExcel();
                creator.Save();
                return new ValidExportFileResult(new ValidExportFile(fileType, setting, new FileInfo(option.ExportPath)));
            }
            catch (RenranoException)
            {
                return new InvalidExportFileResult();
            }
            catch (FileNotFoundException)
            {
                return new InvalidExportFileResult();
            }
            catch (FileFormatException)
            {
                return new InvalidExportFileResult();
            }
        }
    }
    /// <summary>
    /// Runs the format file in read-only mode, with an empty output path, to learn which BOM
    /// attributes it uses. If it names none, there is nothing to group by and the method reports
    /// success. Otherwise the grouping attributes are switched to that list for the scope of the
    /// using block while match IDs are updated. Returns false on the same three exception types the
    /// export handles.
    /// </summary>
    private bool UpdateBomMatchIds(ExportSchematicsExcelBomSetting setting)
    {
        Symbol[] symbols = GetSymbols().ToArray();
        SchematicProjectInfo projectInfo = new SchematicProjectInfo(_projectManager.ProjectEnvironment, GetFrameAttributeTexts(_projectManager), GetOblIfAttributes(_projectManager), symbols);
        var template = new BomExporter2(symbols, projectInfo, setting);
        Renrano.Soap.Excel.BomAttributeProviderRouter router = new Renrano.Soap.Excel.BomAttributeProviderRouter(template, null, null);
        BomMatchIdUpdater matchIdUpdater = new BomMatchIdUpdater();
        Renrano.Soap.Excel.TemplateBomCreator creator = new Renrano.Soap.Excel.TemplateBomCreator(router, setting.FormatFilePath, string.Empty);
        try
        {
            creator.UpdateData();
            string[] bomAttributes = creator.GetBomAttributes();
            if (!bomAttributes.Any())
            {
                return true;
            }
            // The section returned here keeps the changed grouping attributes in effect only while
            // the match-ID holder is read and updated.
            using (template.CreateSection_ChangeGroupingAttributes(bomAttributes))
            {
                matchIdUpdater.UpdateBomMatchID(template.GetBomGroupingMatchIdHolder(), setting.IsRefreshPartMatchID);
            }
        }
        catch (RenranoException)
        {
            return false;
        }
        catch (FileNotFoundException)
        {
            return false;
        }
        catch (FileFormatException)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Collects attribute texts from each sheet's frame, skipping sheets without a frame and inner
    /// objects that are not AttributeText. Column-number and row-number frame attributes are
    /// excluded. ToList fixes the result, so later changes to the frames do not alter it.
    /// </summary>
    private IEnumerable<AttributeText> GetFrameAttributeTexts(IProjectManager projectManager)
    {
        string[] forbiddenAttributeNames = new string[2]
        {
             DefinitionedAttribute.Frame_ColumnNumber.ToString(),
             DefinitionedAttribute.Frame_RowNumber.ToString()
        };
        return (from frame in (from sheet in projectManager.Sheets
                               select sheet.DataManager.Objects.Frame)
                where frame != null
                from text in (from id in frame.InnerObjects.AttributeTextIDs
                              select frame.InnerObjects[id] as AttributeText)
                where text != null && !text.Attribute.EqualsAny(forbiddenAttributeNames)
                select text).ToList();
    }
    private Dictionary<string, string> GetOblIfAttributes(IProjectManager projectManager)
    {
        return projectManager.GetOblIfAttributeHeaderAndRowForBom();
    }
    /// <summary>
    /// Deduplicates symbols by a key made of the reference, a separator, and the LibraryInstanceID,
    /// falling back to InstanceID when that is null. It keeps the first symbol of each group and
    /// orders the result with ReferenceComparer. For example, two symbols "R1" with the same
    /// library instance collapse to one, while "R1" with two different library instances stays as
    /// two entries.
    /// </summary>
    private IEnumerable<Symbol> GetSymbols()
    {
        return from s in (from s in _projectManager.GetNetLibraryCalculator(false).GetAllSymbols()
                          group s by string.Join(StringTable.cbx(33264), new string[] { s.Reference, s.LibraryInstanceID ?? s.InstanceID }) into g
                          select g.FirstOrDefault()).OrderBy(s => s.Reference, Renrano.Utility.Collection.ReferenceComparer.Instance)
               where s != null
               select s;
    }
}

internal sealed class PrintFileNameProvider : IExportFileFileNameProvider
{
    private string _outputDirectory;
    private IProjectManager _projectManager;
    private ExportSchematicsPrintSetting _printSetting;
    internal PrintFileNameProvider(IProjectManager projectManager)
    {
        _projectManager = projectManager;
    }
    internal PrintFileNameProvider(IProjectManager projectManager, string outputDirectory)
    {
        _projectManager = projectManager;
        _outputDirectory = outputDirectory;
        _printSetting = new ExportSchematicsPrintSetting();
    }
    public string GetFileName(IDocumentContext context, IExportSetting setting)
    {
        // The name comes from the document name rather than the project name, unlike the paths
        // built below.
        return context.GetDocumentName() + StringTable.cbx(33166);
    }
    /// <summary>
    /// Uses _outputDirectory, so only the two-argument constructor yields a usable directory here.
    /// The option is built with paper-fit scaling, three true flags and an empty memo layer list.
    /// </summary>
    internal ExportSchematicsPrintOption CreatePrintOption()
    {
        string text = _projectManager.GetProjectName() + StringTable.cbx(33159);
        return new ExportSchematicsPrintOption(Path.Combine(_outputDirectory, text + StringTable.cbx(33152)), text, PrinterSettingData.PrintFitType.PaperFit, true, true, true, new List<ExportScheaticsMemoLayer>());
    }
    public ExportSchematicsPrintOption CreatePrintOptionForSetting(string directory, IExportSetting setting)
    {
        // The caller's directory is used, and the remaining option values come from the supplied
        // setting.
        string text = _projectManager.GetProjectName() + StringTable.cbx(33181);
        return new ExportSchematicsPrintOption(Path.Combine(directory, text + StringTable.cbx(33174)), setting);
    }
}
