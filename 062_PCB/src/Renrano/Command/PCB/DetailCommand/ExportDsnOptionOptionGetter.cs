/*
 * Builds DSN export options, either from a save dialog prefilled with the document name or from a
 * directory joined with a generated file name. Generated names are the document name followed by a
 * suffix taken from the string table.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using System.IO;
using System.Windows.Forms;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportDsnOptionOptionGetter : IExportFileFileNameProvider
    {
        #region 字段和属性
        private IPCBDataCore _PCB;
        /// <summary>
        /// Only the two-argument constructor sets this, and GetOption() needs it non-null because
        /// Path.Combine throws on a null path.
        /// </summary>
        private string _dir = null;
        #endregion

        #region 构造函数
        public ExportDsnOptionOptionGetter(IPCBDataCore pcb)
        {
            _PCB = pcb;
        }
        public ExportDsnOptionOptionGetter(IPCBDataCore pcb, string save_dir)
        {
            _PCB = pcb;
            _dir = save_dir;
        }
        #endregion

        #region 方法
        /// <summary>
        /// Returns null when the dialog is cancelled or IsEnablePath rejects the chosen name.
        /// </summary>
        public ExportPcbDsnOption GetOptionByDialog()
        {
            using (var file_dialog = Utility.Dialog.FileDialog.CreateSaveDsnFileDialog())
            {
                file_dialog.FileName = _PCB.DoucmentName;
                if (file_dialog.ShowDialog() == DialogResult.OK &&
                    Utility.IO.Path.IsEnablePath(file_dialog.FileName))
                    return new ExportPcbDsnOption(file_dialog.FileName);
            }
            return null;
        }

        public ExportPcbDsnOption GetOption()
        {
            return new ExportPcbDsnOption(
                System.IO.Path.Combine(_dir, GetFileName(new PcbDocumentContext(_PCB), null)));
        }

        /// <summary>
        /// Uses the save_dir argument rather than the stored directory; the setting argument is not
        /// passed to GetFileName.
        /// </summary>
        public ExportPcbDsnOption GetOption(string save_dir, Data.Interface.IExportSetting setting)
        {
            return new ExportPcbDsnOption(
                System.IO.Path.Combine(save_dir, GetFileName(new PcbDocumentContext(_PCB), null)));
        }

        public string GetFileName(IDocumentContext context, Data.Interface.IExportSetting setting)
        {
            // The suffix comes from the string table, so changing that entry changes every
            // generated file name.
            return context.GetDocumentName() + StringTable.GetString(79252);
        }
        #endregion
    }
}
