/*
 * Turns parsed command parameters into new schematic objects: a top-level Text, and Arcs and
 * AttributeTexts placed inside an existing object's SharedInnerObjects. Each command class accepts
 * exactly one parameter count. Execute converts the parameters to integer internal values and then
 * either builds the object or delegates. ExecuteAtUnitConsideration reads doubles, scales lengths
 * and angles through UnitConverterD.SomeUnit2Du, and hands them to a matching command on
 * window.CommandManager.Commands. The two group variants create no object themselves: they draw a
 * fresh ID from IDManager and forward to the WithID command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;

/// <summary>
/// 入力されたIDと値からTextを作成し、登録する操作
/// </summary>
internal sealed class TextCommand3 : OperationCommand
{
    /// <summary>
    /// Returns Noexecuted unless there are exactly 13 parameters and ConvertArgs succeeds; for
    /// example, 12 parameters, or 13 that ConvertArgs rejects, both fall through to the default
    /// branch.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The when guard runs only after the count matches. The out types here (long size,
            // position and angle) are raw internal values passed straight to CreateText without
            // unit conversion.
            case 13 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out string str, out string font, out long size, out uint rgb, out bool enableBold, out bool enableUnderline, out bool enableItalic, out bool enableStrikeOut, out long posx, out long posy, out long angle, out Align align):
                return CreateText(window, cnt, str, font, size, rgb, enableBold, enableUnderline, enableItalic, enableStrikeOut, posx, posy, angle, align, mgr);
            default:
                return OperationResult.Noexecuted;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Same 13-parameter layout as Execute, but size, position and angle are read as
            // doubles so they can be scaled from user units.
            case 13 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out string str, out string font, out double size, out uint rgb, out bool enableBold, out bool enableUnderline, out bool enableItalic, out bool enableStrikeOut, out double posx, out double posy, out double angle, out Align align):
                // Size and angle are converted with units taken from the string table, while X and
                // Y use the document's current SchematicEnvironment.Unit. Creation goes through
                // AddTextWithID rather than a direct call to CreateText.
                window.CommandManager.Commands.AddTextWithID.Exucecute(
                    cnt,
                    str,
                    font,
                    UnitConverterD.SomeUnit2Du(StringTable.Get(48025), size),
                    rgb,
                    enableBold,
                    enableUnderline,
                    enableItalic,
                    enableStrikeOut,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, posx),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, posy),
                    UnitConverterD.SomeUnit2Du(StringTable.Get(48026), angle),
                    align);
                // True only means the parameters matched and the delegated command was invoked;
                // its own result is not inspected.
                return true;
            default:
                return false;
        }
    }
    /// <summary>
    /// Only the keys of DataManager.Objects are checked for a duplicate ID, unlike the
    /// AllObjectsContainsKey check used by CreateArc and CreateAttributeText; mgr is not used.
    /// </summary>
    public OperationResult CreateText(IDataCore window, int id, string str, string font, long size, uint rgb, bool enableBold, bool enableUnderline, bool enableItalic, bool enableStrikeOut, long posx, long posy, long angle, Align align, DetailCommandModeManager mgr)
    {
        if (window.DataManager.Objects.ContainsKey(id))
            return OperationResult.Noexecuted;

        // The new Text is added together with window.History, the same history object the other
        // additions in this file use; Run is returned once the add call returns.
        window.DataManager.Objects.Add(new Text(id, str, font, size, rgb, enableBold, enableUnderline, enableItalic, enableStrikeOut, posx, posy, angle, align), window.History);

        return OperationResult.Run;
    }

    /// <summary>
    /// Exactly 13 parameters mark the entry as Data; any other count, including zero, yields
    /// Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 13:
                return CommandEntryType.Data;
            default:
                return CommandEntryType.Execute;
        }
    }
    public override string ToString()
    {
        return StringTable.Get(48099);
    }
    /// <summary>
    /// Enabled only when Object_.EqualsAny returns false for the current mode's
    /// DetailCmdExecuteType; every command here uses this same check.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    /// <summary>
    /// Every command in this file reports ViewerLimit as its limit level.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}


/// <summary>
/// Adds an arc to an existing object's inner collection under a generated ID, leaving the actual
/// insertion to AddArcToGroupWithID.
/// </summary>
internal sealed class ArcGroupCommand : OperationCommand
{
    /// <summary>
    /// Expects 13 parameters starting with the connection ID; there is no leading object ID,
    /// because CreateArcInGroup generates one.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 13 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int conn, out CircleType ctype, out LineType ltype, out FilledType ftype, out uint rgb, out uint bcolor, out long sx, out long sy, out long r, out long cx, out long cy, out long angle, out bool filled):
                return CreateArcInGroup(window, conn, ctype, ltype, ftype, rgb, bcolor, sx, sy, r, cx, cy, angle, filled, mgr);
            default:
                return OperationResult.Noexecuted;
        }
    }

    /// <summary>
    /// Scales sx, cx, cy and angle with SchematicEnvironment.Unit, while sy and r use a
    /// string-table unit. The call goes to AddArcToGroup, not the WithID variant, and its result is
    /// ignored.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 13 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int conn, out CircleType ctype, out LineType ltype, out FilledType ftype, out uint rgb, out uint bcolor, out double sx, out double sy, out double r, out double cx, out double cy, out double angle, out bool filled):
                window.CommandManager.Commands.AddArcToGroup.Exucecute(
                    conn,
                    ctype,
                    ltype,
                    ftype,
                    rgb,
                    bcolor,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, sx),
                    UnitConverterD.SomeUnit2Du(StringTable.Get(48113), sy),
                    UnitConverterD.SomeUnit2Du(StringTable.Get(48113), r),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, cx),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, cy),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, angle),
                    filled);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// A fresh ID is taken from IDManager before delegating, so the caller never supplies one; the
    /// outcome is Run exactly when AddArcToGroupWithID reports IsOprated.
    /// </summary>
    public OperationResult CreateArcInGroup(IDataCore window, int conn, CircleType ctype, LineType ltype, FilledType ftype, uint rgb, uint bcolor, long sx, long sy, long r, long cx, long cy, long angle, bool filled, DetailCommandModeManager mgr)
    {
        var newid = IDManager.Instance.GetUniqueID();

        // No checks are made here. Whether the arc is added is decided entirely by
        // AddArcToGroupWithID, and mgr is not passed on.
        if (window.CommandManager.Commands.AddArcToGroupWithID.Exucecute(newid, conn, ctype, ltype, ftype, rgb, bcolor, sx, sy, r, cx, cy, angle, filled).IsOprated)
            return OperationResult.Run;

        return OperationResult.Noexecuted;
    }

    /// <summary>
    /// Always returns Execute, whatever the parameter count, so this command never marks its entry
    /// as Data.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Execute;
        }
    }
    public override string ToString()
    {
        return StringTable.Get(48126);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}


/// <summary>
/// Adds an arc with a caller-given ID to an existing object's inner collection, doing the existence
/// checks itself.
/// </summary>
internal sealed class ArcCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Takes 14 parameters: the new arc's ID, then the connection ID, then the same 12 arc
            // values the group variant takes.
            case 14 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out int conn, out CircleType ctype, out LineType ltype, out FilledType ftype, out uint rgb, out uint bcolor, out long sx, out long sy, out long r, out long cx, out long cy, out long angle, out bool filled):
                return CreateArc(window, cnt, conn, ctype, ltype, ftype, rgb, bcolor, sx, sy, r, cx, cy, angle, filled, mgr);
            default:
                return OperationResult.Noexecuted;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Same layout as Execute, with doubles for the geometric values.
            case 14 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out int conn, out CircleType ctype, out LineType ltype, out FilledType ftype, out uint rgb, out uint bcolor, out double sx, out double sy, out double r, out double cx, out double cy, out double angle, out bool filled):
                // Passes the caller's ID straight to AddArcToGroupWithID. sx, cx, cy and angle use
                // the document unit, sy and r a string-table unit, and the returned result is
                // discarded.
                window.CommandManager.Commands.AddArcToGroupWithID.Exucecute(
                    cnt,
                    conn,
                    ctype,
                    ltype,
                    ftype,
                    rgb,
                    bcolor,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, sx),
                    UnitConverterD.SomeUnit2Du(StringTable.Get(48076), sy),
                    UnitConverterD.SomeUnit2Du(StringTable.Get(48076), r),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, cx),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, cy),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, angle),
                    filled);
                return true;
            default:
                return false;
        }
    }

    public OperationResult CreateArc(IDataCore window, int id, int conn, CircleType ctype, LineType ltype, FilledType ftype, uint rgb, uint bcolor, long sx, long sy, long r, long cx, long cy, long angle, bool filled, DetailCommandModeManager mgr)
    {
        // Duplicate IDs are checked against all objects, as the group itself is looked up among
        // all objects.
        if (window.DataManager.AllObjectsContainsKey(id))
            return OperationResult.Noexecuted;

        // The connection ID must name an existing object. Checking first means AllObjectsGetObject
        // is only reached with a key that is present.
        if (!window.DataManager.AllObjectsContainsKey(conn))
            return OperationResult.Noexecuted;

        var ca = window.DataManager.AllObjectsGetObject(conn);

        // An object whose SharedInnerObjects is null cannot receive the arc, so the command stops
        // with Noexecuted and nothing is added.
        if (ca.SharedInnerObjects == null)
            return OperationResult.Noexecuted;

        // For example, if id 10 is unused and conn 3 exists with SharedInnerObjects, a new Arc 10
        // is added to object 3's inner collection with window.History and Run is returned. If id
        // 10 were present anywhere, the first check would have returned Noexecuted.
        ca.SharedInnerObjects.Add(new Arc(id, ctype, ltype, ftype, rgb, bcolor, sx, sy, r, cx, cy, angle, filled), window.History);

        return OperationResult.Run;
    }

    /// <summary>
    /// Exactly 14 parameters count as Data; any other count counts as Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 14:
                return CommandEntryType.Data;
            default:
                return CommandEntryType.Execute;
        }
    }
    public override string ToString()
    {
        return StringTable.Get(48085);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}


/// <summary>
/// Adds an attribute text to an existing object's inner collection under a generated ID, delegating
/// the insertion to AddAttributeTextToGroupWithID.
/// </summary>
internal sealed class AttributeTextGroupCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Takes 15 parameters. The first value is named cnt here but is passed as the conn
            // argument of CreateAttributeTextInGroup, so it names the target object; the new
            // text's ID is generated later.
            case 15 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out string str, out string text, out string font, out long size, out uint rgb, out bool isBold, out bool isItalic, out bool isUnderline, out bool isStrikeOut, out bool enableAttribute, out long px, out long py, out long angle, out Align align):
                return CreateAttributeTextInGroup(window, cnt, str, text, font, size, rgb, isBold, isItalic, isUnderline, isStrikeOut, enableAttribute, px, py, angle, align, mgr);
            default:
                return OperationResult.Noexecuted;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Size and angle are scaled with string-table units and position with the document
            // unit before delegating to AddAttributeTextToGroup, whose result is ignored.
            case 15 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out string str, out string text, out string font, out double size, out uint rgb, out bool isBold, out bool isItalic, out bool isUnderline, out bool isStrikeOut, out bool enableAttribute, out double px, out double py, out double angle, out Align align):
                window.CommandManager.Commands.AddAttributeTextToGroup.Exucecute(
                    cnt,
                    str,
                    text,
                    font,
                    UnitConverterD.SomeUnit2Du(StringTable.Get(47649), size),
                    rgb,
                    isBold,
                    isItalic,
                    isUnderline,
                    isStrikeOut,
                    enableAttribute,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, px),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, py),
                    UnitConverterD.SomeUnit2Du(StringTable.Get(47650), angle),
                    align);
                return true;
            default:
                return false;
        }
    }

    public OperationResult CreateAttributeTextInGroup(IDataCore window, int conn, string str, string text, string font, long size, uint rgb, bool isBold, bool isItalic, bool isUnderline, bool isStrikeOut, bool enableAttribute, long px, long py, long angle, Align align, DetailCommandModeManager mgr)
    {
        // The new ID is drawn here and passed first to AddAttributeTextToGroupWithID, with conn
        // second, matching the argument order AttributeTextCommand2 uses.
        int newid = IDManager.Instance.GetUniqueID();

        // Returns Run only when the delegated command reports IsOprated and Noexecuted otherwise,
        // with no checks of its own.
        if (window.CommandManager.Commands.AddAttributeTextToGroupWithID.Exucecute(newid, conn, str, text, font, size, rgb, isBold, isItalic, isUnderline, isStrikeOut, enableAttribute, px, py, angle, align).IsOprated)
            return OperationResult.Run;

        return OperationResult.Noexecuted;
    }

    /// <summary>
    /// Always returns Execute regardless of the parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Execute;
        }
    }
    public override string ToString()
    {
        return StringTable.Get(47659);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}


/// <summary>
/// Adds an attribute text with a caller-given ID to an existing object's inner collection,
/// validating the ID and target itself.
/// </summary>
internal sealed class AttributeTextCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Takes 16 parameters: the new text's ID, the connection ID, two strings, font, size,
            // colour, five flags, position, angle and alignment.
            case 16 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out int conn, out string str, out string text, out string font, out long size, out uint rgb, out bool enableBold, out bool enableUnderline, out bool enableItalic, out bool enableStrikeOut, out bool enableAttribute, out long posx, out long posy, out long angle, out Align align):
                return CreateAttributeText(window, cnt, conn, str, text, font, size, rgb, enableBold, enableUnderline, enableItalic, enableStrikeOut, enableAttribute, posx, posy, angle, align, mgr);
            default:
                return OperationResult.Noexecuted;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Same layout with doubles. The caller's ID and conn go unchanged to
            // AddAttributeTextToGroupWithID, and that call's result is not checked.
            case 16 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int cnt, out int conn, out string str, out string text, out string font, out double size, out uint rgb, out bool enableBold, out bool enableUnderline, out bool enableItalic, out bool enableStrikeOut, out bool enableAttribute, out double posx, out double posy, out double angle, out Align align):
                window.CommandManager.Commands.AddAttributeTextToGroupWithID.Exucecute(
                    cnt,
                    conn,
                    str,
                    text,
                    font,
                    UnitConverterD.SomeUnit2Du(StringTable.Get(47619), size),
                    rgb,
                    enableBold,
                    enableUnderline,
                    enableItalic,
                    enableStrikeOut,
                    enableAttribute,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, posx),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, posy),
                    UnitConverterD.SomeUnit2Du(StringTable.Get(47628), angle),
                    align);
                return true;
            default:
                return false;
        }
    }

    public OperationResult CreateAttributeText(IDataCore window, int id, int conn, string str, string text, string font, long size, uint rgb, bool enableBold, bool enableUnderline, bool enableItalic, bool enableStrikeOut, bool enableAttribute, long posx, long posy, long angle, Align align, DetailCommandModeManager mgr)
    {
        // An ID already used among all objects rejects the whole command before the group is
        // examined.
        if (window.DataManager.AllObjectsContainsKey(id))
            return OperationResult.Noexecuted;

        // The target object must exist before it is fetched by AllObjectsGetObject.
        if (!window.DataManager.AllObjectsContainsKey(conn))
            return OperationResult.Noexecuted;

        var ca = window.DataManager.AllObjectsGetObject(conn);

        // A null SharedInnerObjects means the target has no collection to add into, so Noexecuted
        // is returned and nothing changes.
        if (ca.SharedInnerObjects == null)
            return OperationResult.Noexecuted;

        // The AttributeText is added to the target's inner collection with window.History. The
        // flags are passed in the order bold, underline, italic, strike-out, attribute, as
        // received.
        ca.SharedInnerObjects.Add(new AttributeText(id, str, text, font, size, rgb, enableBold, enableUnderline, enableItalic, enableStrikeOut, enableAttribute, posx, posy, angle, align), window.History);

        return OperationResult.Run;
    }

    /// <summary>
    /// Exactly 16 parameters are treated as Data; other counts are treated as Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 16:
                return CommandEntryType.Data;
            default:
                return CommandEntryType.Execute;
        }
    }
    public override string ToString()
    {
        return StringTable.Get(47637);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
