/*
 * Provides the file-picking steps used by the conversion panels. Each selector opens its own
 * open-file dialog and returns the chosen path. It returns an empty string instead when the user
 * cancels, the path fails Path.IsEnablePath, the file does not exist, or an exception occurs,
 * which is reported through ExceptionTool. A static ConvertArgs, created on first read, carries
 * the converter set by the dialog view model and is shared by every helper instance.
 */
using System;
using System.Windows.Forms;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using FileDialog = Renrano.Utility.Dialog.FileDialog;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertDesignHelper : AbstractCSiEDAConvertDialogHelper
    {
        /// <summary>
        /// Static, so the separate helper instances that panels create with new all see the same
        /// arguments.
        /// </summary>
        private static ConvertArgs _args;

        internal static ConvertArgs Args
        {
            get
            {
                // Because of this lazy creation the getter never returns null, even after the
                // setter has been given null.
                if (_args == null)
                {
                    _args = new ConvertArgs();
                }
                return _args;
            }
            set
            {
                _args = value;
            }
        }

        internal string SelectConvertSchFile()
        {
            try
            {
                using (var open_file = FileDialog.CreateOpenCSiEDASchFileDialog())
                {
                    // The checks short-circuit left to right, so the path is validated only after
                    // OK and existence is tested only for a path that passed validation.
                    if (open_file.ShowDialog() == DialogResult.OK &&
                        Path.IsEnablePath(open_file.FileName) &&
                        System.IO.File.Exists(open_file.FileName))
                    {
                        return open_file.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
            // The schematic panel treats this empty string as nothing chosen and keeps its
            // previous path.
            return string.Empty;
        }

        internal string SelectConvertPcbFile()
        {
            try
            {
                using (var open_file = FileDialog.CreateOpenCSiEDAPcbFileDialog())
                {
                    if (open_file.ShowDialog() == DialogResult.OK &&
                        Path.IsEnablePath(open_file.FileName) &&
                        System.IO.File.Exists(open_file.FileName))
                    {
                        return open_file.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
            return string.Empty;
        }

        internal string SelectConvertProjectFile()
        {
            try
            {
                using (var open_file = FileDialog.CreateOpenCSiEDAPrjFileDialog())
                {
                    if (open_file.ShowDialog() == DialogResult.OK &&
                        Path.IsEnablePath(open_file.FileName) &&
                        System.IO.File.Exists(open_file.FileName))
                    {
                        return open_file.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
            return string.Empty;
        }

        internal class ConvertArgs
        {
            /// <summary>
            /// Assigned by the dialog view model's constructor.
            /// </summary>
            internal ICSiEDA6Converter Converter;
        }
    }
}
