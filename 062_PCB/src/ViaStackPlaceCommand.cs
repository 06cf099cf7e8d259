/*
 * Replaces selected via stacks with a stack configured in a placement dialog, limited to vias
 * whose net class and area have a route setting that allows the new stack. PlaceViaStacks takes
 * the candidate vias by net name from the dialog and can widen them to every matching via in the
 * design. It then filters them against the design rule assignments and lists the unmatched ones
 * for confirmation. Each accepted via is deleted and replaced by a clone of the new stack placed
 * at its position, net and angle, after which the new objects are selected.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using OperationCommand = Renrano.Command.PCB.Operation.OperationCommand;

[OperationInfo(nameof(PCBCommand.ReplaceSelectedViaStack), false)]
sealed class ViaStackPlaceCommand : OperationCommand
{
    /// <summary>
    /// Only a parameterless call acts; ExecuteAtUnitConsideration goes through the registered
    /// ReplaceSelectedViaStack command instead of calling PlaceViaStacks.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return PlaceViaStacks(window, mgr);
        }
        return OperationResult.UseGUI;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReplaceSelectedViaStack.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult PlaceViaStacks(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // At least one via stack must be selected; with none, the command returns UseGUI without
        // opening the dialog.
        int selectedCount = window.TempDataManager.SelectedObjects.ViaStackIDs.Count();
        int minCount = 1;
        if (selectedCount < minCount)
        {
            return OperationResult.UseGUI;
        }
        using (IPCBPlaceViaStackDialog dialog = RenranoModule.UIDialog.CreatePCBPlaceViaStackDialog(window, PCBEditViaStackDialog_ExceptionType.OnlyCheckExceptionRedundancy, true))
        {
            bool? result = dialog.ShowDialog();
            if (result != true)
            {
                return OperationResult.UseGUI;
            }
            // A preview that does not clone to a ViaStack ends the command before any via is
            // touched.
            ViaStack ST = dialog.PreviewObject.Clone() as ViaStack;
            if (ST == null)
            {
                return OperationResult.UseGUI;
            }
            RouteRule rules = window.Environment.DesignRule.Route;
            var unit = window.Environment.Unit.ToUnitType();
            var nextst = new Pair<string, ViaStack>(ST.ViewName(unit), ST);
            // order maps a net name to pairs of via ID and area name; the steps below add to it
            // and then read it to decide which vias are replaced.
            var order = dialog.ViaIDs;
            List<int> DeleteVIAids = new List<int>();
            if (window.TempDataManager.SelectedObjects.ViaStackIDs.Any())
            {
                // The first selected via stack is the reference that other vias are compared
                // against with IsSame in the current unit.
                int ss = window.TempDataManager.SelectedObjects.ViaStackIDs.First();
                ViaStack sst = window.TempDataManager.SelectedObjects[ss] as ViaStack;
                if (window.TempDataManager.SelectedObjects.ViaStackIDs.Count() == 1)
                {
                    // With exactly one selection, answering Yes adds every other via in the design
                    // that IsSame as the reference; answering No keeps only the vias already in
                    // order.
                    if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.P67718_M注意_基準ビア以外のビアが選択されていた場合_種類を合わせてから置換される), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        List<Pair<string, Vectors, int>> areas = new List<Pair<string, Vectors, int>>();

                        // Each design rule area is reduced to its name, clearance vectors and
                        // layer, and this list is handed to GetPairViaIDWithAreaName for each
                        // added via.
                        foreach (var areaid in window.DataManager.Objects.AllDesignRuleAreaIDs)
                        {
                            if (window.DataManager.Objects[areaid] is DesignRuleArea area)
                            {
                                areas.Add(new Pair<string, Vectors, int>(area.SharedAreaName, area.GetClearanceVectors(), area.SharedLayer));
                            }
                        }


                        foreach (var via in window.DataManager.Objects.For<ViaStack>(window.DataManager.Objects.AllViaStackIDs))
                        {
                            // The reference itself is skipped, and a net name not yet in order
                            // gets an empty list before the pair is appended.
                            if (via.ID != sst.ID && via.IsSame(sst, unit))
                            {
                                if (!order.ContainsKey(via.SharedNetName))
                                {
                                    order[via.SharedNetName] = new List<Pair<int, string>>();
                                }
                                order[via.SharedNetName].Add(dialog.GetPairViaIDWithAreaName(window.Environment.CurrentLayer, areas, via));
                            }
                        }
                    }
                }
                else
                {
                    // With several selections, the first via that differs from the reference
                    // triggers a single prompt: Yes stops the check and continues, while No
                    // cancels the whole command.
                    foreach (ViaStack Sta in window.DataManager.Objects.For<ViaStack>(window.TempDataManager.SelectedObjects.ViaStackIDs))
                    {
                        if (!Sta.IsSame(sst, unit))
                        {
                            if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.P67723_M注意_基準決定以外の種類が選択されていた場合_すべてのビアを包括交換になる), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                break;
                            }
                            else
                            {
                                return OperationResult.UseGUI;
                            }
                        }
                    }

                }
            }
            // A route setting takes part only if one of its via stacks IsSame as the new stack and
            // IsAvailable. For each assignment, ares then collects the area names where that
            // setting applies, plus an empty string when the assignment's own SettingName matches.
            foreach (RouteSetting ss in rules.Setting)
            {
                bool canb = false;
                foreach (ViaStack Stack in ss.ViaStacks)
                {

                    if (Stack.IsSame(nextst.Type2, unit) && Stack.IsAvailable)
                    {
                        canb = true;
                    }
                }
                if (canb)
                {
                    foreach (DRCSettingAssign dra in rules.Assign)
                    {
                        List<string> ares = new List<string>();
                        if (dra.SettingName.Equals(ss.Name))
                        {
                            ares.Add("");
                        }
                        foreach (AreaSettingsAreaSetting ad in dra.AreaSettings.AreaSetting)
                        {
                            if (ad.SettingName == ss.Name)
                            {
                                ares.Add(ad.AreaName);
                            }
                        }
                        if (ares.Count >= 1)
                        {
                            // The Everything class stands for nets that belong to no NetClass;
                            // only those nets are checked against the collected area names.
                            if (dra.ClassName == "Everything")
                            {
                                List<string> comps = new List<string>();
                                foreach (NetClass nc in rules.Class)
                                {
                                    comps.AddRange(nc.NetNames);
                                }
                                foreach (string vs in order.Keys)
                                {
                                    if (!comps.Contains(vs))
                                    {
                                        foreach (Pair<int, string> i in order[vs])
                                        {
                                            if (ares.Contains(i.Type2))
                                            {
                                                DeleteVIAids.Add(i.Type1);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For a named class, each of its nets present in order contributes
                                // the via IDs whose area name is in ares; for example, with ares
                                // holding an empty string and A2, and net VCC holding (42, A2) and
                                // (43, A3), only 42 is added.
                                foreach (NetClass nc in rules.Class)
                                {
                                    if (nc.Name.Equals(dra.ClassName))
                                    {
                                        foreach (string vs in nc.NetNames)
                                        {
                                            if (order.ContainsKey(vs))
                                            {
                                                foreach (Pair<int, string> i in order[vs])
                                                {
                                                    if (ares.Contains(i.Type2))
                                                    {
                                                        DeleteVIAids.Add(i.Type1);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }


            // Each via in order that no rule matched gets one message formatted with its area
            // name. The list is shown only if it holds messages, and Cancel ends the command
            // before anything changes.
            IMessageListDialog MLD = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK_Cancel);


            foreach (List<Pair<int, string>> list in order.Values)
            {
                foreach (Pair<int, string> test in list)
                {
                    if (!DeleteVIAids.Contains(test.Type1))
                    {
                        MLD.AddMessage(Renrano_.Message(LanguageMessages.Message.P67738_MでジャンパーからビアスタックName_が見つからないので仮のビアに仮置きします).F(test.Type2));
                    }
                }
            }


            if (MLD.IsValidListMessages)
            {
                if (MLD.ShowDialog() == MessageBoxResult.Cancel)
                {
                    return OperationResult.UseGUI;
                }
            }

            List<int> DeleteVia = new List<int>();
            List<int> FixVia = new List<int>();
            List<ViaStack> toFixStack = new List<ViaStack>();

            // Each replacement is a clone of the new stack that takes the old via's net name, X
            // and Y, and is then rotated about its centre by the old via's angle.
            foreach (int id in DeleteVIAids.Distinct())
            {
                DeleteVia.Add(id);
                var oldst = window.DataManager.Objects[id];
                ViaStack Vst = ST.Clone(true) as ViaStack;
                Vst.SharedNetName = oldst.SharedNetName;
                Vst.SharedPointX = oldst.SharedPointX;
                Vst.SharedPointY = oldst.SharedPointY;
                Vst.Rotate(Vst.CenterPoint(), oldst.SharedAngle, false);
                toFixStack.Add(Vst);
            }

            // Creation, deletion and selection all run inside the section opened by
            // CreateSection_SheetMultiEntryCommand; the refresh comes after that section is
            // closed.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (ViaStack vs in toFixStack)
                {
                    // FixObject is called with -1 for each clone, and its returned ID is collected
                    // and later passed to SelectObjects.
                    FixVia.Add(FixTempObjectsCommand.Instance.FixObject(window, -1, vs));
                }
                // A repeated ID in DeleteVIAids is passed to the delete once, and one
                // replacement is created for it.
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, DeleteVia.ToArray());
                window.CommandManager.Commands.SelectObjects.Exucecute(FixVia.ToArray());
                // The completion message appears only when more than one replacement was made.
                if (FixVia.Count > 1)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(LanguageMessages.Message.P67743_M注意_Count_Name個の自動でジャンパーからビアスタックを検索して置換を完了しました), FixVia.Count.ToString()), MessageDialog_CaptionType.Information);
                }
            }
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.UseGUI;
        }
    }

    //  |- OperationCommand

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields Entry.
        switch (anal.Parameters.Count)
        {
            case 0:
            default:
                return CommandEntryType.Entry;
        }
    }

    public override string ToString()
    {
        return nameof(PCBCommand.ReplaceSelectedViaStack);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
