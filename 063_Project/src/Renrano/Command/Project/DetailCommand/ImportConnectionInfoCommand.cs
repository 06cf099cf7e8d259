/*
 * Imports connection data from a netlist file the user picks. The file is read for the given CAD
 * type, and its part infos and per-net pin lists replace the project's stored ones. Afterwards the
 * connection-info setting is marked updated, the project is marked dirty, connection lines are
 * rebuilt and every sheet is refreshed. ShowResultMessage reports success only after an Execute
 * call has gone through to its end.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.Helper;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Dialog;

namespace Renrano.Command.Project.DetailCommand
{
    public class ImportConnectionInfoCommand
    {
        #region インスタンス変数
        /// <summary>
        /// Set only at the end of a completed Execute. Nothing resets it, so it stays true for
        /// later calls on the same instance.
        /// </summary>
        private bool Flag_Imported;
        #endregion

        #region メソッド

        public void Execute(IProjectManager project_manager, CadType cad_type)
        {
            using (var dialog = FileDialog.CreateOpenNetlistFileDialog())
            {
                // A cancelled dialog, an invalid path or a failed read returns before the project
                // is touched or the flag is set.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                    return;

                var (succeeded, part_infos, netlist) = new NetListReader().Read(dialog.FileName, cad_type, false);
                if (!succeeded)
                    return;

                ImportConnectionInfos(((IProjectManagerData)project_manager).Project, part_infos, netlist);
            }

            // These steps run after the file dialog has been disposed.
            var project = ((IProjectManagerData)project_manager).Project;
            ((AbstractDataIdentifier)project.GetOrCreateSettingIdentifier(typeof(ConnectionInfoCollection).FullName, StringTable.cbx(36769))).IsUpdated = true;
            project.SetIsDirtyProjectEnvironmentIdentifier(true);

            // Existing connection lines are updated before new ones are created from the imported
            // infos.
            new UpdateConnectionLineCommand().UpdateConnectionLines(project_manager);
            project_manager.ConnectionLineManager.CreateConnectionLine();

            // A copy of the sheet collection is enumerated, so refreshing a sheet cannot
            // invalidate the loop.
            foreach (IDataCore sheet in project_manager.Sheets.ToArray())
            {
                sheet.CommandManager.Commands.Refresh.Exucecute();
            }

            Flag_Imported = true;
        }

        public void ShowResultMessage()
        {
            if (Flag_Imported)
            {
                RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message.Mes_Import), MessageDialog_CaptionType.Information);
            }
        }

        /// <summary>
        /// Clears the part and connection infos before adding the new ones, so an import replaces
        /// the stored data instead of merging with it. Each net becomes one ConnectionInfo whose
        /// pins are (component reference, pin number) pairs, each with a fresh drawing setting.
        /// </summary>
        private void ImportConnectionInfos(Renrano.Data.Project project, List<PartInfo> part_infos, Netlist netlist)
        {
            ConnectionInfoCollection connection_infos = project.ConnectionInfos;
            connection_infos.ClearPartInfo();
            connection_infos.AddrangePartInfo(part_infos);
            connection_infos.ClearConnectionInfo();

            var new_connection_infos = new List<ConnectionInfo>();
            foreach (KeyValuePair<string, List<Netlist.Pin>> net_chunk in netlist.ToNetChunk())
            {
                string net_name = net_chunk.Key;
                PinInfo[] pin_infos = net_chunk.Value.Select(pin => new PinInfo(pin.Parent.Reference, pin.No)).ToArray();
                new_connection_infos.Add(new ConnectionInfo(net_name, pin_infos)
                {
                    DrawingSetting = new DrawingSettingForConnectionLine()
                });
            }
            connection_infos.AddrangeConnectionInfo(new_connection_infos);
        }
        #endregion
    }
}
