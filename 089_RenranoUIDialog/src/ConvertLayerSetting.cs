/*
 * Reads a three-column layer assignment table from a CSV file the user picks and turns each row
 * into a LayerAssignRecord. GetImportRecords checks the requested column names and shows the open
 * dialog. It then imports the file through a CSVBuilder from the CSV setting config, checks that
 * every requested header exists, and zips the three columns row by row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Debug = Renrano.Utility.Debug;
using IntExtensions = Renrano.Utility.Extension.Int_;


#nullable disable
namespace Renrano.UI.Dialog;

public static class ConvertLayerSetting
{
  public static LayerAssignRecord[] GetImportRecords(List<string> need_header_columns)
  {
    if (need_header_columns == null)
    {
      Debug.Setting.Break();
      throw new Exception(StringTable.GetString(58856));
    }
    // Fewer than three names throws; more than three only breaks into the debugger, and the extra
    // names are still checked against the headers but never read.
    if (need_header_columns.Count < 3)
    {
      Debug.Setting.Break();
      throw new Exception(StringTable.GetString(58856));
    }
    if (need_header_columns.Count != 3)
      Debug.Setting.Break();
    CSVBuilder csvBuilder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
    using (FileDialog.OpenFileDialogEx openFileDialogEx = FileDialog.CreateOpenCsvFileDialog())
    {
      // Cancelling returns null rather than throwing, so callers must treat null as no import.
      if (openFileDialogEx.ShowDialog() != System.Windows.Forms.DialogResult.OK)
        return (LayerAssignRecord[]) null;
      if (!Path.IsEnablePath(openFileDialogEx.FileName))
        throw new Exception(StringTable.GetString(58871).F((object) openFileDialogEx.FileName));
      Exception error;
      if (!csvBuilder.ImportCSVFile(openFileDialogEx.FileName, out error))
        throw error;
    }
    List<string> headers = csvBuilder.GetHeaders();
    if (Enumerable.Count<string>(Enumerable.Where<string>((IEnumerable<string>) need_header_columns, (Func<string, bool>) (col => headers.Contains(col)))) != need_header_columns.Count)
      throw new Exception(StringTable.GetString(58856));
    IEnumerable<string> rows1 = csvBuilder.GetRows(need_header_columns[0], false);
    IEnumerable<string> rows2 = csvBuilder.GetRows(need_header_columns[1], false);
    IEnumerable<string> rows3 = csvBuilder.GetRows(need_header_columns[2], false);
    // Each record gets a counter from Times over the first column's row count, plus one, so the
    // first data row is numbered 1; null cells become empty strings.
    return Enumerable.ToArray<LayerAssignRecord>(Enumerable.Select<Pair<int, string, string, string>, LayerAssignRecord>((IEnumerable<Pair<int, string, string, string>>) IEnumerable_.Zip<int, string, string, string>(IntExtensions.Times(Enumerable.Count<string>(rows1)), rows1, rows2, rows3), (Func<Pair<int, string, string, string>, LayerAssignRecord>) (row => new LayerAssignRecord(row.Type1 + 1, row.Type2 ?? string.Empty, row.Type3 ?? string.Empty, row.Type4 ?? string.Empty))));
  }
}
