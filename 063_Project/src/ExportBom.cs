/*
 * Builds bill-of-materials export options and writes the BOM as CSV, either to a file or as text.
 * BomFileNameProvider assembles an ExportSchematicsBomListOption in one of three ways: from the
 * project's BOM settings, from a built-in header set, or from a revision comparison's diff
 * attributes. BomExporter takes such an option, checks the project's libraries and computes the
 * BOM data. It writes the CSV and reports success only when the file then exists. Every export
 * path rewrites AttributeName on the setting's own headers in place, so the caller's setting holds
 * export-form names afterwards.
 */
using SchematicProjectInfoItem = Renrano.Data.SchematicProjectInfoItem;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// Decides the output path and attribute headers for BOM options. Which constructor was used
/// decides which path fields are filled: a fixed path, a directory that gets a name derived from
/// the project, or neither.
/// </summary>
internal sealed class BomFileNameProvider : IExportFileFileNameProvider
{
    private IProjectManager projectManager;

    /// <summary>
    /// Only read by CreateBomOption, and only when exportPath is empty.
    /// </summary>
    private string exportDirectory;

    /// <summary>
    /// When non-empty, CreateBomOption uses it as-is and ignores exportDirectory.
    /// </summary>
    private string exportPath;

    private bool isSelectedExportOnly;

    /// <summary>
    /// Leaves both path fields unset. Use it with CreateBomOptionForPath, CreateEmptyBomOption or
    /// CreateRevisionBomOption, none of which read those fields.
    /// </summary>
    internal BomFileNameProvider(IProjectManager projectManager)
    {
        this.projectManager = projectManager;
    }

    internal BomFileNameProvider(IProjectManager projectManager, string exportPath, bool isSelectedExportOnly)
    {
        this.projectManager = projectManager;
        this.exportPath = exportPath;
        this.isSelectedExportOnly = isSelectedExportOnly;
    }

    internal BomFileNameProvider(IProjectManager projectManager, bool isSelectedExportOnly, string exportDirectory)
    {
        this.projectManager = projectManager;
        this.exportDirectory = exportDirectory;
        this.isSelectedExportOnly = isSelectedExportOnly;
    }

    /// <summary>
    /// An explicit exportPath wins. Otherwise the file name is the project name without its
    /// extension, sanitized, plus a fixed string-table suffix, placed in exportDirectory; for a
    /// project "Board.prj" the name starts with "Board". All BOM flags and the variation name are
    /// copied from the project's current BomSetting.
    /// </summary>
    internal ExportSchematicsBomListOption CreateBomOption()
    {
        string path = exportPath;
        if (!path.IsEmpty())
        {
            path = exportPath;
        }
        else
        {
            string fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(projectManager.ProjectName);
            // The named arguments put exportDirectory first as path1, even though it is written
            // second.
            path = System.IO.Path.Combine(path2: Renrano.Utility.IO.Path.SanitizeFileName(fileNameWithoutExtension) + StringTable.cbx(33210), path1: exportDirectory);
        }
        return new ExportSchematicsBomListOption(projectManager.ProjectEnvironment.BomSetting.AttributeHeader, projectManager.ProjectEnvironment.BomSetting.IsCountNoMountParts, projectManager.ProjectEnvironment.BomSetting.IsGroupingSameAttribute, projectManager.ProjectEnvironment.BomSetting.IsGroupingViewFormatListing, projectManager.ProjectEnvironment.BomSetting.IsViewNoneBomExportLibrary, projectManager.ProjectEnvironment.BomSetting.VariationName, path, isSelectedExportOnly);
    }

    /// <summary>
    /// Unlike CreateBomOption, the name comes from GetFileName and every other option value comes
    /// from the supplied setting.
    /// </summary>
    public ExportSchematicsBomListOption CreateBomOptionForPath(string directory, IExportSetting setting)
    {
        string path = System.IO.Path.Combine(directory, GetFileName(new ProjectDocumentContext(projectManager), setting));
        return new ExportSchematicsBomListOption(path, setting);
    }

    internal ExportSchematicsBomListOption CreateEmptyBomOption()
    {
        // Uses default headers, three grouping/counting flags false, the no-BOM-library view flag
        // true, empty variation and path, and selected-only true.
        return new ExportSchematicsBomListOption(CreateDefaultAttributeHeaders(), false, false, false, true, string.Empty, string.Empty, true);
    }

    internal ExportSchematicsBomListOption CreateRevisionBomOption(IRevisionCompareOption option)
    {
        // Same fixed flags as CreateEmptyBomOption, but the columns are the attributes the
        // revision comparison reports as differing.
        return new ExportSchematicsBomListOption(CreateDiffAttributeHeaders(option), false, false, false, true, string.Empty, string.Empty, true);
    }

    private BomSettingAttributeHeader[] CreateDiffAttributeHeaders(IRevisionCompareOption option)
    {
        // Each diff attribute becomes one visible column with zero width.
        return (from y in option.DiffAttributes
                select new BomSettingAttributeHeader
                {
                    AttributeName = y.AttributeName, 
                    ColumnLength = 0.0, 
                    IsVisible = true
                }).ToArray();
    }

    public string GetFileName(IDocumentContext context, IExportSetting setting)
    {
        // The context must implement IProjectNameProvider, or the cast throws
        // InvalidCastException. The result is the project name plus a fixed string-table suffix.
        return ((IProjectNameProvider)context).GetProjectName() + StringTable.cbx(33203);
    }

    /// <summary>
    /// Collects extra attribute names through a messenger request keyed to the project path. These
    /// are appended after the built-in attribute names, and every name becomes a visible,
    /// zero-width column.
    /// </summary>
    private BomSettingAttributeHeader[] CreateDefaultAttributeHeaders()
    {
        HashSet<string> hashSet = new System.Collections.Generic.HashSet<string>();
        System.Collections.Generic.Dictionary<string, object>
        dictionary = new System.Collections.Generic.Dictionary<string, object>();
        dictionary[StringTable.cbx(32840)] = projectManager.ProjectPath;
        System.Collections.Generic.Dictionary<string, object> arguments = dictionary;
        GenericMessageWithArgs<System.Collections.Generic.ICollection<string>>
        genericMessageWithArgs = new GenericMessageWithArgs<System.Collections.Generic.ICollection<string>>(this, StringTable.cbx(32837), (System.Collections.Generic.ICollection<string>)hashSet){ Arguments = arguments };
        // Receivers are expected to add names to hashSet during Send; the set is read only after
        // Send returns.
        Messenger.Default.Send(genericMessageWithArgs);
        IEnumerable<string> source = new HashSet<string> { DefinitionedAttribute.Reference.ViewName, DefinitionedAttribute.Quantity.ViewName, DefinitionedAttribute.Value.ViewName, DefinitionedAttribute.ExportBom.ViewName, DefinitionedAttribute.OutputBom.ViewName, DefinitionedAttribute.Link.ViewName, DefinitionedAttribute.CCM.ViewName, DefinitionedAttribute.Workspace.ViewName, DefinitionedAttribute.CCMComponentLink.ViewName }.Concat(hashSet);
        return (from x in source
                select new BomSettingAttributeHeader
                {
                    AttributeName = x, 
                    ColumnLength = 0.0, 
                    IsVisible = true
                }).ToArray();
    }
}

/// <summary>
/// Writes the schematic BOM to a CSV file and also produces BOM CSV text for callers that need the
/// content rather than a file.
/// </summary>
internal sealed class BomExporter : IExportableFile
{
    private IProjectManager projectManager;

    internal BomExporter(IProjectManager projectManager)
    {
        this.projectManager = projectManager;
    }

    /// <summary>
    /// Anything but an ExportSchematicsBomListOption carrying an ExportSchematicsBomListSetting
    /// gives an invalid result without touching the project.
    /// </summary>
    public IExportResult ExportFile(IExportOption setting)
    {
        ExportFileType schBom = ExportFileType.SchBom;
        if (setting is ExportSchematicsBomListOption exportSchematicsBomListOption)
        {
            ExportSchematicsBomListSetting exportSchematicsBomListSetting = exportSchematicsBomListOption.ExportSetting as ExportSchematicsBomListSetting;
            if (exportSchematicsBomListSetting == null)
            {
                return new InvalidExportFileResult();
            }
            NetCalculator netCalculator = projectManager.GetNetCalculator(false);
            List<FailedToECOItem> list = new System.Collections.Generic.List<FailedToECOItem>();
            // CheckLibraries fills list with the library problems it finds. They are returned
            // inside the invalid result, so nothing is written when a library check fails.
            if (!netCalculator.CheckLibraries(ref list))
            {
                return new InvalidExportFileResult(list);
            }
            IBOMDatas iBOMDatas = RenranoModule.UIDialog.CreateBOMDatas(projectManager, exportSchematicsBomListSetting, new Dictionary<string, string>());
            // Header names are converted to their export form before the data is computed, and the
            // change stays on the setting's header objects.
            foreach (BomSettingAttributeHeader item in exportSchematicsBomListSetting.AttributeHeader)
            {
                item.AttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(item.AttributeName);
            }
            // Rows are sorted ascending by the setting's sort attribute. Success needs both a true
            // result from the CSV write and the file existing at ExportPath afterwards.
            if (iBOMDatas.GetCalcData(exportSchematicsBomListSetting.AttributeHeader.ToList(), exportSchematicsBomListSetting.ToBomSetting().GetSortedAttribute(), SortDirectionType.Ascending, exportSchematicsBomListSetting.ExcludeHeader).ExportCSVFile(exportSchematicsBomListOption.ExportPath) && System.IO.File.Exists(exportSchematicsBomListOption.ExportPath))
            {
                return new ValidExportFileResult(new ValidExportFile(schBom, setting, new System.IO.FileInfo(exportSchematicsBomListOption.ExportPath)));
            }
            return new InvalidExportFileResult();
        }
        return new InvalidExportFileResult();
    }

    /// <summary>
    /// Same pipeline as ExportFile, without the library check. Rows are always sorted ascending by
    /// Reference, the header row is kept, and the CSV is returned as a string instead of written.
    /// </summary>
    public string GetReferenceCsvText(ExportSchematicsBomListSetting setting, Dictionary<string, string> attributes)
    {
        IBOMDatas iBOMDatas = RenranoModule.UIDialog.CreateBOMDatas(projectManager, setting, new Dictionary<string, string>());
        foreach (BomSettingAttributeHeader item in setting.AttributeHeader)
        {
            item.AttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(item.AttributeName);
        }
        return iBOMDatas.GetCalcData(setting.AttributeHeader.ToList(), DefinitionedAttribute.Reference.ToString(), SortDirectionType.Ascending, false).ToString();
    }

    /// <summary>
    /// Returns null when no variation has exactly the given name. Otherwise the variation's library
    /// entries are grouped under the setting's grouping options, one CompositeBomAttributeReader is
    /// made per group, and the result goes out as CSV text through BuildCsv.
    /// </summary>
    public string BuildGroupedCsv(ExportSchematicsBomListSetting setting, string variationName, Dictionary<string, string> attributes)
    {
        INetLibraryCalculator netLibraryCalculator = projectManager.GetNetLibraryCalculator(false);
        // The export-BOM filter is turned off before caching, so symbols marked out of the BOM are
        // still collected.
        netLibraryCalculator.FillterExportBom = false;
        netLibraryCalculator.MakeCacheLibrary(INetCalculatorHasGOD.MergeDeviceBlocks);
        // Symbols are keyed by library reference joined with LibraryInstanceID, or InstanceID when
        // that is null; one symbol is kept per key. For example, two R1 symbols sharing a library
        // instance become one. The survivors are ordered with ReferenceComparer.
        Symbol[] source = netLibraryCalculator.GetAllSymbols()
            .GroupBy(symbol => string.Join(StringTable.cbx(32888), new string[2] { ((ILibraryReference)symbol).LibReference, symbol.LibraryInstanceID ?? symbol.InstanceID }))
            .Select(group => group.FirstOrDefault())
            .OrderBy(symbol => ((ILibraryReference)symbol).LibReference, ReferenceComparer.Instance)
            .Where(symbol => symbol != null)
            .ToArray();
        SchematicProjectInfoItem.VariationInfo variationInfo = new SchematicProjectInfoItem.VariationInfos(((IProjectManagerData)projectManager).Project.ProjectEnvironment.VariationSetting, source).Variations.FirstOrDefault(variation => variation.VariationName == variationName);
        if (variationInfo == null)
        {
            return null;
        }
        List<SchematicProjectInfoItem.VariationLibraryInfo> list =
            variationInfo.LibraryInfos;
        CompositeBomAttributeReader[] items = new BomGroupingEngine().Grouping(list, setting.AttributeHeader, setting.IsGroupingSameAttribute, null)
            .Select(group => new CompositeBomAttributeReader(group.Select(item => item as SchematicProjectInfoItem.VariationLibraryInfo), setting.IsGroupingViewFormatListing, setting.IsCountNoMountParts))
            .ToArray();
        // Names are converted only after grouping, so BomGroupingEngine sees the original
        // attribute names.
        foreach (BomSettingAttributeHeader item in setting.AttributeHeader)
        {
            item.AttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(item.AttributeName);
        }
        return BuildCsv(setting.AttributeHeader.ToList(), items, attributes).ToString();
    }

    /// <summary>
    /// Writes a header row of view names for the visible headers only, then one row per item with
    /// cells in the same column order.
    /// </summary>
    private CSVBuilder BuildCsv(IList<BomSettingAttributeHeader> headers, IEnumerable<CompositeBomAttributeReader> items, Dictionary<string, string> attributes)
    {
        CSVBuilder cSVBuilder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
        System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        for (int i = 0; i < headers.Count(); i++)
        {
            if (!headers[i].IsVisible)
            {
                continue;
            }
            list.Add(new System.Collections.Generic.KeyValuePair<string, string>(headers[i].AttributeName, DefinitionedAttribute.ToViewName(headers[i].AttributeName)));
        }
        foreach (System.Collections.Generic.KeyValuePair<string, string> item in list)
        {
            cSVBuilder.Write(item.Value);
        }
        cSVBuilder.NewLine();
        int num = 1;
        foreach (CompositeBomAttributeReader item2 in items)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, string> item3 in list)
            {
                // The Item column holds a running row number that starts at 1, not a stored
                // attribute. With three items it shows 1, 2, 3.
                if (item3.Value == DefinitionedAttribute.Item.ViewName)
                {
                    cSVBuilder.Write(num++.ToString());
                }
                else
                {
                    cSVBuilder.Write(item2.GetBomAttribute(item3.Key, attributes));
                }
            }
            cSVBuilder.NewLine();
        }
        return cSVBuilder;
    }
}
