/*
 * Adds a length dimension from a command line of 25 parameters, or 26 with an int index in front.
 * Execute parses position, offsets and sizes as longs. Without an index it forwards them with
 * index -1 to the registered AddLengthDimension command. With an index it looks up the target data
 * dictionary, assembles the common dimension arguments through CreateArguments and adds a new
 * LengthDimension with window.History. ExecuteAtUnitConsideration parses the length values as
 * doubles, converts eight of them to internal units with UnitConverterD and
 * window.Environment.Unit, and forwards the line to the same registered command. Values are bound
 * purely by position, so the command line order must match the AddLengthDimension parameter lists
 * exactly.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using static Renrano.Data.PCB.AbstractDimension;

internal sealed class LengthDimensionCommand2 : OperationCommand
{
    /// <summary>
    /// The count selects the form. With 25 there is no index; with 26 the first value is the int
    /// index and every other value shifts right by one. A failed conversion or any other count
    /// returns SUCCEED without adding anything.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 25:
                // The single-letter outs bind by position to AddLengthDimension. a is name; b, c
                // and d are x, y and z; e is layer; f is unitType; g and h are viaStyleName and
                // netName; i, j and k are density, tolorance and offset; l to o are the
                // text-angle, text-align, arrow and arrow-align settings; p and q are
                // dimensionSizeWidth and dimesionArrowSize; r is decimalPointLength; s is
                // textPrefix; t is lengthDimensionType; u is significantFigures; v is
                // dimensionZeroSuppressionType; w is textSuffix; x is decimalPointCharacter; y is
                // lineMergine.
                if (!ParameterConverter.Instance
                    .ConvertArgs<
                        string, long, long, long, int, UnitType,
                        string, string, long, long, long,
                        DimensionTextAngleType, DimensionTextAlignType,
                        DimensionArrowType, DimensionArrowAlignType,
                        long, long, int, string,
                        LengthDimensionType, int, DimensionZeroSuppressionType,
                        string, string, double>(
                        anal.Parameters,
                        out var a,
                        out var b,
                        out var c,
                        out var d,
                        out var e,
                        out var f,
                        out var g,
                        out var h,
                        out var i,
                        out var j,
                        out var k,
                        out var l,
                        out var m,
                        out var n,
                        out var o,
                        out var p,
                        out var q,
                        out var r,
                        out var s,
                        out var t,
                        out var u,
                        out var v,
                        out var w,
                        out var x,
                        out var y))
                {
                    return OperationResult.SUCCEED;
                }
                // The values go to the unindexed overload in exactly the positions they were
                // parsed, with mgr last.
                return AddLengthDimension(
                        window,
                        a,
                        b,
                        c,
                        d,
                        e,
                        f,
                        g,
                        h,
                        i,
                        j,
                        k,
                        l,
                        m,
                        n,
                        o,
                        p,
                        q,
                        r,
                        s,
                        t,
                        u,
                        v,
                        w,
                        x,
                        y,
                        mgr);

            case 26:
                // This is the 25-value list with the int index parsed first. The earlier out
                // variables are reused here, so every type after the index must stay identical to
                // the first list or the code will not compile.
                if (!ParameterConverter.Instance
                     .ConvertArgs<
                        int, string, long, long, long, int, UnitType,
                        string, string, long, long, long,
                        DimensionTextAngleType, DimensionTextAlignType,
                        DimensionArrowType, DimensionArrowAlignType,
                        long, long, int, string,
                        LengthDimensionType, int, DimensionZeroSuppressionType,
                        string, string, double>(
                         anal.Parameters,
                         out var index,
                         out a,
                         out b,
                         out c,
                         out d,
                         out e,
                         out f,
                         out g,
                         out h,
                         out i,
                         out j,
                         out k,
                         out l,
                         out m,
                         out n,
                         out o,
                         out p,
                         out q,
                         out r,
                         out s,
                         out t,
                         out u,
                         out v,
                         out w,
                         out x,
                         out y))
                {
                    return OperationResult.SUCCEED;
                }
                // The index leads, and the remaining values keep the same positions as in the
                // 25-value call.
                return AddLengthDimension(
                        window,
                        index,
                        a,
                        b,
                        c,
                        d,
                        e,
                        f,
                        g,
                        h,
                        i,
                        j,
                        k,
                        l,
                        m,
                        n,
                        o,
                        p,
                        q,
                        r,
                        s,
                        t,
                        u,
                        v,
                        w,
                        x,
                        y,
                        mgr);

            default:
                return OperationResult.SUCCEED;
        }
    }

    /// <summary>
    /// Returns true when the line was forwarded. It returns false for a failed conversion or for
    /// any count other than 25 or 26.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 25:
                // The eight length values are parsed as double instead of long: x, y, z, density,
                // tolorance, offset, dimensionSizeWidth and dimesionArrowSize, in
                // AddLengthDimension's terms. The ints, strings, enums and the final double keep
                // their types.
                if (!ParameterConverter.Instance.ConvertArgs<
                    string, double, double, double, int, UnitType,
                    string, string, double, double, double,
                    DimensionTextAngleType, DimensionTextAlignType,
                    DimensionArrowType, DimensionArrowAlignType,
                    double, double, int, string,
                    LengthDimensionType, int, DimensionZeroSuppressionType,
                    string, string, double>(
                        anal.Parameters,
                        out var a,
                        out var b,
                        out var c,
                        out var d,
                        out var e,
                        out var f,
                        out var g,
                        out var h,
                        out var i,
                        out var j,
                        out var k,
                        out var l,
                        out var m,
                        out var n,
                        out var o,
                        out var p,
                        out var q,
                        out var r,
                        out var s,
                        out var t,
                        out var u,
                        out var v,
                        out var w,
                        out var x,
                        out var y))
                {
                    return false;
                }
                // Only those eight values pass through UnitConverterD with the environment unit.
                // Layer, decimalPointLength, significantFigures and the final double lineMergine
                // are forwarded as parsed, so they are not unit-converted.
                window.CommandManager.Commands.AddLengthDimension.Exucecute(
                    a,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, b),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, c),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, d),
                    e,
                    f,
                    g,
                    h,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, i),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, j),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, k),
                    l,
                    m,
                    n,
                    o,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, p),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, q),
                    r,
                    s,
                    t,
                    u,
                    v,
                    w,
                    x,
                    y);
                return true;

            case 26:
                // The 26-value form repeats the same conversion, with the index parsed first.
                if (!ParameterConverter.Instance.ConvertArgs<
                    int, string, double, double, double, int, UnitType,
                    string, string, double, double, double,
                    DimensionTextAngleType, DimensionTextAlignType,
                    DimensionArrowType, DimensionArrowAlignType,
                    double, double, int, string,
                    LengthDimensionType, int, DimensionZeroSuppressionType,
                    string, string, double>(
                        anal.Parameters,
                        out var index,
                        out a,
                        out b,
                        out c,
                        out d,
                        out e,
                        out f,
                        out g,
                        out h,
                        out i,
                        out j,
                        out k,
                        out l,
                        out m,
                        out n,
                        out o,
                        out p,
                        out q,
                        out r,
                        out s,
                        out t,
                        out u,
                        out v,
                        out w,
                        out x,
                        out y))
                {
                    return false;
                }
                // The index goes through untouched ahead of the converted values.
                window.CommandManager.Commands.AddLengthDimension.Exucecute(
                    index,
                    a,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, b),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, c),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, d),
                    e,
                    f,
                    g,
                    h,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, i),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, j),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, k),
                    l,
                    m,
                    n,
                    o,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, p),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, q),
                    r,
                    s,
                    t,
                    u,
                    v,
                    w,
                    x,
                    y);
                return true;
          
            default:
                return false;
        }
    }

    /// <summary>
    /// The unindexed form builds nothing itself; it sends the values to the registered command with
    /// -1 in the index slot.
    /// </summary>
    public OperationResult AddLengthDimension(
        IPCBDataCore window,
        string name,
        long x,
        long y,
        long z,
        int layer,
        UnitType unitType,
        string viaStyleName,
        string netName,
        long density,
        long tolorance,
        long offset,
        DimensionTextAngleType textAngleType,
        DimensionTextAlignType textAlignType,
        DimensionArrowType arrowType,
        DimensionArrowAlignType arrowAlignType,
        long dimensionSizeWidth,
        long dimesionArrowSize,
        int decimalPointLength,
        string textPrefix,
        LengthDimensionType lengthDimensionType,
        int significantFigures,
        DimensionZeroSuppressionType dimensionZeroSuppressionType,
        string textSuffix,
        string decimalPointCharacter,
        double lineMergine,
        DetailCommandModeManager mgr)
    {
        window.CommandManager.Commands.AddLengthDimension.Exucecute(
            -1,
            name,
            x,
            y,
            z,
            layer,
            unitType,
            viaStyleName,
            netName,
            density,
            tolorance,
            offset,
            textAngleType,
            textAlignType,
            arrowType,
            arrowAlignType,
            dimensionSizeWidth,
            dimesionArrowSize,
            decimalPointLength,
            textPrefix,
            lengthDimensionType,
            significantFigures,
            dimensionZeroSuppressionType,
            textSuffix,
            decimalPointCharacter,
            lineMergine);
        return OperationResult.SUCCEED;
    }

    public OperationResult AddLengthDimension(
        IPCBDataCore window,
        int i,
        string name,
        long x,
        long y,
        long z,
        int layer,
        UnitType unitType,
        string viaStyleName,
        string netName,
        long density,
        long tolorance,
        long offset,
        DimensionTextAngleType textAngleType,
        DimensionTextAlignType textAlignType,
        DimensionArrowType arrowType,
        DimensionArrowAlignType arrowAlignType,
        long dimensionSizeWidth,
        long dimesionArrowSize,
        int decimalPointLength,
        string textPrefix,
        LengthDimensionType lengthDimensionType,
        int significantFigures,
        DimensionZeroSuppressionType dimensionZeroSuppressionType,
        string textSuffix,
        string decimalPointCharacter,
        double lineMergine, 
        DetailCommandModeManager mgr)
    {
        // The index chooses the target data dictionary. A null result skips creation entirely and
        // still reports SUCCEED.
        var dic = GetTargetDataDictionaryCommand.Instance.Execute(window, i);

        if (dic is not null)
        {
            _ = window.DataManager.DataDictionary.AllObjectsContainsKey(significantFigures);

            // CreateArguments takes the values in its own order. dimensionZeroSuppressionType
            // comes right after layer, and textSuffix, decimalPointCharacter and lineMergine come
            // after arrowAlignType, ahead of the two sizes. lengthDimensionType and
            // significantFigures are held back for the LengthDimension constructor. Many
            // neighbours share a type, so reordering still compiles while moving data: swapping
            // textSuffix and textPrefix, both strings, would put the suffix text at the front.
            var arg = CreateArguments(
                name,
                x,
                y,
                z,
                layer,
                dimensionZeroSuppressionType,
                unitType,
                viaStyleName,
                netName,
                density,
                tolorance,
                offset,
                textAngleType,
                textAlignType,
                arrowType,
                arrowAlignType,
                textSuffix,
                decimalPointCharacter,
                lineMergine,
                dimensionSizeWidth,
                dimesionArrowSize,
                decimalPointLength,
                textPrefix);

            // The dimension is built from the shared arguments plus the two length-specific values
            // and added along with window.History.
            dic.Add(
                new LengthDimension(arg, lengthDimensionType, significantFigures),
                window.History);
        }

        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Only the indexed 26-value form is a Bulk entry; the 25-value form and every other count
        // are None.
        return anal.Parameters.Count switch
        {
            25 => CommandEntryType.None,
            26 => CommandEntryType.Bulk,
            _ => CommandEntryType.None,
        };
    }

    public override string ToString()
    {
        // The display text comes from StringTable by numeric id.
        return StringTable.GetString(35853);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny() on the current mode's detail execute type
        // returns false, the same test the other commands here use.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit; }
}
