/*
 * Loads an Excel file as an NPOI workbook, using the binary .xls reader for ".xls" and the .xlsx
 * reader otherwise. The path is checked in the constructor and again when CreateWorkbook opens it.
 * Workbook throws until CreateWorkbook has run once.
 */
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Renrano.Soap.Excel
{
    public class ExcelReader
    {
        private readonly string mExcelPath;
        /// <summary>
        /// Stays null until CreateWorkbook succeeds, and the Workbook getter throws while it is
        /// null.
        /// </summary>
        private IWorkbook mWorkbook;

        public ExcelReader(string excel_path)
        {
            // A missing file or a wrong extension fails here, so an instance never holds a path
            // that failed the check at construction time.
            this.CheckFilePath(excel_path);
            this.mExcelPath = excel_path;
        }

        public IWorkbook Workbook
        {
            get
            {
                if (this.mWorkbook == null)
                {
                    throw new Exception("Workbook is null.");
                }

                return this.mWorkbook;
            }
        }

        public void CreateWorkbook()
        {
            // The file can be deleted or renamed between construction and loading, so the path is
            // checked again before opening.
            this.CheckFilePath(this.mExcelPath);

            // Read-only access with FileShare.ReadWrite lets the file be read while another
            // process has it open for writing.
            using (var fileStream = new FileStream(this.mExcelPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (Path.GetExtension(this.mExcelPath).Equals(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    this.mWorkbook = new HSSFWorkbook(fileStream);
                }
                else
                {
                    // Only ".xlsx" can reach this branch, since CheckFilePath rejects every
                    // extension except ".xls" and ".xlsx".
                    this.mWorkbook = new XSSFWorkbook(fileStream, false);
                }
            }
        }

        private void CheckFilePath(string excel_path)
        {
            // そもそもファイルは存在するか
            if (File.Exists(excel_path) == false)
            {
                throw new FileNotFoundException("The file specified in the properties was not found.", excel_path);
            }

            // ファイル名の拡張子のチェック
            var extension = Path.GetExtension(excel_path);
            // Matching ignores case, so "Parts.XLSX" passes and "Parts.csv" throws
            // FileFormatException.
            if (extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase) == false
                && extension.Equals(".xls", StringComparison.OrdinalIgnoreCase) == false)
            {
                throw new FileFormatException("The file specified in the properties is not Excel.");
            }
        }
    }
}
