/*
 * Assigns a footprint path to the top or bottom side of an existing FootPrint object chosen by ID.
 * It then updates that object's attributes from the library footprint loaded by the same path.
 * There are two forms: 3 arguments (ID, path, side flag) or 4 arguments, with a name before the
 * flag. Execute does the work itself through AssignFootprintOnSide or AssignNamedFootprintOnSide.
 * Each of these calls BeginMemorizing on the target before assigning, then calls PercentageUpdate.
 * ExecuteAtUnitConsideration converts nothing, since no argument is a length, and passes the
 * values to the AddAssignedFootPrint command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Data.Memento;

internal sealed class AssignFootprintCommand : OperationCommand
{

    /// <summary>
    /// PercentageUpdate returns at once unless autoSave is a library footprint. It also changes
    /// nothing when Parts.LoadPcbBodyToPlace gives back nothing that is a FootPrint.
    /// </summary>
    static void PercentageUpdate(string name, FootPrint autoSave)
    {
        if (!autoSave.IsLibrary) return;
        FootPrint library = Parts.LoadPcbBodyToPlace(name, null, null, false, true, false) as FootPrint;
        if (library != null)
        {
            // The QID comes from the same name string that was assigned. It is used both for
            // RemoveAttributeToQID and for building the attribute info list, so the removal and
            // the re-adding work on one key.
            QID QIDdic = Exception_.PathToPath(name).ToQID();
            autoSave.RemoveAttributeToQID((string)QIDdic);

            //PCBのFootprintを参照し不足分の属性名を補完
            IEnumerable<AbstractData> SourceAttribute = library.SharedInnerObjects.AttributeTexts;
            IEnumerable<AttributeInfo> info = new AttributeInfoFunctions().CreateAttributeInfoList(SourceAttribute, QIDdic);
            autoSave.AddMissingAttributesFromAttributeInfos(QIDdic, info, null);
        }
    }

    /// <summary>
    /// In the 4-argument form the second string comes before the side flag and is passed on as the
    /// footprint name.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        if (anal.Parameters.Count == 3)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
            out int ID, out string fp, out bool isTop))
            {
                return OperationResult.Err;
            }

            return AssignFootprintOnSide(window, ID, fp, isTop, mgr);
        }
        else if (anal.Parameters.Count == 4)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
            out int ID, out string fp, out string path, out bool isTop))
            {
                return OperationResult.Err;
            }
            return AssignNamedFootprintOnSide(window, ID, fp, path, isTop, mgr);
        }
        else
        {
            return OperationResult.Err;
        }
    }

    /// <summary>
    /// Both forms pass the parsed values straight to AddAssignedFootPrint without converting them.
    /// A bad count or a failed conversion returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 3)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
            out int ID, out string fp, out bool isTop))
            {
                return false;
            }
            window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(ID, fp, isTop);
            return true;
        }
        else if (anal.Parameters.Count == 4)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
            out int ID, out string fp, out string path, out bool isTop))
            {
                return false;
            }
            window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(ID, fp, path, isTop);
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Both null checks break into the debugger before returning Err. An ID that is not a
    /// FootPrint returns Err without a break.
    /// </summary>
    public OperationResult AssignFootprintOnSide(IPCBDataCore window, int ID, string fp, bool isTop, DetailCommandModeManager x)
    {
        // The window and project checks break into the debugger through Setting.Break before
        // returning Err.
        IPCBDataCore win = window;
        if (win == null)
        {
            Setting.Break();
            return OperationResult.Err;
        }
        IProjectManager project = window.ParentProject;
        if (project == null)
        {
            Setting.Break();
            return OperationResult.Err;
        }
        // The object is read from window.DataManager.Objects by ID. If the result is not a
        // FootPrint, the as-cast gives null and the method returns Err without a break.
        var data = window.DataManager.Objects[ID];
        FootPrint parent = data as FootPrint;
        if (parent == null)
        {
            return OperationResult.Err;
        }
        // BeginMemorizing comes before any change. Both the side assignment and the attribute
        // updates in PercentageUpdate happen after it.
        parent.BeginMemorizing(window, window.History, false);
        Path Path = Exception_.PathToPath(fp);
        // Only one side changes per call. isTop picks TopFootprints, and false picks
        // BottomFootprints.
        if (isTop)
        {
            parent.TopFootprints.AssignFootprint(Path);
        }
        else
        {
            parent.BottomFootprints.AssignFootprint(Path);
        }
        //変更点に応じた属性調整
        PercentageUpdate(fp, parent);
        return OperationResult.Ok;
    }

    /// <summary>
    /// AssignNamedFootprintOnSide follows the same checks and steps as AssignFootprintOnSide,
    /// except that name is passed to AssignFootprint together with the converted path.
    /// </summary>
    public OperationResult AssignNamedFootprintOnSide(IPCBDataCore window, int ID, string fp, string name, bool isTop, DetailCommandModeManager x)
    {
        IPCBDataCore win = window;
        if (win == null)
        {
            Setting.Break();
            return OperationResult.Err;
        }
        IProjectManager project = window.ParentProject;

        if (project == null)
        {
            Setting.Break();
            return OperationResult.Err;
        }
        var data = window.DataManager.Objects[ID];
        FootPrint parent = data as FootPrint;
        if (parent == null)
        {
            return OperationResult.Err;
        }
        // The target must be a FootPrint before memorizing starts. An ID that points at any other
        // object returns Err earlier.
        parent.BeginMemorizing(window, window.History, false);
        Path Path = Exception_.PathToPath(fp);
        if (isTop)
        {
            parent.TopFootprints.AssignFootprint(Path, name);
        }
        else
        {
            parent.BottomFootprints.AssignFootprint(Path, name);
        }
        //変更点に応じた属性調整
        PercentageUpdate(fp, parent);
        return OperationResult.Ok;
    }

    /// <summary>
    /// The 3-argument and 4-argument forms both report Both. Any other count reports None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                return CommandEntryType.Both;
            case 4:
                return CommandEntryType.Both;
            default:
                return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(36330);
    }

    /// <summary>
    /// The command is enabled only when Object_.EqualsAny returns false for the execute type of the
    /// current detail mode.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
