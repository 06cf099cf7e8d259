/*
 * Exports the PCB data as a DSN file: checks that the option and its setting have the DSN types,
 * opens a writer on the chosen path and lets DsnWriter convert the board into it. A successful
 * conversion returns a valid result wrapping the written file. A type mismatch returns a bare
 * invalid result, while a failed conversion or an exception returns an invalid result carrying an
 * error message.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using System;
using System.IO;
using Renrano.Utility.IO;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportDsn : IExportableFile
    {
        private IPCBDataCore _PCB;

        public ExportDsn(IPCBDataCore pcb)
        {
            _PCB = pcb;
        }

        public IExportResult ExportFile(IExportOption setting)
        {
            var type = ExportFileType.PcbDSN;
            // Either type check failing returns before any file is opened.
            if (!(setting is ExportPcbDsnOption option))
                return new InvalidExportFileResult();
            if (!(option.ExportSetting is ExportPcbDsnSetting ep_setting))
                return new InvalidExportFileResult();

            //文件流创建
            try
            {
                // Passing false overwrites an existing file instead of appending to it.
                using (StreamWriter dsn_file = new StreamWriter(option.ExportPath, false))
                {
                    if (new DsnWriter(_PCB).Aurora_Convert(dsn_file)) //转换
                    {
                        return new ValidExportFileResult(
                            new ValidExportFile(type, option, new FileInfo(option.ExportPath)));
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            finally
            {
                // This runs on every path out of the try, including the success return inside the
                // using block.
                Utility.GCs.RunGC();
            }
            return new InvalidExportFileResult(Renrano_.Message(LanguageMessages.Message.E0569));
        }
    }   //class_end
}
