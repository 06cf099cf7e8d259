/*
 * Applies the property palette's selected item to the objects under the cursor when the left
 * button is released. For each picked object whose item type bit matches the item's TargetType,
 * every command of every command set is parsed, its first parameter is replaced with the object's
 * ID, and the result is queued. Commands matched by a StringTable name that carry a net as their
 * second parameter are dropped outside PCB or Panel editing. Those that would move a footprint pad
 * stack off a real net are held until the user confirms in a dialog. All queued commands are sent
 * in one multi-entry command section, then the mouse state is reset.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

/// <summary>
/// マウスの左ボタンが離された時(プロパティのドロップ)
/// </summary>
internal sealed class DropPropertyMode : ExecuteModeBase
{
    private static DropPropertyMode _Instance = null;

    private DropPropertyMode()
    {
    }

    public static DropPropertyMode GetDropPropertyMode()
    {
        if (_Instance == null)
        {
            _Instance = new DropPropertyMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult Execute2(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        PropertyPaletteConfig config = AbstractConfig.PropertyPaletteConfig;
        // With no palette item selected, the whole call returns at once, including the mouse-state
        // reset further down.
        if (config.SelectedItem == null) return Renrano.Utility.Type.OperationResult.SUCCESSED;

        // An empty pick list skips command building and goes straight to the state reset.
        List<AbstractData> pickedObjects = p.ActiveDocument.GetSortedPicObjects(p.Environment, p.DataManager, p.TempDataManager, x, y);
        if (pickedObjects.Count > 0)
        {
            using (p.CreateSection_SheetMultiEntryCommand())
            {
                List<string> commands = new List<string>();
                List<string> netChangeCommands = new List<string>();
                List<string> netChangePins = new List<string>();
                // One new dummy net name is fetched before the loop and shared; a command naming a
                // dummy or empty net is compared against the pad's net as this name, while the
                // command text itself is not rewritten.
                string dummyNet = OptimizeDummyNetCommand.GetNewDummyNet(p, false, null);
                bool isBoard = p.EditType.EqualsAny(EditType.PCB, EditType.Panel);

                foreach (AbstractData data in pickedObjects)
                {
                    // TargetType is tested as a bit mask against the item type's bit, so one
                    // palette item can cover several item types; objects that share no bit are
                    // skipped.
                    if ((data.ItemType.ToBit() & config.SelectedItem.TargetType) == 0) continue;

                    foreach (CommandSet commandSet in config.SelectedItem.CommandSets)
                    {
                        foreach (string command in commandSet.Commands)
                        {
                            string sendCommand = command;
                            // Send parses the command into the shared CommandAnalyzer state, and
                            // the Commands and Parameters read below come from that parse.
                            CommandAnalyzer.Instance.Send(command);

                            // 先頭のパラメータを対象オブジェクトのIDに置き換える
                            if (CommandAnalyzer.Instance.Parameters.Count >= 1)
                            {
                                List<object> parameters = new List<object>();
                                foreach (string parameter in CommandAnalyzer.Instance.Parameters)
                                {
                                    parameters.Add(parameter);
                                }
                                // For example, parameters (a, b) for object ID 42 become (42, b),
                                // which are escaped and wrapped between the first command name and
                                // two table strings.
                                parameters[0] = data.ID;
                                string escaped = CommandAnalyzer.Escape(new object[] { parameters });
                                sendCommand = CommandAnalyzer.Instance.Commands.First() + StringTable.GetString(85896) + escaped + StringTable.GetString(86006);
                            }

                            if (CommandAnalyzer.Instance.Commands.Contains(StringTable.GetString(86004)))
                            {
                                // Outside PCB or Panel editing these commands are dropped entirely
                                // rather than queued.
                                if (!isBoard) continue;

                                if (CommandAnalyzer.Instance.Parameters.Count >= 2)
                                {
                                    string netName = CommandAnalyzer.Instance.Parameters[1];
                                    string newNetName = netName.IsDummyNetOrEmptyNet() ? dummyNet : netName;
                                    // A command is held only when a footprint's pad stack already
                                    // has a real net different from the target. For example, a pad
                                    // on net A receiving net B waits for confirmation, while a pad
                                    // on a dummy net, or one already on B, is applied directly.
                                    if (data.ItemType == PCBItemType.PadStack
                                        && !data.SharedNetName.IsDummyNetOrEmptyNet()
                                        && data.SharedNetName != newNetName
                                        && data.ParentData != null
                                        && data.ParentData is FootPrint)
                                    {
                                        // The pin label for the confirmation message is formatted
                                        // from the footprint reference and the pin number.
                                        netChangePins.Add(string.Format(StringTable.GetString(86009), data.ParentData.SharedReference, data.SharedPinNo));
                                        netChangeCommands.Add(sendCommand);
                                        continue;
                                    }
                                }
                            }

                            commands.Add(sendCommand);
                        }
                    }
                }

                // 既にネットを持つパッドのネット変更は確認する
                if (netChangePins.Any()
                    && RenranoModule.UIDialog.MessageDialog_Show(
                        string.Format(LanguageMessages.GetResource(LanguageMessages.Message.ConfirmChangePadStackNet), string.Join(StringTable.GetString(85985), netChangePins)),
                        MessageDialog_CaptionType.Confirm,
                        MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    // Held commands are appended after all others, so they run last; choosing
                    // Cancel drops only them, and the rest are still sent.
                    foreach (string command in netChangeCommands)
                    {
                        commands.Add(command);
                    }
                }

                foreach (string command in commands)
                {
                    p.CommandManager.Send(command);
                }
            }
            p.CommandManager.Commands.Refresh.Exucecute();
        }

        // Whatever the outcome, the mode stays DROP_PROPERTY for the next drop, and the press
        // state from mouse down is cleared.
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.DROP_PROPERTY;
        p.Environment.IsLeftMouseDown = false;
        p.Environment.IsUnCheck_StartArea2MoveObject = false;
        p.ActiveDocument.ClearSelectedArea();
        p.ActiveDocument.SetDevice();
        p.CommandManager.Commands.Refresh.Exucecute();

        return Renrano.Utility.Type.OperationResult.SUCCESSED;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.DROP_PROPERTY; }
    }
}
