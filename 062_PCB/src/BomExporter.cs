/*
 * Builds bill-of-materials records from named footprint groups and writes them either as CSV or as
 * column-aligned text, optionally split into three files by mount type. The constructor derives
 * the column list from the setting's attribute headers. GroupFootPrints may put a panel-name
 * column first, then turns each group into a sorted record list, renaming repeated group names
 * only for CSV. Its groups feed ResolveOutputFiles (CSV) or ResolveMountOutputFiles (padded text).
 * Both ask before overwriting and return true with the written paths, false when a write fails, or
 * null when the user declines.
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

/// <summary>
/// 部品表をファイルに出力します
/// </summary>
internal sealed class BomExporter
{
    #region メンバー変数

    private PartCoordinateSetting _setting;
    /// <summary>
    /// Column order shared by record creation, width measurement and header writing, so columns
    /// added in GroupFootPrints also appear in headers written later.
    /// </summary>
    private List<ColumnHeader> _columns;

    #endregion

    #region コンストラクタ

    public BomExporter(PartCoordinateSetting setting)
    {
        _setting = setting;
        _columns = ColumnHeader.CreateColumns(_setting.AttributeHeader.ToList()).ToList();
    }

    #endregion

    #region Public Method

    public IEnumerable<List<ComponentRecord>> GroupFootPrints(List<(string, FootPrint[])> footPrints, bool addPanelName)
    {
        if (addPanelName)
        {
            // Index 0 makes the panel name the first column of every record built afterwards and
            // of the header rows.
            _columns.Insert(0, ColumnHeader.PanelNameColumn());
        }

        var result = new List<List<ComponentRecord>>();

        //同名のグループが複数あるかを判定
        var nameCounters = footPrints
            .GroupBy(f => f.Item1)
            .ToDictionary(g => g.Key, g => new Pair<bool, int>(g.Count() > 1, 0));

        // nameCounters maps each name to (occurs more than once, running counter); names A, B, A
        // give A→(true, 0) and B→(false, 0).
        foreach (var (name, parts) in footPrints)
        {
            var groupName = name;
            // Only CSV output gets numbered names; text output keeps the names as given.
            if (_setting.Format.ToFileType() == FileType.CSV)
            {
                groupName = _MakeUniqueName(nameCounters, groupName);
            }
            result.Add(_CreateRecords(parts, groupName));
        }
        return result;
    }

    public (bool?, string[]) ResolveOutputFiles(string savePath, IEnumerable<List<ComponentRecord>> groups)
    {
        var groupArray = groups.ToArray();

        if (_setting.IsSplitWithMountType)
        {
            var split = _SplitByMountType(groupArray);
            var (smdFile, thrFile, otherFile) = _CreateSplitPaths(savePath);

            // A declined overwrite returns null before any file is written.
            if (!_ConfirmOverwrite(new string[] { smdFile, thrFile, otherFile }))
            {
                return (null, null);
            }
            // Files are written in the order SMD, through-hole, other; a failure skips the rest,
            // and files already written stay on disk.
            if (!_WriteCsv(smdFile, split.Select(s => s.Item1).ToArray())) return (false, null);
            if (!_WriteCsv(thrFile, split.Select(s => s.Item2).ToArray())) return (false, null);
            if (!_WriteCsv(otherFile, split.Select(s => s.Item3).ToArray())) return (false, null);

            return (true, new string[] { smdFile, thrFile, otherFile });
        }

        if (!_ConfirmOverwrite(new string[] { savePath }))
        {
            return (null, null);
        }
        if (!_WriteCsv(savePath, groupArray)) return (false, null);

        return (true, new string[] { savePath });
    }

    /// <summary>
    /// Same flow as ResolveOutputFiles, but each file is written as padded text by _WriteText
    /// instead of CSV.
    /// </summary>
    public (bool?, string[]) ResolveMountOutputFiles(string savePath, IEnumerable<List<ComponentRecord>> groups)
    {
        var groupArray = groups.ToArray();

        if (_setting.IsSplitWithMountType)
        {
            var split = _SplitByMountType(groupArray);
            var (smdFile, thrFile, otherFile) = _CreateSplitPaths(savePath);

            if (!_ConfirmOverwrite(new string[] { smdFile, thrFile, otherFile }))
            {
                return (null, null);
            }
            if (!_WriteText(smdFile, split.Select(s => s.Item1).ToArray())) return (false, null);
            if (!_WriteText(thrFile, split.Select(s => s.Item2).ToArray())) return (false, null);
            if (!_WriteText(otherFile, split.Select(s => s.Item3).ToArray())) return (false, null);

            return (true, new string[] { smdFile, thrFile, otherFile });
        }

        if (!_ConfirmOverwrite(new string[] { savePath }))
        {
            return (null, null);
        }
        if (!_WriteText(savePath, groupArray)) return (false, null);

        return (true, new string[] { savePath });
    }

    #endregion

    #region Private Method

    private string _MakeUniqueName(Dictionary<string, Pair<bool, int>> nameCounters, string name)
    {
        // Empty names, unknown names and names that occur only once come back unchanged.
        if (name.IsPresent() && nameCounters.ContainsKey(name))
        {
            var counter = nameCounters[name];
            if (counter.Type1)
            {
                // The counter is raised before formatting, so the first numbered occurrence gets
                // 1.
                counter.Type2++;
                name = string.Format(StringTable.GetString(80847), name, counter.Type2);
            }
        }
        return name;
    }

    private List<ComponentRecord> _CreateRecords(IEnumerable<FootPrint> footPrints, string name)
    {
        var records = new List<ComponentRecord>();
        foreach (var footPrint in footPrints.ToArray())
        {
            //部品表に出力しない部品を除外
            if (!_setting.IgnorePartUnOutputedOnBom || footPrint.IsOutputBom)
            {
                // Reached when the setting keeps unexported parts, or when the footprint itself is
                // marked for BOM output.
                records.Add(new ComponentRecord(footPrint, _columns, _setting, name));
            }
        }
        // Records are ordered by ComponentRecord.CompareTo, so output order does not follow the
        // input order.
        records.Sort((a, b) => a.CompareTo(b));
        return records;
    }

    private Dictionary<ColumnHeader, int> _MeasureColumnWidths(IEnumerable<ComponentRecord> records, Encoding encoding)
    {
        // Each column starts at the byte count of its export name, so the header fits even when
        // every value is shorter; widths are bytes in the given encoding, not characters.
        var widths = _columns.ToDictionary(c => c, c => encoding.GetByteCount(c.ExportName()));
        foreach (var record in records.ToArray())
        {
            foreach (var column in _columns)
            {
                var width = encoding.GetByteCount(record.GetColumnValues()[column]);
                if (width > widths[column])
                {
                    widths[column] = width;
                }
            }
        }
        return widths;
    }

    private IEnumerable<string> _CreateHeaderLines(Dictionary<ColumnHeader, int> widths)
    {
        var lines = new string[3];
        // The same dash line goes above and below the title line.
        lines[0] = lines[2] = _CreateSeparatorLine(widths);
        lines[1] = _CreateTitleLine(widths);
        return lines;
    }

    private string _CreateSeparatorLine(Dictionary<ColumnHeader, int> widths)
    {
        // Each column takes its width plus two separator spaces; widths 5 and 8 give 5 + 8 + 2 × 2
        // = 17 dashes, the length of a title or record line.
        var length = widths.Values.Sum() + widths.Count * 2;
        return new string('-', length);
    }

    private string _CreateTitleLine(Dictionary<ColumnHeader, int> widths)
    {
        var line = string.Empty;
        var space = new string(' ', 2);
        foreach (var pair in widths)
        {
            var title = DefinitionedAttribute.ToViewName(pair.Key.ExportName());
            line += title.PadRight(pair.Value);
            line += space;
        }
        return line;
    }

    private string _CreateRecordLine(ComponentRecord record, Dictionary<ColumnHeader, int> widths)
    {
        var line = string.Empty;
        var space = new string(' ', 2);
        foreach (var pair in widths)
        {
            // Each value is padded to its column's measured width and followed by two spaces,
            // including after the last column.
            line += record.GetColumnValues()[pair.Key].PadRight(pair.Value);
            line += space;
        }
        return line;
    }

    private (List<ComponentRecord>, List<ComponentRecord>, List<ComponentRecord>)[] _SplitByMountType(List<ComponentRecord>[] groups)
    {
        var result = new List<(List<ComponentRecord>, List<ComponentRecord>, List<ComponentRecord>)>();
        foreach (var group in groups)
        {
            var smd = new List<ComponentRecord>();
            var thr = new List<ComponentRecord>();
            var other = new List<ComponentRecord>();
            foreach (var record in group)
            {
                // Mount types that map to neither SMD nor Through fall into other; continue moves
                // on to the next record.
                switch (record.GetMountType().ToBitType())
                {
                    case MountType.BitType.SMD:
                        smd.Add(record);
                        continue;
                    case MountType.BitType.Through:
                        thr.Add(record);
                        continue;
                    default:
                        other.Add(record);
                        continue;
                }
            }
            // One triple is added per input group even when lists are empty, so each split file
            // keeps the group structure; text output still writes header lines for an empty group.
            result.Add((smd, thr, other));
        }
        return result.ToArray();
    }

    private (string, string, string) _CreateSplitPaths(string savePath)
    {
        //ファイルまでパスを分割
        var directoryName = Path.GetDirectoryName(savePath);
        //ファイル名のみ抽出
        var fileName = Path.GetFileNameWithoutExtension(savePath);
        var extension = Path.GetExtension(savePath);
        // A string-table suffix goes between base name and extension, so "out.csv" becomes "out"
        // plus the suffix plus ".csv" in the same directory.
        var fileNameSmd = Path.ChangeExtension(fileName + StringTable.GetString(80694), extension);
        var fileNameThr = Path.ChangeExtension(fileName + StringTable.GetString(80689), extension);
        var fileNameOth = Path.ChangeExtension(fileName + StringTable.GetString(80696), extension);
        return (Path.Combine(directoryName, fileNameSmd), Path.Combine(directoryName, fileNameThr), Path.Combine(directoryName, fileNameOth));
    }

    private bool _ConfirmOverwrite(IEnumerable<string> files)
    {
        //出力先ファイルの存在判定
        foreach (var file in files.ToArray())
        {
            // The first existing file triggers one question whose answer decides for the whole
            // set; if none exist, no dialog is shown.
            if (File.Exists(file))
            {
                return RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ConfirmOverwriteFile), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes;
            }
        }
        return true;
    }

    private bool _WriteCsv(string filePath, List<ComponentRecord>[] groups)
    {
        // One title row is followed by every record of every group in order, with no separator
        // between groups; an empty group adds no rows.
        var builder = new CSVBuilder();
        var titles = _columns.Select(c => DefinitionedAttribute.ToViewName(c.ExportName()));
        builder.WriteLine(titles);
        foreach (var group in groups)
        {
            foreach (var record in group)
            {
                builder.WriteLine(record.GetColumnValues().Values);
            }
        }
        // The builder's result decides whether the caller continues with the next file.
        return builder.ExportCSVFile(filePath);
    }

    private bool _WriteText(string filePath, List<ComponentRecord>[] groups)
    {
        try
        {
            // false makes StreamWriter overwrite an existing file instead of appending.
            using (var writer = new StreamWriter(filePath, false))
            {
                foreach (var group in groups)
                {
                    // Widths are measured per group, so columns in different groups can align
                    // differently.
                    var widths = _MeasureColumnWidths(group, writer.Encoding);
                    foreach (var line in _CreateHeaderLines(widths))
                    {
                        writer.WriteLine(line);
                    }
                    foreach (var record in group)
                    {
                        writer.WriteLine(_CreateRecordLine(record, widths));
                    }
                    // A blank line closes each group in the text file.
                    writer.WriteLine("");
                }
            }
            return true;
        }
        catch (Exception e)
        {
            // Any exception while writing is shown to the user and turned into false, which the
            // caller returns as (false, null).
            ExceptionTool.Trap_ShowMessage(e);
        }
        return false;
    }

    #endregion
}
