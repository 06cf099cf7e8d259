/*
 * Exports a template bill of materials. It checks the project's libraries, gathers one
 * representative symbol per library, and builds intermediate data from the setting file, the
 * export path and per-sheet frame data. It then formats that data and writes it to the export
 * path. A valid result is returned only when the file exists after the write. Library errors come
 * back as failed items, and exceptions from reading, formatting or writing are not caught here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Renrano;
using Renrano.Command.Helper;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Const;

/// <summary>
/// テンプレート部品表ファイルを出力します。
/// </summary>
internal sealed class TemplateBomExporter : IExportableFile
{
    private IProjectManager _projectManager;

    internal TemplateBomExporter(IProjectManager projectManager) {
        _projectManager = projectManager;
    }

    /// <summary>
    /// テンプレート部品表ファイルを出力します。
    /// </summary>
    /// <param name="setting">出力設定</param>
    /// <returns>IExportResult</returns>
    /// <remarks>指定したパスのテンプレート部品表ファイルを作成します。</remarks>
    public IExportResult ExportFile(IExportOption setting) {
        ExportFileType type = ExportFileType.SchTemplateBom;

        ExportSchematicsTemplateBomListOption option = setting as ExportSchematicsTemplateBomListOption;
        // A setting of any other type gives an empty invalid result before anything is computed.
        ExportSchematicsTemplateBomListSetting check = option.ExportSetting as ExportSchematicsTemplateBomListSetting;
        if(check == null) {
            return new InvalidExportFileResult();
        }

        //Netlistの確認
        NetCalculator calculator = _projectManager.GetNetCalculator(false);
        List<FailedToECOItem> errors = new List<FailedToECOItem>();
        // Library problems are returned as failed items, and no file is produced.
        if (!calculator.CheckLibraries(ref errors)) {
            return new InvalidExportFileResult(errors);
        }

        // Sheets that are device blocks are left out. Each remaining sheet passes its frame object
        // and the sheet itself twice. The symbols, the three mount and grouping flags and the
        // current user ID complete the input.
        CSiFormatEntity[] sg = new ReadcfgFileCommand(check.SettingPath, option.ExportPath, new ReadcfgFileCommand.PartListParameter(SymbolCheckSameAttribute(), check.IsExportNoMountLibrary, check.IsGroupingSameAttribute, check.IsCountNoMountParts), new ReadcfgFileCommand.SheetInfoParameter(_projectManager.SheetsExcludingDeviceBlocks.Select(x => new ReadcfgFileCommand.SheetInfoParameterForEachSheet(x.DataManager.Objects.Frame, x, x)), _projectManager, ApplicationPath.CurrentUserID)).MakeIntermediateData();
        string csi = (new MakeFormatCommand()).MakeFormat(sg);
        // The writer either returns true or throws, so a failed write leaves this method through
        // the exception.
        if (WriteCSiFormatStringToFile(csi, option.ExportPath)) {
            // The file is checked after the write, and a missing file still ends in an invalid
            // result below.
            if (System.IO.File.Exists(option.ExportPath)) {
                return new ValidExportFileResult(new ValidExportFile(type, setting, new FileInfo(option.ExportPath)));
            }
        } else {
            return new InvalidExportFileResult();
        }

        return new InvalidExportFileResult();
    }

    private bool WriteCSiFormatStringToFile(string msg, string path) {
        // With append set to false, an existing file is overwritten. The encoding name comes from
        // the string table.
        StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding(StringTable.cbx(32972)));
        sw.Write(msg);
        sw.Close();
        return true;
    }

    /// <summary>
    /// CSVファイルの出力元であるライブラリのコンテナを取得します。
    /// </summary>
    /// <returns>IEnumerable<Symbol></returns>
    /// <remarks>ライブラリの単位化情報の制御を行うため,同一属性で複数シンボルの場合ライブラリのコンテナを保持し登録する。</remarks>
    private IEnumerable<Symbol> SymbolCheckSameAttribute() {
        List<Symbol> result = new List<Symbol>();
        List<Library> check = new List<Library>();

        // Keeps the first symbol seen from each parent library and skips later ones from the same
        // library. Every symbol without a parent library is kept. Example: A and B from library L,
        // then C with no library, gives the list A, C.
        foreach (Symbol item in _projectManager.GetSymbolsFromAllSheets().Select((x) => { return x.Type2; })) {
            Library parent = item.ParentLibrary;
            if (parent != null) {
                if (check.Contains(item.ParentLibrary) == true) {
                    continue;
                }
                result.Add(item);
                check.Add(item.ParentLibrary);
            } else {
                result.Add(item);
            }
        }
        return result;
    }
}
