/*
 * Compares two revision records and exports the results to a folder the user picks. Execute checks
 * its inputs, asks for the folder and stores it in outDir. It then builds one
 * RevisionCompareResult and exports the net list of each revision. Next it writes two BOM
 * workbooks: one uses the former revision as the base and appends the added records, the other
 * uses the latter revision and appends the removed records. Cell colours mark what changed. The
 * path helpers read outDir, so Execute must set it before any export runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Soap.Excel;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using Renrano.Utility.Extension;

namespace Renrano.Command.Project.DetailCommand
{
    /// <summary>
    /// Revisionの比較コマンソド
    /// </summary>
    public class CompareRevisionCommand
    {
        // 変更色
        ExcelCellStyleSetting changeColor = new ExcelCellStyleSetting(new uint?(0x00FFF176), 11);
        // 削除色
        ExcelCellStyleSetting deleteColor = new ExcelCellStyleSetting(new uint?(0x00C0C0C0), 11);
        // 追加色
        ExcelCellStyleSetting addColor = new ExcelCellStyleSetting(new uint?(0x00FF9999), 11);
        // 標準色
        ExcelCellStyleSetting standardColor = ExcelCellStyleSetting.DefaultCellStyle;

        /// <summary>
        /// Stays empty until the folder dialog returns OK; Path and PathExcel combine every output
        /// file name onto it.
        /// </summary>
        string outDir = String.Empty;
        /// <summary>
        /// Supplies the document name that begins every exported file name.
        /// </summary>
        IDocumentContext context;
        RevisionRecord before;
        RevisionRecord after;
        /// <summary>
        /// Supplies the diff attributes, which become the sheet columns through Header, and the
        /// unique key attributes that build the compare keys.
        /// </summary>
        RevisionCompareOption compareOption;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompareRevisionCommand"/> class.
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="before_record">前 Revision</param>
        /// <param name="after_record">後 Revision</param>
        /// <param name="option">check option</param>
        public CompareRevisionCommand(IDocumentContext context, RevisionRecord before_record, RevisionRecord after_record, RevisionCompareOption option)
        {
            // Only stores the arguments; the null checks happen in Execute, so a command can be
            // built with null records.
            this.context = context;
            before = before_record;
            after = after_record;
            compareOption = option;
        }

        /// <summary>
        /// Executes this instance.
        /// </summary>
        public void Execute()
        {
            // Any exception from the comparison, the exports or the workbook writing is caught
            // below and shown as a message instead of reaching the caller.
            try
            {
                // A missing revision or option ends the command silently, before any dialog is
                // shown.
                if (before == null)
                {
                    return;
                }

                if (after == null)
                {
                    return;
                }

                if (compareOption == null)
                {
                    return;
                }

                // The using block disposes the dialog once the chosen folder has been copied into
                // outDir.
                using (FileDialog.OperationFileDialog dialog = FileDialog.CreateFolderBrowserDialog())
                {
                    // Cancelling the dialog returns before anything is written.
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    outDir = dialog.FileName;

                    // A folder that fails this check shows a path-not-found message and stops
                    // before the comparison is built.
                    if (Renrano.Utility.IO.Path.IsEnablePath(outDir) == false)
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_PathNotFound));
                        return;
                    }
                }

                // The result is built once and shared by both workbooks and by every variation
                // sheet.
                RevisionCompareResult compareResult = new RevisionComparer(before, after, compareOption).BuildResult();

                // The net lists are exported before the BOMs, so a failure here leaves no workbook
                // written.
                this.Execute(before.NetList, after.NetList);
                this.Execute(before.Bom, after.Bom, compareOption, compareResult);

                // Reached only when both exports finish without an exception.
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Export), MessageDialog_CaptionType.Information);
            }
            catch (Exception ex)
            {
                MessageDialog.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the net lists of both revisions.
        /// </summary>
        /// <param name="beforeNetList">The net list before.</param>
        /// <param name="afterNetList">The net list after.</param>
        private void Execute(NetListAscii beforeNetList, NetListAscii afterNetList)
        {
            // Both files go to outDir and differ only in the suffix that Path picks from isBefore.
            beforeNetList.Export(new ExportRecordSourceNetListOption(this.Path(true)));
            afterNetList.Export(new ExportRecordSourceNetListOption(this.Path(false)));
        }

        /// <summary>
        /// Gets the net list output path.
        /// </summary>
        /// <param name="isBefore">if set to <c>true</c> the path of the former revision.</param>
        /// <returns>System.String.</returns>
        private string Path(bool isBefore)
        {
            // The name is the document name, a table separator, a before or after suffix and then
            // the extension, so the two net list files sit side by side.
            string extension = StringTable.cbx(33730);
            string suffix = isBefore ? StringTable.cbx(33759) : StringTable.cbx(33755);

            return System.IO.Path.Combine(outDir, context.GetDocumentName() + StringTable.cbx(33751) + suffix + extension);
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="beforeBom">BOM1</param>
        /// <param name="afterBom">BOM2</param>
        /// <param name="option">The compare option.</param>
        /// <param name="compareResult">The compare result.</param>
        private void Execute(BomAscii beforeBom, BomAscii afterBom, RevisionCompareOption option, RevisionCompareResult compareResult)
        {
            // The data is read here only for the null check; each workbook pass parses it again
            // through its own analyzer.
            string beforeData = beforeBom.StandardBomData;
            string afterData = afterBom.StandardBomData;

            // If either revision lacks standard BOM data, no workbook is produced, variations
            // included, although the net lists have already been exported.
            if (beforeData == null || afterData == null)
            {
                return;
            }

            // Writes two workbooks, first with the former revision as the base and then with the
            // latter.
            this.Execute(beforeBom, afterBom, option, compareResult, true);
            this.Execute(beforeBom, afterBom, option, compareResult, false);
        }

        /// <summary>
        /// Gets the Excel output path.
        /// </summary>
        /// <param name="isBefore">if set to <c>true</c> the path of the former revision.</param>
        /// <returns>System.String.</returns>
        private string PathExcel(bool isBefore)
        {
            // Follows the same pattern as Path with one more table string before the extension, so
            // workbook names differ from net list names.
            string extension = StringTable.cbx(33749);
            string suffix = isBefore ? StringTable.cbx(33775) : StringTable.cbx(33771);

            return System.IO.Path.Combine(outDir, context.GetDocumentName() + StringTable.cbx(33767) + suffix + StringTable.cbx(33765) + extension);
        }

        /// <summary>
        /// Writes the BOM comparison workbook.
        /// </summary>
        /// <param name="beforeBom">The BOM before.</param>
        /// <param name="afterBom">The BOM after.</param>
        /// <param name="option">The compare option.</param>
        /// <param name="compareResult">The compare result.</param>
        /// <param name="isBefore">if set to <c>true</c> the former revision is the base.</param>
        private void Execute(BomAscii beforeBom, BomAscii afterBom, RevisionCompareOption option, RevisionCompareResult compareResult, bool isBefore)
        {
            // The writer targets a single file; nothing is persisted until Save runs at the end.
            GenericExcelWriter writer = new GenericExcelWriter(this.PathExcel(isBefore));

            string standardSheet = writer.CreateSheet(Renrano_.Message(LM.String.Str_Variation_Standard));

            // Every analyzer below gets the same option, so compare keys built from the before and
            // after data match each other.
            RevisionSourceBomAnalyzerOption analyzerOption = new RevisionSourceBomAnalyzerOption(option.DiffAttributes.Select(attribute => attribute.AttributeName), option.UniqueKeyAttributes);
            // The records are keyed by BomCompareKey, which lets added or removed rows be looked
            // up from the other revision's dictionary.
            Dictionary<BomCompareKey, BomRecord> beforeRecords = new RevisionSourceBomAnalyzer(beforeBom.StandardBomData, analyzerOption).BomRecords;
            Dictionary<BomCompareKey, BomRecord> afterRecords = new RevisionSourceBomAnalyzer(afterBom.StandardBomData, analyzerOption).BomRecords;

            // isBefore selects the base. Execute walks the before records and appends the added
            // ones; Execute2 walks the after records and appends the removed ones.
            if (isBefore)
            {
                this.Execute(writer, standardSheet, beforeRecords, afterRecords, compareResult.GetItems());
            }
            else
            {
                this.Execute2(writer, standardSheet, beforeRecords, afterRecords, compareResult.GetItems());
            }

            // The variation sheet is created only when at least one revision has variation BOMs.
            if (beforeBom.VariationBoms.Any() || afterBom.VariationBoms.Any())
            {
                string variationSheet = writer.CreateSheet(Renrano_.Message(LM.String.Str_Variation_Component));

                // ToHashSet removes duplicates, so a variation present in both revisions gets one
                // block and a variation present in only one still gets a block.
                foreach (string variationName in beforeBom.VariationBoms.Keys.Concat(afterBom.VariationBoms.Keys).ToHashSet())
                {
                    // Each block starts with a row holding the variation name, followed by its own
                    // header and data rows.
                    writer.AddRow(variationSheet, new List<ExcelCellData> { new ExcelCellData(variationName, standardColor) });

                    // When a variation is absent from one revision, that side is analyzed from an
                    // empty string instead of null.
                    Dictionary<BomCompareKey, BomRecord> beforeVariationRecords = new RevisionSourceBomAnalyzer(beforeBom.VariationBoms.At(variationName)?.BomData ?? string.Empty, analyzerOption).BomRecords;
                    Dictionary<BomCompareKey, BomRecord> afterVariationRecords = new RevisionSourceBomAnalyzer(afterBom.VariationBoms.At(variationName)?.BomData ?? string.Empty, analyzerOption).BomRecords;

                    if (isBefore)
                    {
                        // When the result holds no diffs for this variation, an empty array is
                        // used, so every grouped row is labelled equal.
                        this.Execute(writer, variationSheet, beforeVariationRecords, afterVariationRecords, compareResult.GetVariationDiffs().At(variationName) ?? new VariationDiffItem[0]);
                    }
                    else
                    {
                        this.Execute2(writer, variationSheet, beforeVariationRecords, afterVariationRecords, compareResult.GetVariationDiffs().At(variationName) ?? new VariationDiffItem[0]);
                    }

                    // An empty row separates one variation block from the next.
                    writer.AddRow(variationSheet, new List<ExcelCellData>());
                }
            }

            // An exception before this line leaves no workbook for this pass.
            writer.Save();
        }

        /// <summary>
        /// Writes the rows based on the former revision.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="sheet">The sheet.</param>
        /// <param name="beforeRecords">The records before.</param>
        /// <param name="afterRecords">The records after.</param>
        /// <param name="diffItems">The differences.</param>
        private void Execute(GenericExcelWriter writer, string sheet, Dictionary<BomCompareKey, BomRecord> beforeRecords, Dictionary<BomCompareKey, BomRecord> afterRecords, IEnumerable<RevisionDiffItem> diffItems)
        {
            // The columns come from the diff attributes in option order; the header row and every
            // data row use this same list, so cells line up.
            List<string> headers = this.Header().ToList();

            this.WriteHeader(writer, sheet, headers);

            // Groups the before records by every header column. The AddMark callback lets the
            // grouping engine decorate item text with diff marks. Each group's items are cast back
            // to BomRecord and wrapped in a RevisionBomGroup.
            RevisionBomGroup[] groups = new BomGroupingEngine().Grouping(beforeRecords.Values,
                headers.Select(name => new BomSettingAttributeHeader() { AttributeName = name, IsVisible = true }).ToArray(),
                true,
                (item, text) => this.AddMark(item, text, diffItems)).Select(items => items.Select(item => item as BomRecord).ToArray()).Select(records => new RevisionBomGroup(records, true, false)).ToArray();

            // A null diffItems gives an empty map, so every group is written as equal. Duplicate
            // compare keys make ToDictionary throw, and Execute's catch reports it.
            Dictionary<BomCompareKey, RevisionDiffItem> diffs = diffItems?.ToDictionary(item => item.GetCompareKey()) ?? new Dictionary<BomCompareKey, RevisionDiffItem>();

            for (int i = 0; i < groups.Length; i++)
            {
                RevisionBomGroup group = groups[i];
                List<ExcelCellData> row = new List<ExcelCellData>();

                // A group whose compare key has no diff is treated as unchanged.
                if (diffs.ContainsKey(group.GetCompareKey()))
                {
                    RevisionDiffItem diff = diffs[group.GetCompareKey()];
                    RevisionDiffItem.DiffKind kind = diff.GetKind();

                    // A removed group gets the diff text in the first cell and every attribute in
                    // the delete colour.
                    if (kind == RevisionDiffItem.DiffKind.Removed)
                    {
                        row.Add(new ExcelCellData(diff.ToString(), this.standardColor));

                        // A fresh cache per row is shared by that group's attribute lookups.
                        Dictionary<string, string> cache = new Dictionary<string, string>();

                        row.AddRange(headers.Select(name => group.GetBomAttribute(name, cache)).Select(value => new ExcelCellData(value, this.deleteColor)));
                    }
                    else if (kind == RevisionDiffItem.DiffKind.Modified)
                    {
                        // Only attributes listed by GetChangedAttributes use the change colour.
                        // For example, with headers Value and Package and only Value changed,
                        // Value is coloured and Package stays standard.
                        row.Add(new ExcelCellData(diff.ToString(), this.standardColor));

                        Dictionary<string, string> cache = new Dictionary<string, string>();

                        foreach (string attribute in headers)
                        {
                            ExcelCellStyleSetting style = standardColor;

                            if (diff.GetChangedAttributes().Contains(attribute))
                            {
                                style = changeColor;
                            }

                            row.Add(new ExcelCellData(group.GetBomAttribute(attribute, cache), style));
                        }
                    }
                }
                else
                {
                    // Unchanged groups get the localized equal label and standard colours.
                    row.Add(new ExcelCellData(Renrano_.Message(LM.String.Str_RevisionDiff_Equal), this.standardColor));

                    Dictionary<string, string> cache = new Dictionary<string, string>();

                    row.AddRange(headers.Select(name => group.GetBomAttribute(name, cache)).Select(value => new ExcelCellData(value, this.standardColor)));
                }

                writer.AddRow(sheet, row);
            }

            // Added items have no before record, so they cannot appear in the grouped rows above
            // and are collected here to be appended after them.
            Dictionary<BomCompareKey, RevisionDiffItem> addedDiffs = diffs.Values.Where(item => item.GetKind() == RevisionDiffItem.DiffKind.Added).ToDictionary(item => item.GetCompareKey());

            // The added records come from the after dictionary; a diff whose key is missing there
            // is dropped by the null filter and writes no row.
            BomRecord[] addedRecords = addedDiffs.Values.Select(item => afterRecords.At(item.GetCompareKey())).Where(record => record != null).ToArray();
            // A null callback means these rows get no marks added to their text.
            RevisionBomGroup[] addedGroups = new BomGroupingEngine().Grouping(addedRecords,
                headers.Select(name => new BomSettingAttributeHeader() { AttributeName = name, IsVisible = true }).ToArray(),
                true,
                null).Select(items => items.Select(item => item as BomRecord).ToArray()).Select(records => new RevisionBomGroup(records, true, false)).ToArray();

            for (int i = 0; i < addedGroups.Length; i++)
            {
                RevisionBomGroup group = addedGroups[i];
                // The first cell is the added diff's text, found by the group's compare key.
                List<ExcelCellData> row = new List<ExcelCellData> { new ExcelCellData(addedDiffs.At(group.GetCompareKey()).ToString(), this.standardColor) };

                Dictionary<string, string> cache = new Dictionary<string, string>();

                // Every attribute of an appended row uses the add colour.
                row.AddRange(headers.Select(name => group.GetBomAttribute(name, cache)).Select(value => new ExcelCellData(value, this.addColor)));

                writer.AddRow(sheet, row);
            }
        }

        /// <summary>
        /// Writes the rows based on the latter revision.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="sheet">The sheet.</param>
        /// <param name="beforeRecords">The records before.</param>
        /// <param name="afterRecords">The records after.</param>
        /// <param name="diffItems">The differences.</param>
        private void Execute2(GenericExcelWriter writer, string sheet, Dictionary<BomCompareKey, BomRecord> beforeRecords, Dictionary<BomCompareKey, BomRecord> afterRecords, IEnumerable<RevisionDiffItem> diffItems)
        {
            // Mirrors Execute with the after revision as the base: added groups use the add
            // colour, modified ones highlight changed attributes, and removed records are appended
            // from beforeRecords in the delete colour.
            List<string> headers = this.Header().ToList();

            this.WriteHeader(writer, sheet, headers);

            RevisionBomGroup[] groups = new BomGroupingEngine().Grouping(afterRecords.Values,
                headers.Select(name => new BomSettingAttributeHeader() { AttributeName = name, IsVisible = true }).ToArray(),
                true,
                (item, text) => this.AddMark(item, text, diffItems)).Select(items => items.Select(item => item as BomRecord).ToArray()).Select(records => new RevisionBomGroup(records, true, false)).ToArray();

            // The map follows the same null and duplicate-key rules as in Execute.
            Dictionary<BomCompareKey, RevisionDiffItem> diffs = diffItems?.ToDictionary(item => item.GetCompareKey()) ?? new Dictionary<BomCompareKey, RevisionDiffItem>();

            for (int i = 0; i < groups.Length; i++)
            {
                RevisionBomGroup group = groups[i];
                List<ExcelCellData> row = new List<ExcelCellData>();

                if (diffs.ContainsKey(group.GetCompareKey()))
                {
                    RevisionDiffItem diff = diffs[group.GetCompareKey()];
                    RevisionDiffItem.DiffKind kind = diff.GetKind();

                    // Here an added group is part of the base records, so it is coloured in place
                    // rather than appended.
                    if (kind == RevisionDiffItem.DiffKind.Added)
                    {
                        row.Add(new ExcelCellData(diff.ToString(), this.standardColor));

                        Dictionary<string, string> cache = new Dictionary<string, string>();

                        row.AddRange(headers.Select(name => group.GetBomAttribute(name, cache)).Select(value => new ExcelCellData(value, this.addColor)));
                    }
                    else if (kind == RevisionDiffItem.DiffKind.Modified)
                    {
                        row.Add(new ExcelCellData(diff.ToString(), this.standardColor));

                        Dictionary<string, string> cache = new Dictionary<string, string>();

                        foreach (string attribute in headers)
                        {
                            ExcelCellStyleSetting style = standardColor;

                            if (diff.GetChangedAttributes().Contains(attribute))
                            {
                                style = changeColor;
                            }

                            row.Add(new ExcelCellData(group.GetBomAttribute(attribute, cache), style));
                        }
                    }
                }
                else
                {
                    // Unchanged groups get the equal label with standard colours.
                    row.Add(new ExcelCellData(Renrano_.Message(LM.String.Str_RevisionDiff_Equal), this.standardColor));

                    Dictionary<string, string> cache = new Dictionary<string, string>();

                    row.AddRange(headers.Select(name => group.GetBomAttribute(name, cache)).Select(value => new ExcelCellData(value, this.standardColor)));
                }

                writer.AddRow(sheet, row);
            }

            // Removed items exist only in the before revision, so they are gathered for appending
            // after the base rows.
            Dictionary<BomCompareKey, RevisionDiffItem> removedDiffs = diffs.Values.Where(item => item.GetKind() == RevisionDiffItem.DiffKind.Removed).ToDictionary(item => item.GetCompareKey());

            // Removed keys missing from beforeRecords are filtered out and produce no row.
            BomRecord[] removedRecords = removedDiffs.Values.Select(item => beforeRecords.At(item.GetCompareKey())).Where(record => record != null).ToArray();
            RevisionBomGroup[] removedGroups = new BomGroupingEngine().Grouping(removedRecords,
                headers.Select(name => new BomSettingAttributeHeader() { AttributeName = name, IsVisible = true }).ToArray(),
                true,
                null).Select(items => items.Select(item => item as BomRecord).ToArray()).Select(records => new RevisionBomGroup(records, true, false)).ToArray();

            for (int i = 0; i < removedGroups.Length; i++)
            {
                RevisionBomGroup group = removedGroups[i];
                // The first cell shows the removed diff's text.
                List<ExcelCellData> row = new List<ExcelCellData> { new ExcelCellData(removedDiffs.At(group.GetCompareKey()).ToString(), this.standardColor) };

                Dictionary<string, string> cache = new Dictionary<string, string>();

                row.AddRange(headers.Select(name => group.GetBomAttribute(name, cache)).Select(value => new ExcelCellData(value, this.deleteColor)));

                writer.AddRow(sheet, row);
            }
        }

        /// <summary>
        /// Writes the header.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="sheet">The sheet.</param>
        /// <param name="headers">The headers.</param>
        private void WriteHeader(GenericExcelWriter writer, string sheet, List<string> headers)
        {
            // The first header cell, a fixed table string, sits over the column that holds the
            // diff text or the equal label in each data row.
            ExcelCellData historyCell = this.CreateCell(StringTable.cbx(33789));

            List<ExcelCellData> cells = headers.Select(this.CreateCell).ToList();

            // Inserting at index 0 keeps that column aligned with the first cell of every data
            // row.
            cells.Insert(0, historyCell);

            writer.AddRow(sheet, cells);
        }

        /// <summary>
        /// Headers this instance.
        /// </summary>
        /// <returns>System.Collections.Generic.IEnumerable&lt;System.String&gt;.</returns>
        private IEnumerable<string> Header()
        {
            // Lazily re-enumerates compareOption.DiffAttributes on each call, so headers follow
            // the option's order.
            foreach (string attributeName in compareOption.DiffAttributes.Select(x => x.AttributeName))
            {
                yield return attributeName;
            }
        }

        /// <summary>
        /// Adds the mark.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="text">The text.</param>
        /// <param name="diffItems">The differences.</param>
        /// <returns>System.String.</returns>
        private string AddMark(IBomGroupingItem item, string text, IEnumerable<RevisionDiffItem> diffItems)
        {
            // Items that are not BomRecord are returned with their text unchanged.
            BomRecord record = item as BomRecord;

            if (record == null)
            {
                return text;
            }

            // Searches diffItems linearly for each item, comparing its compare key with the
            // record's.
            RevisionDiffItem diff = diffItems.FirstOrDefault(x => x.GetCompareKey().Equals(record.CompareKey));

            // A record without a diff keeps its text as is.
            if (diff == null)
            {
                return text;
            }

            // Added and removed records get a table-string prefix in front of their text.
            if (diff.GetKind() == RevisionDiffItem.DiffKind.Added)
            {
                return StringTable.cbx(33782) + text;
            }

            if (diff.GetKind() == RevisionDiffItem.DiffKind.Removed)
            {
                return StringTable.cbx(33777) + text;
            }

            // Any other kind appends a separator and then the changed attributes as
            // name-separator-value, joined by another table string. The values come from this
            // record, so the before workbook shows old values and the after workbook shows new
            // ones. With no changed attributes, only the separator is appended.
            return text + StringTable.cbx(33670) + string.Join(StringTable.cbx(33665), diff.GetChangedAttributes().Select(name => name + StringTable.cbx(33695) + record.GetValue(name)));
        }

        /// <summary>
        /// Used as a method group for the header cells, all in the standard style.
        /// </summary>
        private ExcelCellData CreateCell(string value)
        {
            return new ExcelCellData(value, this.standardColor);
        }
    }
}
