/*
 * Writes a finished NPOI workbook to a file path, creating the file or replacing any existing one.
 * The stream is closed by the using block once the workbook has been written.
 */
using System;
using System.IO;
using NPOI.SS.UserModel;

namespace Renrano.Soap.Excel
{
    public class TemplateExcelWriter
    {
        private readonly IWorkbook mWorkbook;
        private readonly string mOutputFilePath;

        public TemplateExcelWriter(IWorkbook workbook, string output_file_path)
        {
            if (workbook == null)
            {
                // The exception message is the parameter name. The output path is not checked
                // here, so a bad path fails only when Write opens the file.
                throw new ArgumentException(nameof(workbook));
            }

            this.mWorkbook = workbook;
            this.mOutputFilePath = output_file_path;
        }

        public void Write()
        {
            using (var file = new FileStream(this.mOutputFilePath, FileMode.Create, FileAccess.Write))
            {
                this.mWorkbook.Write(file, false);
            }
        }
    }
}
