/*
 * Post-processes an export after its files are written. It can render the first exported file as a
 * TIFF beside the export, and it can move all exported files into a temporary folder, zip them
 * into one archive and then prune directories left empty. Both entry points return true when their
 * option is off or nothing was exported. They swallow exceptions and return false on any failure.
 * The zip path records each moved file so it can move the files back if compression fails, before
 * the temporary folder is disposed.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.QFileCreator;
using Renrano.Utility.IO;
using static Renrano.Utility.IO.Tiff;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Directory = System.IO.Directory;
using Path = System.IO.Path;

internal sealed class ExportPostProcessor {
    internal static bool TryConvertToTiff(IExportResult result,IExportOption option) {
        if(!option.ExportSetting.SettingOption.UseTiffPreview) {
            return true;
        }
        // Only the first export file is converted, whatever its type.
        IExportFile export_excel = result.ExportFiles.FirstOrDefault();
        if (export_excel==null) {
            return true;
        }
        else {
            string file_name;
            DirectoryInfo folder;
            FileInfo file_pdf, file_tiff;
            try {
                file_name = Path.GetFileNameWithoutExtension(export_excel.FileName)+".tif";
                // ExportPath may name a file rather than a folder. If it is not an existing
                // directory, its parent is used; for example "C:\out\report.xlsx" gives "C:\out".
                folder = new DirectoryInfo(option.ExportPath);
                if(!folder.Exists) {
                    folder = new DirectoryInfo(Path.GetDirectoryName(option.ExportPath));
                }
                string tiff_path = Path.Combine(folder.FullName, file_name);
                file_pdf = new FileInfo(export_excel.ExportPath);
                file_tiff = new FileInfo(tiff_path);
                // An existing TIFF is never overwritten; the method reports failure instead.
                if(file_tiff.Exists) {
                    return false;
                }
                if(!file_pdf.Exists) {
                    return false;
                }
                // The converter is chosen by the setting's runtime type. Excel-based BOM and diff
                // exports go to ExcelToTiff, print exports go to PdfToTiff, and every other
                // setting is treated as text.
                switch(option.ExportSetting) {
                    case ExportPcbBomListSetting _:
                    case ExportSchematicsBomListSetting _:
                    case ExportSchematicsExcelBomSetting _:
                    case ExportSchematicsExcelDiffSetting _:
                        Tiff.ExcelToTiff(file_pdf.FullName, file_tiff.FullName, new ExcelTiffOptions());
                        break;
                    case ExportPcbPrintSetting _:
                    case ExportPcbNcDrillChartPrintSetting _:
                    case ExportSchematicsPrintSetting _:
                        Tiff.PdfToTiff(file_pdf.FullName, file_tiff.FullName, new PdfTiffOptions());
                        break;
                    default:
                        Tiff.AsciiToTiff(file_pdf.FullName, file_tiff.FullName, new DefaultAsciiTiffOption());
                        break;
                }
            }catch {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Fixed conversion settings: at most 30 pages, 400 DPI, all pages, CCITT group 4 compression.
    /// The error message comes from the library's default Excel option.
    /// </summary>
    internal class ExcelTiffOptions : IExcelToTiffOption, IPdfToTiffOption, ITiffOption {
        public string ExcelToPdfErrorMessage {
            get {return new DefaultExcelToTiffOption().ExcelToPdfErrorMessage;}
        }
        public int MaxPageCount {
            get{ return max_page_count;}
        }
        public int DPI {
            get { return dpi; }
        }
        public bool NeedAllPage {
            get { return need_all_page; }
        }
        public TiffCompression Compression {
            get { return compression; }
        }
        private readonly int max_page_count = 30;
        private readonly int dpi = 400;
        private readonly bool need_all_page = true;
        private readonly TiffCompression compression = TiffCompression.Ccitt4;
    }
    /// <summary>
    /// Same values as ExcelTiffOptions, without the Excel-to-PDF message.
    /// </summary>
    internal class PdfTiffOptions : IPdfToTiffOption , ITiffOption {
        public int MaxPageCount {
            get { return max_page_count; }
        }
        public int DPI {
            get { return dpi; }
        }
        public bool NeedAllPage {
            get { return need_all_page; }
        }
        public TiffCompression Compression {
            get { return compression; }
        }
        private readonly int max_page_count = 30;
        private readonly int dpi = 400;
        private readonly bool need_all_page = true;
        private readonly TiffCompression compression = TiffCompression.Ccitt4;
    }
    internal static bool TryCompressToZip(IExportResult export_result, IExportOption option) {
        if (!option.ExportSetting.SettingOption.IsCompressZip) {
            return true;
        }
        IExportFile export_excel = export_result.ExportFiles.FirstOrDefault();
        if (export_excel == null) {
            return true;
        }
        else {
            try {
                using(TemporaryDirectory folder=new TemporaryDirectory(null, null)) {
                    DirectoryInfo base_directory = new DirectoryInfo(option.ExportPath);
                    if(!base_directory.Exists) {
                        base_directory = new DirectoryInfo(Path.GetDirectoryName(option.ExportPath));
                    }
                    // The file list is taken before anything moves, so the loop below works on a
                    // stable set of paths.
                    FileInfo[] files = export_result.ExportFiles.Select(x => new FileInfo(x.ExportPath)).ToArray();
                    HashSet<string> files_directory = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    List<KeyValuePair<string, string>> moved_files = new List<KeyValuePair<string, string>>();
                    try {
                    foreach(var file in files) {
                        string directory_name=file.DirectoryName;
                        if(!string.IsNullOrEmpty(directory_name)) {
                            files_directory.Add(directory_name);
                        }
                        // The path relative to the export folder is made by removing the base
                        // folder plus a backslash. For example, base "C:\out" and file
                        // "C:\out\sub\a.pdf" give "sub\a.pdf", so the archive keeps the subfolder
                        // layout.
                        string report_relative = file.FullName.Replace(base_directory.FullName+@"\","");
                        string temp_file_path = Path.Combine(folder.BaseDir,report_relative);
                        Directory.CreateDirectory(Path.GetDirectoryName(temp_file_path));
                        string original_path = file.FullName;
                        file.MoveTo(temp_file_path);
                        // A file is recorded only after its move succeeds, so the rollback never
                        // tries to move back a file that was never moved.
                        moved_files.Add(new KeyValuePair<string, string>(original_path, temp_file_path));
                    }
                    string export_file_name = Path.GetFileNameWithoutExtension(export_excel.FileName);
                    // The archive is named after the first export file, placed in the base folder,
                    // and holds the whole staging folder.
                    using (QFile zip = new QFile(Path.Combine(base_directory.FullName, export_file_name) + ".zip", QFile.CompressMode.CompressMode_BatchPrint)) {
                        zip.Compress(folder.BaseDir);
                    }
                    } catch {
                        // Put the exported files back before the temporary folder is disposed.
                        foreach (var moved in moved_files) {
                            // Each restore is guarded on its own, so one failed move does not stop
                            // the others. The rethrow afterwards makes the outer catch return
                            // false.
                            try {
                                File.Move(moved.Value, moved.Key);
                            } catch { }
                        }
                        throw;
                    }
                    // Directory cleanup runs only after a successful zip, because on failure the
                    // files have been put back.
                    CheckDirectoryRemove(files_directory, base_directory.FullName);
                }
            }catch {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Reduces each source directory to its top-level child of the base, then prunes each such
    /// subtree. For example, base "C:\out" and directory "C:\out\a\b" give "C:\out\a". Directories
    /// equal to the base or outside it are skipped by the prefix test.
    /// </summary>
    private static void CheckDirectoryRemove(IEnumerable<string> files_directory, string base_directory) {
        string normalized_base = Path.GetFullPath(base_directory).TrimEnd('\\');
        HashSet<string> toplevel_dirs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (string dir in files_directory.Where(x => !string.IsNullOrEmpty(x))) {
            string normalized = Path.GetFullPath(dir).TrimEnd('\\');
            if (normalized.StartsWith(normalized_base + @"\", StringComparison.OrdinalIgnoreCase)) {
                string after = normalized.Substring(normalized_base.Length + 1);
                int first_sep = after.IndexOf('\\');
                string candidate = first_sep > 0
                    ? Path.Combine(normalized_base, after.Substring(0, first_sep))
                    : normalized;
                toplevel_dirs.Add(candidate);
            }
        }
        foreach (string dir in toplevel_dirs) {
            if (Directory.Exists(dir)) {
                CheckDirectoryRemove(dir, normalized_base);
            }
        }
    }

    /// <summary>
    /// Recurses depth-first, so children are removed first and a parent they leave empty can then
    /// be deleted too. The base itself is never deleted. Deletion is non-recursive and only of
    /// empty folders, and failures are ignored.
    /// </summary>
    private static void CheckDirectoryRemove(string path, string base_directory) {
        if (!Directory.Exists(path)) {
            return;
        }
        string[] subdirs = Directory.GetDirectories(path);
        foreach (string subdir in subdirs) {
            CheckDirectoryRemove(subdir, base_directory);
        }
        string normalized_path = Path.GetFullPath(path).TrimEnd('\\');
        string normalized_base = Path.GetFullPath(base_directory).TrimEnd('\\');
        if (normalized_path.Equals(normalized_base, StringComparison.OrdinalIgnoreCase)) {
            return;
        }
        if (!Directory.EnumerateFileSystemEntries(path).Any()) {
            try {
                Directory.Delete(path, false);
            } catch { }
        }
    }
}
