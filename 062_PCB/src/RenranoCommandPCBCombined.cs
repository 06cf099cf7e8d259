/*
 * Three operation commands add an attribute text, a circle dimension and a circle to PCB data from
 * parsed command parameters. Each picks its form by parameter count: the shorter form has no
 * target id, and the longer form has an int target id in front. Execute parses lengths as long and
 * either re-issues the command through window.CommandManager.Commands with target id -1, or, when
 * given a target, resolves a data dictionary and adds a new object there, recorded in the window's
 * History. ExecuteAtUnitConsideration parses lengths as double, converts them with
 * UnitConverterD.SomeUnit2Du in the environment unit, and forwards the result to the same command
 * entry.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Operation command that creates an AttributeText from 18 parameters, or from 19 when a target id
/// comes first.
/// </summary>
internal sealed class AddAttributeTextCommand2 : OperationCommand {
    /// <summary>
    /// Parses values that are already long, so no unit conversion happens on this path. A wrong
    /// count or a failed conversion still returns OperationResult.Completed without adding
    /// anything, so callers cannot tell it apart from success by the result.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        int targetId;
        string name, value, displayFormat;
        bool isVisible;
        long x, y, width, height, lineWidth, lineSpacing;
        bool isMirrored, isFixed;
        TextType textType;
        long textSize;
        Align align;
        int layerId;
        string layerName;
        bool isKeepSize;

        switch (anal.Parameters.Count) {
            // Form without a target id: name, value, displayFormat, isVisible, six lengths (x, y,
            // width, height, lineWidth, lineSpacing), isMirrored, isFixed, textType, textSize,
            // align, layerId, layerName and isKeepSize.
            case 18:
                if (!ParameterConverter.Instance.ConvertArgs<string, string, string, bool, long, long, long, long, long, long, bool, bool, TextType, long, Align, int, string, bool>(anal.Parameters, out name, out value, out displayFormat, out isVisible, out x, out y, out width, out height, out lineWidth, out lineSpacing, out isMirrored, out isFixed, out textType, out textSize, out align, out layerId, out layerName, out isKeepSize)) {
                    return OperationResult.Completed;
                }
                return ApplyAttributeText(window, name, value, displayFormat, isVisible, x, y, width, height, lineWidth, lineSpacing, isMirrored, isFixed, textType, textSize, align, layerId, layerName, isKeepSize, mgr);
            // Same list as the 18-parameter form with an int target id added in front, which is
            // why the count is one higher.
            case 19:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string, string, bool, long, long, long, long, long, long, bool, bool, TextType, long, Align, int, string, bool>(anal.Parameters, out targetId, out name, out value, out displayFormat, out isVisible, out x, out y, out width, out height, out lineWidth, out lineSpacing, out isMirrored, out isFixed, out textType, out textSize, out align, out layerId, out layerName, out isKeepSize)) {
                    return OperationResult.Completed;
                }
                return ApplyAttributeText(window, targetId, name, value, displayFormat, isVisible, x, y, width, height, lineWidth, lineSpacing, isMirrored, isFixed, textType, textSize, align, layerId, layerName, isKeepSize, mgr);
            default:
                return OperationResult.Completed;
        }
    }
    /// <summary>
    /// Unit-aware variant. It returns false on a wrong count or a failed conversion and true once
    /// the command has been forwarded. The values are parsed as double in the user's unit and
    /// converted before they are passed on.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        int targetId;
        string name, value, displayFormat;
        bool isVisible;
        double x, y, width, height, lineWidth, lineSpacing;
        bool isMirrored, isFixed;
        TextType textType;
        double textSize;
        Align align;
        int layerId;
        string layerName;
        bool isKeepSize;

        switch (anal.Parameters.Count) {
            case 18:
                if (!ParameterConverter.Instance.ConvertArgs<string, string, string, bool, double, double, double, double, double, double, bool, bool, TextType, double, Align, int, string, bool>(anal.Parameters, out name, out value, out displayFormat, out isVisible, out x, out y, out width, out height, out lineWidth, out lineSpacing, out isMirrored, out isFixed, out textType, out textSize, out align, out layerId, out layerName, out isKeepSize)) {
                    return false;
                }
                // Seven lengths go through SomeUnit2Du: x, y, width, height, lineWidth,
                // lineSpacing and textSize. Flags, enums, ids and strings pass unchanged. This
                // call forwards the form without a target id exactly as it was parsed.
                window.CommandManager.Commands.AddAttributeText.Exucecute(name, value, displayFormat, isVisible, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineSpacing), isMirrored, isFixed, textType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, textSize), align, layerId, layerName, isKeepSize);
                return true;
            case 19:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string, string, bool, double, double, double, double, double, double, bool, bool, TextType, double, Align, int, string, bool>(anal.Parameters, out targetId, out name, out value, out displayFormat, out isVisible, out x, out y, out width, out height, out lineWidth, out lineSpacing, out isMirrored, out isFixed, out textType, out textSize, out align, out layerId, out layerName, out isKeepSize)) {
                    return false;
                }
                // Same conversion as the 18-parameter case, with targetId passed in front.
                window.CommandManager.Commands.AddAttributeText.Exucecute(targetId, name, value, displayFormat, isVisible, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineSpacing), isMirrored, isFixed, textType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, textSize), align, layerId, layerName, isKeepSize);
                return true;
            default:
                return false;
        }
    }
    /// <summary>
    /// Form without a target id. It does not build the object here; it re-issues the command entry
    /// with -1 as the target id.
    /// </summary>
    public OperationResult ApplyAttributeText(IPCBDataCore window, string name, string value, string displayFormat, bool isVisible, long x, long y, long width, long height, long lineWidth, long lineSpacing, bool isMirrored, bool isFixed, TextType textType, long textSize, Align align, int layerId, string layerName, bool isKeepSize, DetailCommandModeManager mgr) {
        window.CommandManager.Commands.AddAttributeText.Exucecute(-1, name, value, displayFormat, isVisible, x, y, width, height, lineWidth, lineSpacing, isMirrored, isFixed, textType, textSize, align, layerId, layerName, isKeepSize);
        return OperationResult.Completed;
    }
    /// <summary>
    /// Form with a target. It resolves the target id to a data dictionary, and if none is found,
    /// nothing is added and the result is still Completed.
    /// </summary>
    public OperationResult ApplyAttributeText(IPCBDataCore window, int targetId, string name, string value, string displayFormat, bool isVisible, long x, long y, long width, long height, long lineWidth, long lineSpacing, bool isMirrored, bool isFixed, TextType textType, long textSize, Align align, int layerId, string layerName, bool isKeepSize, DetailCommandModeManager mgr) {
        AbstractDataDictionary dictionary = GetTargetDataDictionaryCommand.Instance.Execute(window, targetId);
        if (dictionary != null) {
            InnerDataDictionary innerDictionary = dictionary as InnerDataDictionary;
            // When the dictionary is an InnerDataDictionary with an owner, the owner's
            // BeginMemorizing is called against the window's History first, so the add that
            // follows comes after it.
            if (innerDictionary != null && innerDictionary.Owner != null) {
                innerDictionary.Owner.BeginMemorizing((IPCBDataCoreInfo)window, (IMemory)((IPCBDataCoreInfo)window).History, false);
            }
            // The AttributeText constructor takes isKeepSize before textType, which differs from
            // the parameter order. Keep this mapping in mind when the signature changes. History
            // is passed so the add is recorded there.
            dictionary.Add(new AttributeText(name, value, displayFormat, isVisible, x, y, width, height, lineWidth, lineSpacing, isMirrored, isFixed, isKeepSize, textType, textSize, align, layerId, layerName), ((IPCBDataCoreInfo)window).History);
        }
        return OperationResult.Completed;
    }
    /// <summary>
    /// Only the form with a target id (19 parameters) reports itself as an entry; the form without
    /// one reports None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return anal.Parameters.Count == 19 ? CommandEntryType.Entry : CommandEntryType.None;
    }
    /// <summary>
    /// Display name comes from the string table by its numeric id.
    /// </summary>
    public override string ToString() {
        return StringTable.GetString(36302);
    }
    /// <summary>
    /// The current mode's DetailCmdExecuteType is checked against the values listed in EqualsAny,
    /// and the list here is empty.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, Array.Empty<object>());
    }
    /// <summary>
    /// ViewerLimit is the application-role limit level reported for this command.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel {
        get {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
/// <summary>
/// Operation command that creates a CircleDimension from 25 parameters, or from 26 when a target id
/// comes first.
/// </summary>
internal sealed class AddCircleDimensionCommand2 : OperationCommand {
    /// <summary>
    /// Same dispatch pattern as the attribute text command: the count selects the form, and a wrong
    /// count or a failed conversion ends with Completed and no change.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        int targetId;
        string name;
        long centerX, centerY, radius;
        int precision;
        UnitType unit;
        string prefix, suffix;
        long textHeight, textWidth, lineWidth;
        DimensionTextAngleType textAngleType;
        DimensionTextAlignType textAlignType;
        DimensionArrowType arrowType;
        DimensionArrowAlignType arrowAlignType;
        long arrowLength, arrowWidth;
        int layerId;
        string layerName;
        CircleDimensionType circleDimensionType;
        int referenceId;
        DimensionZeroSuppressionType zeroSuppression;
        string textFormat, fontName;
        double angle;

        switch (anal.Parameters.Count) {
            // Form without a target id. Lengths are centerX, centerY, radius, textHeight,
            // textWidth, lineWidth, arrowLength and arrowWidth. precision, unit, enums,
            // referenceId, the strings and angle are not lengths.
            case 25:
                if (!ParameterConverter.Instance.ConvertArgs<string, long, long, long, int, UnitType, string, string, long, long, long, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, long, long, int, string, CircleDimensionType, int, DimensionZeroSuppressionType, string, string, double>(anal.Parameters, out name, out centerX, out centerY, out radius, out precision, out unit, out prefix, out suffix, out textHeight, out textWidth, out lineWidth, out textAngleType, out textAlignType, out arrowType, out arrowAlignType, out arrowLength, out arrowWidth, out layerId, out layerName, out circleDimensionType, out referenceId, out zeroSuppression, out textFormat, out fontName, out angle)) {
                    return OperationResult.Completed;
                }
                return ApplyCircleDimension(window, name, centerX, centerY, radius, precision, unit, prefix, suffix, textHeight, textWidth, lineWidth, textAngleType, textAlignType, arrowType, arrowAlignType, arrowLength, arrowWidth, layerId, layerName, circleDimensionType, referenceId, zeroSuppression, textFormat, fontName, angle, mgr);
            // Same list with an int target id in front.
            case 26:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, long, long, long, int, UnitType, string, string, long, long, long, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, long, long, int, string, CircleDimensionType, int, DimensionZeroSuppressionType, string, string, double>(anal.Parameters, out targetId, out name, out centerX, out centerY, out radius, out precision, out unit, out prefix, out suffix, out textHeight, out textWidth, out lineWidth, out textAngleType, out textAlignType, out arrowType, out arrowAlignType, out arrowLength, out arrowWidth, out layerId, out layerName, out circleDimensionType, out referenceId, out zeroSuppression, out textFormat, out fontName, out angle)) {
                    return OperationResult.Completed;
                }
                return ApplyCircleDimension(window, targetId, name, centerX, centerY, radius, precision, unit, prefix, suffix, textHeight, textWidth, lineWidth, textAngleType, textAlignType, arrowType, arrowAlignType, arrowLength, arrowWidth, layerId, layerName, circleDimensionType, referenceId, zeroSuppression, textFormat, fontName, angle, mgr);
            default:
                return OperationResult.Completed;
        }
    }
    /// <summary>
    /// Unit-aware variant. It parses as double and returns true only after forwarding to the
    /// AddCircleDimension entry.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        int targetId;
        string name;
        double centerX, centerY, radius;
        int precision;
        UnitType unit;
        string prefix, suffix;
        double textHeight, textWidth, lineWidth;
        DimensionTextAngleType textAngleType;
        DimensionTextAlignType textAlignType;
        DimensionArrowType arrowType;
        DimensionArrowAlignType arrowAlignType;
        double arrowLength, arrowWidth;
        int layerId;
        string layerName;
        CircleDimensionType circleDimensionType;
        int referenceId;
        DimensionZeroSuppressionType zeroSuppression;
        string textFormat, fontName;
        double angle;

        switch (anal.Parameters.Count) {
            case 25:
                if (!ParameterConverter.Instance.ConvertArgs<string, double, double, double, int, UnitType, string, string, double, double, double, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, double, double, int, string, CircleDimensionType, int, DimensionZeroSuppressionType, string, string, double>(anal.Parameters, out name, out centerX, out centerY, out radius, out precision, out unit, out prefix, out suffix, out textHeight, out textWidth, out lineWidth, out textAngleType, out textAlignType, out arrowType, out arrowAlignType, out arrowLength, out arrowWidth, out layerId, out layerName, out circleDimensionType, out referenceId, out zeroSuppression, out textFormat, out fontName, out angle)) {
                    return false;
                }
                // Eight length values are converted with SomeUnit2Du. angle is a double but is
                // passed unconverted, as are precision and the unit argument, which keeps its own
                // UnitType rather than the environment unit.
                window.CommandManager.Commands.AddCircleDimension.Exucecute(name, UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius), precision, unit, prefix, suffix, UnitConverterD.SomeUnit2Du(window.Environment.Unit, textHeight), UnitConverterD.SomeUnit2Du(window.Environment.Unit, textWidth), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth), textAngleType, textAlignType, arrowType, arrowAlignType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowLength), UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowWidth), layerId, layerName, circleDimensionType, referenceId, zeroSuppression, textFormat, fontName, angle);
                return true;
            case 26:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, double, double, double, int, UnitType, string, string, double, double, double, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, double, double, int, string, CircleDimensionType, int, DimensionZeroSuppressionType, string, string, double>(anal.Parameters, out targetId, out name, out centerX, out centerY, out radius, out precision, out unit, out prefix, out suffix, out textHeight, out textWidth, out lineWidth, out textAngleType, out textAlignType, out arrowType, out arrowAlignType, out arrowLength, out arrowWidth, out layerId, out layerName, out circleDimensionType, out referenceId, out zeroSuppression, out textFormat, out fontName, out angle)) {
                    return false;
                }
                // Same conversion as the 25-parameter case, with targetId in front.
                window.CommandManager.Commands.AddCircleDimension.Exucecute(targetId, name, UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius), precision, unit, prefix, suffix, UnitConverterD.SomeUnit2Du(window.Environment.Unit, textHeight), UnitConverterD.SomeUnit2Du(window.Environment.Unit, textWidth), UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth), textAngleType, textAlignType, arrowType, arrowAlignType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowLength), UnitConverterD.SomeUnit2Du(window.Environment.Unit, arrowWidth), layerId, layerName, circleDimensionType, referenceId, zeroSuppression, textFormat, fontName, angle);
                return true;
            default:
                return false;
        }
    }
    /// <summary>
    /// Form without a target id. It delegates to the command entry with -1 as the target id.
    /// </summary>
    public OperationResult ApplyCircleDimension(IPCBDataCore window, string name, long centerX, long centerY, long radius, int precision, UnitType unit, string prefix, string suffix, long textHeight, long textWidth, long lineWidth, DimensionTextAngleType textAngleType, DimensionTextAlignType textAlignType, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlignType, long arrowLength, long arrowWidth, int layerId, string layerName, CircleDimensionType circleDimensionType, int referenceId, DimensionZeroSuppressionType zeroSuppression, string textFormat, string fontName, double angle, DetailCommandModeManager mgr) {
        window.CommandManager.Commands.AddCircleDimension.Exucecute(-1, name, centerX, centerY, radius, precision, unit, prefix, suffix, textHeight, textWidth, lineWidth, textAngleType, textAlignType, arrowType, arrowAlignType, arrowLength, arrowWidth, layerId, layerName, circleDimensionType, referenceId, zeroSuppression, textFormat, fontName, angle);
        return OperationResult.Completed;
    }
    /// <summary>
    /// Form with a target. If the target id resolves to no dictionary, nothing is created.
    /// </summary>
    public OperationResult ApplyCircleDimension(IPCBDataCore window, int targetId, string name, long centerX, long centerY, long radius, int precision, UnitType unit, string prefix, string suffix, long textHeight, long textWidth, long lineWidth, DimensionTextAngleType textAngleType, DimensionTextAlignType textAlignType, DimensionArrowType arrowType, DimensionArrowAlignType arrowAlignType, long arrowLength, long arrowWidth, int layerId, string layerName, CircleDimensionType circleDimensionType, int referenceId, DimensionZeroSuppressionType zeroSuppression, string textFormat, string fontName, double angle, DetailCommandModeManager mgr) {
        AbstractDataDictionary dictionary = GetTargetDataDictionaryCommand.Instance.Execute(window, targetId);
        if (dictionary != null) {
            window.DataManager.DataDictionary.AllObjectsContainsKey(referenceId);
            // CreateArguments takes its arguments in a different order from this method:
            // zeroSuppression comes right after precision, and textFormat, fontName and angle come
            // before arrowLength and arrowWidth. Mistakes in this order would not be caught by the
            // compiler where the types match.
            var arguments = AbstractDimension.CreateArguments(name, centerX, centerY, radius, precision, zeroSuppression, unit, prefix, suffix, textHeight, textWidth, lineWidth, textAngleType, textAlignType, arrowType, arrowAlignType, textFormat, fontName, angle, arrowLength, arrowWidth, layerId, layerName);
            // circleDimensionType and referenceId go to the CircleDimension constructor, not into
            // the shared argument set. The add is recorded in the window's History.
            dictionary.Add(new CircleDimension(arguments, circleDimensionType, referenceId), ((IPCBDataCoreInfo)window).History);
        }
        return OperationResult.Completed;
    }
    /// <summary>
    /// Only the 26-parameter form with a target id counts as an entry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return anal.Parameters.Count == 26 ? CommandEntryType.Entry : CommandEntryType.None;
    }
    /// <summary>
    /// Display name is looked up in the string table by id.
    /// </summary>
    public override string ToString() {
        return StringTable.GetString(36157);
    }
    /// <summary>
    /// Same enablement check as the other commands, with an empty list of values.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, Array.Empty<object>());
    }
    /// <summary>
    /// Same ViewerLimit level as the other commands here.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel {
        get {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
/// <summary>
/// Operation command that creates a Circle from 7 parameters, or from 8 when a target id comes
/// first.
/// </summary>
internal sealed class AddCircleCommand2 : OperationCommand {
    /// <summary>
    /// The long form is centerX, centerY, radius, lineType, lineWidth, layerId and layerName; a
    /// wrong count or a failed conversion returns Completed with no change.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        int targetId;
        long centerX, centerY, radius;
        LineType lineType;
        long lineWidth;
        int layerId;
        string layerName;

        switch (anal.Parameters.Count) {
            case 7:
                if (!ParameterConverter.Instance.ConvertArgs<long, long, long, LineType, long, int, string>(anal.Parameters, out centerX, out centerY, out radius, out lineType, out lineWidth, out layerId, out layerName)) {
                    return OperationResult.Completed;
                }
                return ApplyCircle(window, centerX, centerY, radius, lineType, lineWidth, layerId, layerName, mgr);
            case 8:
                if (!ParameterConverter.Instance.ConvertArgs<int, long, long, long, LineType, long, int, string>(anal.Parameters, out targetId, out centerX, out centerY, out radius, out lineType, out lineWidth, out layerId, out layerName)) {
                    return OperationResult.Completed;
                }
                return ApplyCircle(window, targetId, centerX, centerY, radius, lineType, lineWidth, layerId, layerName, mgr);
            default:
                return OperationResult.Completed;
        }
    }
    /// <summary>
    /// Unit-aware variant. For example, with 7 parameters, centerX, centerY, radius and lineWidth
    /// are converted from the environment unit while lineType, layerId and layerName pass through,
    /// and the method returns true.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        int targetId;
        double centerX, centerY, radius;
        LineType lineType;
        double lineWidth;
        int layerId;
        string layerName;

        switch (anal.Parameters.Count) {
            case 7:
                if (!ParameterConverter.Instance.ConvertArgs<double, double, double, LineType, double, int, string>(anal.Parameters, out centerX, out centerY, out radius, out lineType, out lineWidth, out layerId, out layerName)) {
                    return false;
                }
                // Forwards the form without a target id as it stands, unlike ApplyCircle below,
                // which inserts -1.
                window.CommandManager.Commands.AddCircle.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius), lineType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth), layerId, layerName);
                return true;
            case 8:
                if (!ParameterConverter.Instance.ConvertArgs<int, double, double, double, LineType, double, int, string>(anal.Parameters, out targetId, out centerX, out centerY, out radius, out lineType, out lineWidth, out layerId, out layerName)) {
                    return false;
                }
                // Same four conversions, with targetId passed in front.
                window.CommandManager.Commands.AddCircle.Exucecute(targetId, UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, centerY), UnitConverterD.SomeUnit2Du(window.Environment.Unit, radius), lineType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, lineWidth), layerId, layerName);
                return true;
            default:
                return false;
        }
    }
    /// <summary>
    /// Form without a target id. It re-issues the command entry with -1 as the target id instead of
    /// building the Circle here.
    /// </summary>
    public OperationResult ApplyCircle(IPCBDataCore window, long centerX, long centerY, long radius, LineType lineType, long lineWidth, int layerId, string layerName, DetailCommandModeManager mgr) {
        window.CommandManager.Commands.AddCircle.Exucecute(-1, centerX, centerY, radius, lineType, lineWidth, layerId, layerName);
        return OperationResult.Completed;
    }
    public OperationResult ApplyCircle(IPCBDataCore window, int targetId, long centerX, long centerY, long radius, LineType lineType, long lineWidth, int layerId, string layerName, DetailCommandModeManager mgr) {
        // The null-conditional call means an unresolved target id adds nothing and still
        // completes. When a dictionary is found, the new Circle is added with the window's
        // History.
        GetTargetDataDictionaryCommand.Instance.Execute(window, targetId)?.Add(new Circle(centerX, centerY, radius, lineType, lineWidth, layerId, layerName), ((IPCBDataCoreInfo)window).History);
        return OperationResult.Completed;
    }
    /// <summary>
    /// Only the 8-parameter form with a target id counts as an entry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return anal.Parameters.Count == 8 ? CommandEntryType.Entry : CommandEntryType.None;
    }
    /// <summary>
    /// Display name is looked up in the string table by id.
    /// </summary>
    public override string ToString() {
        return StringTable.GetString(36138);
    }
    /// <summary>
    /// Enablement uses the same check against an empty value list as the other two commands.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, Array.Empty<object>());
    }
    /// <summary>
    /// This command reports the ViewerLimit level as well.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel {
        get {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
