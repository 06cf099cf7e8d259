/*
 * Parses text parameters of PCB commands and applies them to the window's environment settings or
 * to objects looked up by integer key. In most classes Execute checks the parameter count,
 * converts the values with ParameterConverter and calls a public Apply method that makes the
 * change, while ExecuteAtUnitConsideration parses the same way but hands the values to a matching
 * command on window.CommandManager.Commands. Where object data is changed, BeginMemorizing with
 * window.History is called before the new value is written, and several changes end by running the
 * Refresh command. The remaining overrides report enablement, display name, entry type and role
 * limit level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Const;

/// <summary>
/// ネット固定を指定します。
/// </summary>
internal sealed class FixNetCommand : OperationCommand
{
    /// <summary>
    /// Accepts exactly one parameter, converted to bool; a failed conversion or any other count
    /// returns Faild before anything is changed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 1:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out bool value))
                {
                    return OperationResult.Faild;
                }

                return ApplyFixNet(window,
                                   value,
                                   mgr);
            }
            default:
                return OperationResult.Faild;
        }
    }

    /// <summary>
    /// Parses like Execute but passes the flag to the SetIsFixNet command instead of calling
    /// ApplyFixNet; true only means the parameter parsed, not that the setting changed.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 1:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out bool value))
                {
                    return false;
                }

                window.CommandManager.Commands.SetIsFixNet.Exucecute(value);
                return true;
            }
            default:
                return false;
        }
    }

    /// <summary>
    /// Compares before writing so Refresh runs only on a real change: if IsFixNet is already true
    /// and value is true, nothing is written or refreshed and Success is still returned.
    /// </summary>
    public OperationResult ApplyFixNet(IPCBDataCore window, bool value, DetailCommandModeManager mgr)
    {
        if (window.Environment.IsFixNet != value)
        {
            window.Environment.IsFixNet = value;

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Success;
    }

    /// <summary>
    /// Returns Exclusion for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
                                                      CommandAnalyzer  anal,
                                                      DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        return CommandEntryType.Exclusion;
    }

    /// <summary>
    /// The display name is fetched from the string table by numeric id.
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(58761);
    }

    /// <summary>
    /// Enabled only while EqualsAny() on the current mode's detail execute type returns false;
    /// every class here except PathPointsCommand uses this same test.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Role limit used to gate this command; every class here except PathPointsCommand declares
    /// ViewerLimit.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// 千鳥格子パターンの有無を指定します。
/// </summary>
internal sealed class HoundstoothCheckPatternCommand : OperationCommand
{
    /// <summary>
    /// Expects exactly two parameters, an int object key followed by a bool, converted in that
    /// order; a conversion failure or other count returns Faild.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out bool value))
                {
                    return OperationResult.Faild;
                }

                return ApplyHoundstoothCheckPattern(window,
                                                    key,
                                                    value,
                                                    mgr);
            }
            default:
                return OperationResult.Faild;
        }
    }

    /// <summary>
    /// Forwards the key and flag to SetIsHoundstoothCheckPattern rather than touching data here;
    /// true only reports that both parameters converted.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out bool value))
                {
                    return false;
                }

                window.CommandManager.Commands.SetIsHoundstoothCheckPattern.Exucecute(key,
                                                                                      value);
                return true;
            }
            default:
                return false;
        }
    }

    /// <summary>
    /// The key is checked with AllObjectsContainsKey before indexing, so an unknown key returns
    /// early with no history entry and no refresh; there is no equality check, so writing the
    /// current value still records history and refreshes.
    /// </summary>
    public OperationResult ApplyHoundstoothCheckPattern(IPCBDataCore window, int key, bool value, DetailCommandModeManager mgr)
    {
        var isExistKey = window.DataManager.DataDictionary.AllObjectsContainsKey(key);
        if (!isExistKey)
        {
            return OperationResult.Faild;
        }

        var dataAbstract = window.DataManager.DataDictionary[key];
        // Memorizing must start before the shared property is assigned so that the history
        // captures the state from before the change.
        dataAbstract.BeginMemorizing(window, window.History, false);

        dataAbstract.SharedIsHoundstoothCheckPattern = value;

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Faild;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
                                                      CommandAnalyzer  anal,
                                                      DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        // Necessary only for exactly two parameters: "12 true" gives Necessary, while a lone "12"
        // gives Exclusion.
        return paramCount == 2 ? CommandEntryType.Necessary : CommandEntryType.Exclusion;
    }

    public override string ToString()
    {
        return StringTable.GetString(58877);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// フットプリントのBOM出力有無を指定します。
/// </summary>
internal sealed class OutputBomToLibraryCommand : OperationCommand
{
    /// <summary>
    /// Same int key and bool parsing as the houndstooth command; any other count or a failed
    /// conversion returns Faild.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out bool value))
                {
                    return OperationResult.Faild;
                }

                return ApplyOutputBomToLibrary(window,
                                               key,
                                               value,
                                               mgr);
            }
            default:
                return OperationResult.Faild;
        }
    }

    /// <summary>
    /// Hands the key and flag to SetIsOutputBomToLibrary; true means only that parsing succeeded.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out bool value))
                {
                    return false;
                }

                window.CommandManager.Commands.SetIsOutputBomToLibrary.Exucecute(key,
                                                                                 value);
                return true;
            }
            default:
                return false;
        }
    }

    /// <summary>
    /// Acts only when the keyed object is a FootPrint; an equal IsOutputBom returns Success early
    /// without a history entry, otherwise history is started and the flag is written, with no
    /// Refresh afterwards.
    /// </summary>
    public OperationResult ApplyOutputBomToLibrary(IPCBDataCore window, int key, bool value, DetailCommandModeManager mgr)
    {
        if (window.DataManager.DataDictionary[key] is FootPrint fp)
        {
            if (fp.IsOutputBom == value)
            {
                return OperationResult.Success;
            }

            fp.BeginMemorizing(window, window.History, false);
            fp.IsOutputBom = value;
        }

        return OperationResult.Faild;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
                                                      CommandAnalyzer  anal,
                                                      DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        // Returns Exclusion for every parameter count.
        return CommandEntryType.Exclusion;
    }

    public override string ToString()
    {
        return StringTable.GetString(58832);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
/// <summary>
/// 下限公差を指定します。
/// </summary>
internal sealed class LowerToleranceCommand : OperationCommand
{
    /// <summary>
    /// Two parameters, an int key and a string; the tolerance is kept as text and is not parsed as
    /// a number.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out string value))
                {
                    return OperationResult.Faild;
                }

                return ApplyLowerTolerance(window,
                                           key,
                                           value,
                                           mgr);
            }
            default:
                return OperationResult.Faild;
        }
    }

    /// <summary>
    /// Passes the key and text to SetLowerTolerance; true only reports successful conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out string value))
                {
                    return false;
                }

                window.CommandManager.Commands.SetLowerTolerance.Exucecute(key,
                                                                           value);
                return true;
            }
            default:
                return false;
        }
    }

    /// <summary>
    /// Follows the same check, memorize, assign and refresh order as ApplyHoundstoothCheckPattern,
    /// storing the text in SharedLowerTolerance as given.
    /// </summary>
    public OperationResult ApplyLowerTolerance(IPCBDataCore window, int key, string value, DetailCommandModeManager mgr)
    {
        var isExistKey = window.DataManager.DataDictionary.AllObjectsContainsKey(key);
        if (!isExistKey)
        {
            return OperationResult.Faild;
        }

        var dataAbstract = window.DataManager.DataDictionary[key];
        dataAbstract.BeginMemorizing(window, window.History, false);

        dataAbstract.SharedLowerTolerance = value;

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Faild;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
                                                      CommandAnalyzer  anal,
                                                      DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        return CommandEntryType.Exclusion;
    }

    /// <summary>
    /// Display name from the string table by id.
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(58824);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// ネット色選択ダイアログを開きます。
/// </summary>
internal sealed class NetColorCommand2 : OperationCommand
{
    /// <summary>
    /// Only a call with zero parameters opens the dialog; any argument returns Faild without
    /// changing the command mode.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return (anal.Parameters.Count == 0)
                   ? OpenNetColorDialog(window, mgr)
                   : OperationResult.Faild;
    }

    /// <summary>
    /// With no parameters the SetNetColor command is run instead of opening the dialog from here.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                window.CommandManager.Commands.SetNetColor.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The current type is read first; only if it is not already SET_NETCOLOR is the mode switched
    /// and the dialog opened, so a repeat call while in that mode opens no second dialog.
    /// </summary>
    public OperationResult OpenNetColorDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var preCommand = mgr.CurrentType;

        if (preCommand != PCBDetailCmdExecuteType.SET_NETCOLOR)
        {
            // The mode is set before the dialog opens, so the dialog is shown with the manager
            // already in SET_NETCOLOR.
            mgr.SetCommandMode(PCBDetailCmdExecuteType.SET_NETCOLOR);

            // default(...) passes the palette enum's zero value.
            RenranoModule.UIDialog.ColorSelectDialog_DoOpen(window, default(ColorSelectDialog_PaletteType));
        }

        return OperationResult.Faild;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
                                                      CommandAnalyzer  anal,
                                                      DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        return CommandEntryType.Exclusion;
    }

    public override string ToString()
    {
        return StringTable.GetString(58662);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// 接続点にネット名を指定します。
/// </summary>
internal sealed class NetNameConnectionPointCommand : OperationCommand
{
    /// <summary>
    /// Two parameters, an int object key and a net name string; a failed conversion or other count
    /// returns Faild.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out string value))
                {
                    return OperationResult.Faild;
                }

                return ApplyNetNameConnectionPoint(window,
                                                   key,
                                                   value,
                                                   mgr);
            }
            default:
                return OperationResult.Faild;
        }
    }

    /// <summary>
    /// Hands the key and net name to SetNetNameConnectionPoint; true only means both parameters
    /// converted.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                             out int key,
                                                             out string value))
                {
                    return false;
                }
                window.CommandManager.Commands.SetNetNameConnectionPoint.Exucecute(key,
                                                                                   value);
                return true;
            }
            default:
                return false;
        }
    }

    /// <summary>
    /// Looks the key up in DataManager.Objects; an unknown key changes nothing.
    /// </summary>
    public OperationResult ApplyNetNameConnectionPoint(IPCBDataCore window, int key, string netName, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.AllObjectsContainsKey(key))
        {
            var ab = window.DataManager.Objects[key];
            // Only ConnectionPoint objects get the name, and the Contains check keeps duplicates
            // out: adding "GND" twice leaves a single "GND" entry.
            if (ab is ConnectionPoint)
            {
                if (!ab.SharedNetNames.Contains(netName))
                {
                    ab.SharedNetNames.Add(netName);
                }
            }
            // Registers the name with the net map for any existing key, whether or not the object
            // is a ConnectionPoint.
            window.NetMap.RecalcNetName.Add(netName, ab);
        }

        return OperationResult.Faild;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
                                                      CommandAnalyzer  anal,
                                                      DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        // Necessary only when exactly two parameters are given, otherwise Exclusion.
        return paramCount == 2 ? CommandEntryType.Necessary : CommandEntryType.Exclusion;
    }

    public override string ToString()
    {
        return StringTable.GetString(58666);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// 座標を指定します。
/// </summary>
internal sealed class PathPointsCommand : OperationCommand
{
    /// <summary>
    /// Parameters are an object key followed by interleaved x and y values, so the total must be
    /// odd and above two; seven parameters mean a key and three points.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        // (paramCount & 1) == 0 tests for an even count; counts of 3 or 5 pass here but yield 2 or
        // 4 values, which ApplyPathPoints rejects because it needs at least six.
        if (paramCount <= 2 || (paramCount & 1) == 0)
        {
            return OperationResult.Faild;
        }

        if (!int.TryParse(anal.Parameters[0], out var key))
        {
            return OperationResult.Faild;
        }

        var points = new List<long>();

        // Unparseable entries are skipped rather than failing the call, so one bad token drops a
        // value and can leave an odd count that ApplyPathPoints then rejects.
        for (var i = 1; i < anal.Parameters.Count; i++)
        {
            if (long.TryParse(anal.Parameters[i], out long point))
            {
                points.Add(point);
            }
        }

        // Values are passed in the units given, without the conversion done in
        // ExecuteAtUnitConsideration.
        return points.Count == 0 ? OperationResult.Faild : ApplyPathPoints(window, key, points.ToArray());
    }

    /// <summary>
    /// Validates like Execute, but each value is converted from window.Environment.Unit by
    /// UnitConverterD.SomeUnit2Du; input is parsed as long first, so text such as "1.5" fails
    /// TryParse and is skipped.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        if (paramCount <= 2 || (paramCount & 1) == 0)
        {
            return false;
        }

        if (!int.TryParse(anal.Parameters[0], out var key))
        {
            return false;
        }

        var points = new List<long>();

        for (var i = 1; i < anal.Parameters.Count; i++)
        {
            if (long.TryParse(anal.Parameters[i], out long point))
            {
                points.Add(UnitConverterD.SomeUnit2Du(window.Environment.Unit, (double)point));
            }
        }

        if (points.Count == 0)
        {
            return false;
        }

        // The result of ApplyPathPoints is not checked; true is returned once at least one value
        // parsed.
        ApplyPathPoints(window, key, points.ToArray());

        return true;
    }

    /// <summary>
    /// Needs an even number of values and at least six, meaning three or more x,y pairs; null,
    /// short or odd input returns Faild before any lookup.
    /// </summary>
    public OperationResult ApplyPathPoints(IPCBDataCore window, int key, params long[] points)
    {
        if (points == null || points.Length < 6 || (points.Length & 1) == 1)
        {
            return OperationResult.Faild;
        }
        var isExistKey = window.DataManager.Objects.AllObjectsContainsKey(key);

        if (isExistKey)
        {
            var dataAbstract = window.DataManager.Objects[key];

            // For a GeometryShape the interleaved values are split into new PointX and PointY
            // arrays: [10,20,30,40,50,60] gives X [10,30,50] and Y [20,40,60].
            if (dataAbstract is GeometryShape geometryShape)
            {
                dataAbstract.BeginMemorizing(window, window.History, false);

                var x = new List<long>();
                var y = new List<long>();

                for (int i = 0; i < points.Length; i += 2)
                {
                    x.Add(points[i]);
                    y.Add(points[i + 1]);
                }

                geometryShape.PointX = x.ToArray();
                geometryShape.PointY = y.ToArray();
            }
            else
            {
                // Other objects must expose a non-null SharedPathVertexes; the check comes before
                // BeginMemorizing, so a rejected object leaves no history entry.
                if (dataAbstract.SharedPathVertexes == null)
                {
                    return OperationResult.Faild;
                }

                dataAbstract.BeginMemorizing(window, window.History, false);

                // The vertex list is cleared and refilled, replacing every existing vertex with
                // one LinePathVertex per x,y pair.
                dataAbstract.SharedPathVertexes.Clear();

                for (var i = 0; i < points.Length; i += 2)
                {
                    dataAbstract.SharedPathVertexes.Add(new LinePathVertex(points[i], points[i + 1]));
                }
            }

            window.CommandManager.Commands.Refresh.Exucecute();

            // A successful update returns LatterHalfUnexecuted; an unknown key returns Faild.
            return OperationResult.LatterHalfUnexecuted;
        }

        return OperationResult.Faild;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
                                                      CommandAnalyzer  anal,
                                                      DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;

        // Returns Necessary for every parameter count.
        return CommandEntryType.Necessary;
    }

    /// <summary>
    /// Display name from the string table by id.
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(58624);
    }
}
