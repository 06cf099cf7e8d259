/*
 * Replaces selected port pins with clones of a port part chosen in a parts dialog, across one or
 * several sheets of the same project. ReplacePorts loads the part and asks whether to keep port
 * length and IO type. For a single selection it offers to include matching ports on every project
 * sheet, then passes execute a list of sheet and port pairs. execute checks every port's
 * orientation first. For each sheet it rotates and shifts each clone onto the old port, copies
 * texts, names, net and port settings, deletes the old port and stages the clone. Each sheet's
 * staged clones are committed and the new ports selected before the next sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;

internal sealed class ReplacePortsCommand
: OperationCommand
{
    /// <summary>
    /// dataCores pairs each sheet with the ports to replace on it; the section is opened on window,
    /// while deletes, staging and selection go through each pair's own dataCore.
    /// </summary>
    private bool execute(IDataCore window, IEnumerable<(IDataCore dataCore,PortPin[] pin)> dataCores,PortPin replacePin,int minID,bool keepPortLength,bool keepPortType)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            if (dataCores.Any(d => d.pin.Any(p => p.GetVirtualMirrorAngleTypeAndPoint() == null))) return false;

            foreach (var both in dataCores)
            {
                var core = both.dataCore;

                // Clearing per sheet makes each sheet's TempDataManager hold only the clones
                // staged in this pass.
                core.TempDataManager.Clear();

                foreach (var item in both.pin)
                {
                    var old = item.GetVirtualMirrorAngleTypeAndPoint();

                    // Ports with no orientation data are found before any change, so no sheet or
                    // port is left changed.
                    if (old == null) return false;

                    //座標が合うように修正

                    var pin = (PortPin)replacePin.Clone(true);

                    var newCroodsValue = pin.GetVirtualMirrorAngleTypeAndPoint();

                    // A clone whose orientation point is at the origin is left unrotated;
                    // otherwise it is rotated about the origin until its orientation type equals
                    // the old port's.
                    if (newCroodsValue.Type3.X != 0 || newCroodsValue.Type3.Y != 0)
                    {
                        List<MirrorAngleType> ignoreList = new List<MirrorAngleType>();

                        // ignoreList records each type seen; if a rotation brings back a seen
                        // type, the old type is unreachable and the loop stops with the clone as
                        // rotated. Example: A, B, C seen while seeking D, the next rotation gives
                        // A again, so it breaks.
                        while (newCroodsValue.Type1!=old.Type1)
                        {
                            ignoreList.Add(newCroodsValue.Type1);

                            pin.Rotate(PointL.Empty);

                            newCroodsValue = pin.GetVirtualMirrorAngleTypeAndPoint();


                            if (ignoreList.Contains(newCroodsValue.Type1)) break;
                        }
                    }



                    // Each loop keeps the object of the last ID in PinPointIDs cast to PinPoint,
                    // so a port with no pin point, or whose last entry is not a PinPoint, leaves
                    // null and skips the shift.
                    PinPoint sourcePoint = null;
                    PinPoint targetPoint = null;
                    foreach (var id in item.SharedInnerObjects.PinPointIDs)
                    {
                        sourcePoint = item.SharedInnerObjects[id] as PinPoint;
                    }
                    foreach (var id in pin.SharedInnerObjects.PinPointIDs)
                    {
                        targetPoint = pin.SharedInnerObjects[id] as PinPoint;
                    }

                    // Moves the clone by the difference between the old port's pin point and the
                    // clone's. Example: old point (100, 50), clone point (20, 10) gives diff (80,
                    // 40), added to the clone's position.
                    if (sourcePoint != null && targetPoint != null)
                    {
                        var diff = new PointL()
                        {
                            X = sourcePoint.SharedPointX - targetPoint.SharedPointX,
                            Y = sourcePoint.SharedPointY - targetPoint.SharedPointY
                        };

                        pin.SharedPointX += diff.X;
                        pin.SharedPointY += diff.Y;
                    }

                    //属性文字

                    pin.CopyFromAttributeTexts(item.GetInnerAttributeTexts());

                    //属性情報

                    pin.SharedPinName = item.SharedPinName;
                    pin.SharedPinNo = item.SharedPinNo;
                    pin.SharedAngle = item.SharedAngle;
                    pin.SharedVisible = item.SharedVisible;
                    pin.SharedPinNameVisible = item.SharedPinNameVisible;
                    pin.SharedPinNoVisible = item.SharedPinNoVisible;
                    // Unlike pin replacement, the net name is copied as well.
                    pin.SharedNetName = item.SharedNetName;

                    // Without keepPortType, the clone keeps the IO type of the chosen part.
                    if (keepPortType) pin.SharedPortIOType = item.SharedPortIOType;

                    //ポート線の長さの互換
                    pin.SharedIsAutoFit = item.SharedIsAutoFit;

                    // Length follows the old port only when the clone can resize. An auto-fit old
                    // port refits with the sheet's snap as margin; otherwise keepPortLength
                    // resizes to the old length, and failing both the length is recomputed. A
                    // clone that cannot resize is always recomputed.
                    if (pin.IsCanResize())
                    {
                        if (item.SharedIsAutoFit)
                        {
                            pin.Margin = window.SchematicEnvironment.Snap;
                            pin.ResizedPortPinAutoFit();
                        }
                        else if (keepPortLength)
                        {
                            pin.ResizedPortPin(item.SharedPortLength);
                        }
                        else
                        {
                            pin.UpdatePortLength();
                        }
                    }
                    else
                    {
                        pin.UpdatePortLength();
                    }

                    //ポート

                    pin.SharedPortAlign = item.SharedPortAlign;
                    pin.SharedIsAutoFitAlign = item.SharedIsAutoFitAlign;

                    // Alignment and its auto-fit flag are always copied, but the name is realigned
                    // only when the old port used auto-fit alignment.
                    if (item.SharedIsAutoFitAlign)
                    {
                        pin.AlignPortPinName(item.SharedIsAutoFit, item.SharedIsAutoFitAlign, item.SharedPortAlign);
                    }


                    // The old port is deleted at once and the clone only staged; the clone joins
                    // the sheet when TempObjectFixCommand runs for this sheet.
                    core.CommandManager.Commands.DeleteObject.Exucecute(item.ID);

                    core.TempDataManager.Objects.Add(pin);
                }

                // Commits this sheet's staged clones before the next sheet is processed, then
                // clears the list.
                TempObjectFixCommand.Instance().Execute(core, true, true, true, null);

                core.TempDataManager.Clear();


                // Selects on this sheet each port with an ID above minID, the ID ReplacePorts took
                // before calling.
                foreach (var item in core.DataManager.Objects.GetObjects<PortPin>())
                {
                    if (minID < item.ID)
                    {
                        core.CommandManager.Commands.SelectObject.Exucecute(item.ID);
                    }
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Runs only when the command has no parameters.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ReplacePorts(window, mgr);
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// With no parameters, hands off to ReplaceSelectedPorts and reports it handled.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        switch (anal.Parameters.Count)
        {
            case 0:

                window.CommandManager.Commands.ReplaceSelectedPorts.Exucecute();

                return true;

            default:
                break;
        }

        return false;
    }

    public OperationResult ReplacePorts(IDataCore window, DetailCommandModeManager mgr)
    {
        PortPin[] selectedPins = window.TempDataManager.SelectedObjects.GetObjects<PortPin>().ToArray();
        // Failed is returned at each early exit: no selected ports, parts or option dialog not
        // confirmed, a part that is not a PortPin, or the replace dialog closed without OK.
        if (selectedPins.Length == 0) return OperationResult.Failed;

        using (ISelectPartsDialog dialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.PortPin))
        {
            dialog.SelectionMode = System.Windows.Controls.SelectionMode.Single;

            if (dialog.ShowDialog() == true)
            {
                PortPin pin = null;

                //標準部品を編集する権限がなくてもパーツを呼び出せる
                using (Parts.CreateSectionIfConflictFoundForPlace(dialog.ObjectHeader.Path, dialog.IsApprovedLatest))
                {
                    pin = Parts.LoadBody(dialog.ObjectHeader.Path) as PortPin;

                    if (pin is null) return OperationResult.Failed;
                }

                // Both options stay false unless the option dialog is confirmed; closing it any
                // other way aborts before any change.
                bool keepPortLength = false;
                bool keepPortType = false;
                using (var dialog2 = RenranoModule.UIDialog.CreateReplacePortOptionDialog())
                {
                    if (dialog2.ShowDialog() == true)
                    {
                        keepPortLength = dialog2.GetKeepPortLength();
                        keepPortType = dialog2.GetKeepIOType();
                    }
                    else return OperationResult.Failed;
                }


                int id = IDManager.Instance.GetUniqueID();

                // Starts with the selected ports on the current sheet; more pairs are appended
                // only for a single selection.
                var dataCoresPins = new (IDataCore dataCore, PortPin[] pin)[] { (window, selectedPins.ToArray()) };

                // For one selected port, two groupings are built, one with
                // PortPinObjectBaseKeyOption(true) and one with the default key, each applied to
                // every sheet from GetSameProjectSheets and materialized with ToArray so their
                // totals can be shown.
                if (selectedPins.Length == 1)
                {
                    var replacePinAsGroup = new GroupingSameObject<PortPin>(selectedPins, new PortPinObjectBaseKeyOption(true));

                    var dataCorePins = window.GetSameProjectSheets.Select((i) =>
                    {
                        var pins = replacePinAsGroup.GetSameObjects(i.DataManager.Objects.GetObjects<PortPin>()).ToArray();

                        return (i, pins);
                    }).ToArray();

                    var replacePin = new GroupingSameObject<PortPin>(selectedPins);

                    var dataCorePins2 = window.GetSameProjectSheets.Select((i) =>
                    {
                        var pins2 = replacePin.GetSameObjects(i.DataManager.Objects.GetObjects<PortPin>()).ToArray();

                        return (i, pins2);
                    }).ToArray();

                    // The dialog gets each grouping's total match count; ReplaceSameNet appends
                    // the first grouping's pairs and ReplaceSameForm the second, with
                    // ReplaceSameNet winning if both are set. Sheets without matches are appended
                    // with empty arrays. A null dialog skips the question.
                    using (var dialog2 = RenranoModule.UIDialog.PortAndPowerReplaceDialog_Create(EditType.PortPin, dataCorePins.Select(i => i.Item2.Length).Sum(), dataCorePins2.Select(i => i.Item2.Length).Sum()))
                    {
                        if (dialog2 != null)
                        {
                            if (dialog2.ShowDialog() == true)
                            {
                                if (dialog2.ReplaceSameNet)
                                {
                                    // The project sheets usually include the current sheet, but
                                    // GetSameObjects leaves the selected port out of the matches,
                                    // so it does not appear twice.
                                    dataCoresPins = dataCoresPins.Concat(dataCorePins).ToArray();
                                }
                                else if (dialog2.ReplaceSameForm)
                                {
                                    dataCoresPins = dataCoresPins.Concat(dataCorePins2).ToArray();
                                }
                            }
                            else return OperationResult.Failed;
                        }
                    }
                }

                // execute returns false if any port lacks orientation data; Refresh runs only when
                // it returns true.
                if (execute(window, dataCoresPins ,pin, id, keepPortLength, keepPortType))
                {
                    window.CommandManager.Commands.Refresh.Exucecute();
                }

            }
        }


        return OperationResult.Failed;
    }

    /// <summary>
    /// CanEntry is returned for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {


        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.CanEntry;

            default:
                break;
        }

        return CommandEntryType.CanEntry;
    }


    public override string ToString()
    {
        return "ReplacePort";

    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
