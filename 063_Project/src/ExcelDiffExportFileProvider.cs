/*
 * Builds the options for exporting a schematic difference report as an Excel workbook. Options
 * come from three paths. The first is an interactive dialog over the project's Excel diff setting.
 * The second is a call with an explicit directory and export setting, which is marshalled onto the
 * WPF UI thread. The third is a default built without user input. Derived file names are the
 * project name with an .xlsx extension.
 */
using Renrano.Command.PCB;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Linq;

internal sealed class ExcelDiffExportFileProvider : IExportFileFileNameProvider
{
    /// <summary>
    /// Source of the project, its environment and the Excel diff setting that the options are built
    /// from.
    /// </summary>
    private readonly IProjectManager projectManager;

    /// <summary>
    /// Set only by the two-argument constructor; CreateDefaultExcelDiffOption uses it to place the
    /// default file.
    /// </summary>
    private readonly string directory;

    /// <summary>
    /// CreateDefaultExcelDiffOption uses this path when it is not empty, and otherwise derives one
    /// from directory.
    /// </summary>
    private readonly string exportPath;

    internal ExcelDiffExportFileProvider(IProjectManager projectManager)
    {
        this.projectManager = projectManager;
    }

    internal ExcelDiffExportFileProvider(IProjectManager projectManager, string directory)
    {
        this.projectManager = projectManager;
        this.directory = directory;
    }

    internal ExportSchematicsExcelDiffOption PromptExcelDiffOption()
    {
        // The option below is built from excelDiffSetting after the dialog closes, so it reflects
        // whatever the setting object holds at that point.
        var model = this.projectManager.ProjectEnvironment.SafetyGetModel<RevisionHistorySettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelRevisionHistory);
        var excelDiffSetting = this.projectManager.ProjectEnvironment.ExcelDiffSetting;
        using var iExportExcelFormatDiffDialog = RenranoModule.UIDialog.CreateExportExcelFormatDiffDialog(excelDiffSetting, model);
        // A dialog result of false or null returns null and leaves the project's dirty flag
        // untouched.
        if (!iExportExcelFormatDiffDialog.ShowDialog().GetValueOrDefault())
        {
            return null;
        }

        // Accepting the dialog marks the project environment identifier as dirty before the option
        // is returned.
        this.projectManager.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
        // Both revision targets are set to Before, and the record indexes are taken from the
        // setting.
        return new ExportSchematicsExcelDiffOption
        (
            excelDiffSetting.ExportPath,
            excelDiffSetting.FormatFilePath,
            excelDiffSetting.UseSimpleSetting,
            ExportSchematicsExcelDiffSetting.RevisionTarget.Before,
            ExportSchematicsExcelDiffSetting.RevisionTarget.Before,
            ToDiffAttributes(excelDiffSetting.DiffAttributes),
            excelDiffSetting.IsCountNoMountLibrary,
            excelDiffSetting.IsExportNoMountLibrary,
            excelDiffSetting.IsGroupingSameAttribute,
            excelDiffSetting.IsGroupingViewFormatListing,
            excelDiffSetting.IsExportPCB,
            excelDiffSetting.IsExportNoDiffLibrary,
            excelDiffSetting.ResultReplaceKeyword,
            excelDiffSetting.IsFetchSecretAttribute,
            excelDiffSetting.IsUsedLatestAttribute,
            excelDiffSetting.BeforeRecordIndex,
            excelDiffSetting.AfterRecordIndex
        );
    }

    public ExportSchematicsExcelDiffOption CreateExcelDiffOption(string directory, IExportSetting setting)
    {
        // Off the UI thread, the method calls itself synchronously through the application
        // dispatcher and returns the value the lambda captured. On the UI thread it builds the
        // option directly.
        if (!System.Windows.Application.Current.Dispatcher.CheckAccess())
        {
            ExportSchematicsExcelDiffOption result = null;
            System.Windows.Application.Current.Dispatcher.Invoke<ExportSchematicsExcelDiffOption>(() => result = this.CreateExcelDiffOption(directory, setting));
            return result;
        }

        // The file is placed in the given directory under GetFileName's name; for example, a
        // project named Main gives Main.xlsx inside that directory.
        return new ExportSchematicsExcelDiffOption(System.IO.Path.Combine(directory, this.GetFileName(new ProjectDocumentContext(this.projectManager), setting)), setting);
    }

    internal ExportSchematicsExcelDiffOption CreateDefaultExcelDiffOption()
    {
        string text = this.exportPath;
        if (text.IsEmpty())
        {
            text = System.IO.Path.Combine(this.directory, this.GetFileName(new ProjectDocumentContext(this.projectManager), null));
        }

        var excelDiffSetting = this.projectManager.ProjectEnvironment.ExcelDiffSetting;
        return new ExportSchematicsExcelDiffOption
        (
            text,
            excelDiffSetting.FormatFilePath,
            excelDiffSetting.UseSimpleSetting,
            ExportSchematicsExcelDiffSetting.RevisionTarget.Before,
            ExportSchematicsExcelDiffSetting.RevisionTarget.Before,
            ToDiffAttributes(excelDiffSetting.DiffAttributes),
            excelDiffSetting.IsCountNoMountLibrary,
            excelDiffSetting.IsExportNoMountLibrary,
            excelDiffSetting.IsGroupingSameAttribute,
            excelDiffSetting.IsGroupingViewFormatListing,
            excelDiffSetting.IsExportPCB,
            excelDiffSetting.IsExportNoDiffLibrary,
            excelDiffSetting.ResultReplaceKeyword,
            excelDiffSetting.IsFetchSecretAttribute,
            excelDiffSetting.IsUsedLatestAttribute,
            excelDiffSetting.BeforeRecordIndex,
            excelDiffSetting.AfterRecordIndex
        );
    }

    public string GetFileName(IDocumentContext context, IExportSetting setting)
    {
        // The export setting is ignored, and only the project name from the context decides the
        // file name.
        return context.GetProjectName() + ".xlsx";
    }

    private static DiffAttribute[] ToDiffAttributes(System.Collections.Generic.IEnumerable<DiffTargetAttribute> attributes)
    {
        // Attributes flagged IsUniqueKey become unique keys, and all others become difference
        // detectors.
        return attributes.Select((DiffTargetAttribute x) => new DiffAttribute(x.AttributeName, x.IsUniqueKey ? DiffAttribute.AttributeType.UniqueKey : DiffAttribute.AttributeType.DifferenceDetector)).ToArray();
    }
}
