/*
 * Command handlers that set one display property (fill type, font, height, image path, italic,
 * line color or line type) on the currently selected objects. Each class parses exactly one
 * parameter into the property's type, then either loops over the selected ids inside a
 * CreateSection_SheetMultiEntryCommand section and refreshes the view, or passes the value once to
 * a selection-wide setter in the unit-aware path. The font and italic handlers split the
 * selection: ids in the frame-object set are held back and set in a second pass, inside a nested
 * CreateSection_NoneEntryCommand section, after the window is marked dirty. Every class completes
 * entry once one parameter is present, and is disabled while the mode is MOVE_OBJECT.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

/// <summary>
/// Bound by its attribute to the FilledType token; it serves as the template that the other six
/// classes follow member for member.
/// </summary>
[OperationCommandDefinition(TokenNames.SetObjectDetailProperty.FilledType)]
internal sealed class FilledTypeCommand : OperationCommand
{
    /// <summary>
    /// Needs exactly one parameter that ParameterConverter can turn into a FilledType; zero
    /// parameters, two parameters, or a failed conversion all fall through to FAILED_BY_SYSTEM
    /// without touching the model.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType type))
            {
                return ApplyFilledType(window, type, mgr);
            }
        }

        return OperationResult.FAILED_BY_SYSTEM;
    }

    /// <summary>
    /// The unit-aware path makes a single call to the selection-wide setter instead of looping per
    /// id, and returns true or false instead of an OperationResult; it refreshes nothing itself.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType type))
            {
                window.CommandManager.Commands.SetSelectedObjectsFilledType.Exucecute(type);
                return true;
            }
        }

        return false;
    }


    /// <summary>
    /// Each selected id gets its own SetFilledType call inside one section; with an empty selection
    /// nothing is set, but the view is still refreshed and SUCCEED is returned.
    /// </summary>
    public OperationResult ApplyFilledType(IDataCore window, FilledType filledType, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {

                window.CommandManager.Commands.SetFilledType.Exucecute(id, filledType);
            }
        }

        // Runs only after the using block has disposed the section, so the refresh sees every
        // change made in the loop.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEED;
    }

    /// <summary>
    /// Depends only on the parameter count, not on whether the value converts, so a single
    /// unparsable parameter still ends entry while Execute then fails.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.END;
        }

        return CommandEntryType.NO_THING;
    }

    public override string ToString()
    {
        return TextResources.SetFilledType;
    }

    /// <summary>
    /// Reports the command as unavailable while the current mode's execute type matches
    /// MOVE_OBJECT, and available in every other mode.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Bound to the Font token; the font travels as a plain string and is not checked or resolved here.
/// </summary>
[OperationCommandDefinition(TokenNames.SetObjectDetailProperty.Font)]
internal sealed class FontCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string font))
            {
                return ApplyFont(window, font, mgr);
            }
        }

        return OperationResult.FAILED_BY_SYSTEM;
    }

    /// <summary>
    /// Sends the string unchanged to SetSelectedObjectsFont; this path has no split by frame
    /// membership, unlike ApplyFont.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string font))
            {
                window.CommandManager.Commands.SetSelectedObjectsFont.Exucecute(font);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Two passes over the selection. In the first pass, ids found in the frame-object set are
    /// collected in processedObj and skipped, and every other id gets SetFont. In the second pass,
    /// the held-back ids get SetFont inside a NoneEntry section. For example, with selected ids 3,
    /// 7 and 9 where only 7 is in the frame set, the first pass sets 3 and 9 and the second pass
    /// sets 7.
    /// </summary>
    public OperationResult ApplyFont(IDataCore window, string font, DetailCommandModeManager mgr)
    {
        using(window.CreateSection_SheetMultiEntryCommand())
        {
            // The set is built once, before the loop, so membership checks are made against the
            // frame state as it stood when the command started.
            var frameIDSet = window.CreateIdsetInFrameObject();
            var processedObj = new List<int>();

            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {
                if(frameIDSet.Contains(id))
                {
                    processedObj.Add(id);
                    continue;
                }

                window.CommandManager.Commands.SetFont.Exucecute(id, font);
            }

            // The nested section and the IsDirty flag come into play only when at least one framed
            // object was selected; otherwise the first pass did all the work.
            if (0 < processedObj.Count)
            {
                // The dirty flag is set directly on the window, ahead of the calls made inside the
                // NoneEntry section.
                window.IsDirty = true;
                // This section opens while the outer multi-entry section is still open, so the
                // held-back SetFont calls run nested inside it and after every unframed object has
                // been set.
                using (window.CreateSection_NoneEntryCommand())
                {
                    foreach (var id in processedObj)
                    {
                        window.CommandManager.Commands.SetFont.Exucecute(id, font);
                    }
                }
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.END;
        }

        return CommandEntryType.NO_THING;
    }

    public override string ToString()
    {
        return TextResources.SetFont;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Bound to the Height token; its two execution paths parse the value into different numeric types.
/// </summary>
[OperationCommandDefinition(TokenNames.SetObjectDetailProperty.Height)]
internal sealed class HeightCommand : OperationCommand
{
    /// <summary>
    /// The value is read as a long and reaches ApplyHeight unchanged, with no unit conversion on
    /// this path.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long height))
            {
                return ApplyHeight(window, height, mgr);
            }
        }

        return OperationResult.FAILED_BY_SYSTEM;
    }

    /// <summary>
    /// The value is read as a double in the schematic's current unit and converted through
    /// UnitConverterD.SomeUnit2Du before it reaches the selection-wide setter, so fractional input
    /// is accepted here even though Execute needs a long.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double height))
            {
                window.CommandManager.Commands.SetSelectedObjectsHeight.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height));
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// The same long is applied to every selected id; a zero or negative height is passed through
    /// without a range check here.
    /// </summary>
    public OperationResult ApplyHeight(IDataCore window, long height, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetHeight.Exucecute(id, height);
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.END;
        }

        return CommandEntryType.NO_THING;
    }

    public override string ToString()
    {
        return TextResources.SetHeight;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Bound to the ImagePath token; the path string is handed on as given, with no existence or format
/// check in this class.
/// </summary>
[OperationCommandDefinition(TokenNames.SetObjectDetailProperty.ImagePath)]
internal sealed class ImagePathCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string imagepath))
            {
                return ApplyImagePath(window, imagepath, mgr);
            }
        }

        return OperationResult.FAILED_BY_SYSTEM;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string imagepath))
            {
                window.CommandManager.Commands.SetSelectedObjectsImagePath.Exucecute(imagepath);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Loops over the selection exactly like ApplyFilledType, with one SetImagePath call per id.
    /// </summary>
    public OperationResult ApplyImagePath(IDataCore window, string imagepath, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetImagePath.Exucecute(id, imagepath);
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.END;
        }

        return CommandEntryType.NO_THING;
    }

    public override string ToString()
    {
        return TextResources.SetImagePath;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Bound to the Italic token; the single parameter must convert to a bool.
/// </summary>
[OperationCommandDefinition(TokenNames.SetObjectDetailProperty.Italic)]
internal sealed class ItalicCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool italic))
            {
                return ApplyItalic(window, italic, mgr);
            }
        }

        return OperationResult.FAILED_BY_SYSTEM;
    }

    /// <summary>
    /// One call to the selection-wide italic setter, with no split by frame membership.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool italic))
            {
                window.CommandManager.Commands.SetSelectedObjectsItalic.Exucecute(italic);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Uses the same two-pass scheme as ApplyFont. Ids in the frame-object set are skipped in the
    /// first loop and set afterwards inside a nested NoneEntry section, once IsDirty has been
    /// raised.
    /// </summary>
    public OperationResult ApplyItalic(IDataCore window, bool italic, DetailCommandModeManager mgr)
    {
        Form hForm = new Form();

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            var frameIDSet = window.CreateIdsetInFrameObject();
            var processedObj = new List<int>();

            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {                
                if (frameIDSet.Contains(id))
                {
                    processedObj.Add(id);
                    continue;
                }

                window.CommandManager.Commands.SetItalic.Exucecute(id, italic);
            }


            // Skipped entirely when no selected id was in the frame set, so in that case IsDirty
            // is not touched here.
            if(0 < processedObj.Count)
            {
                window.IsDirty = true;
                using(window.CreateSection_NoneEntryCommand())
                {
                    foreach(var id in processedObj)
                    {
                        window.CommandManager.Commands.SetItalic.Exucecute(id, italic);
                    }
                }
            }
        }

        // The refresh follows disposal of the outer section, so it runs after both passes have
        // finished.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.END;
        }

        return CommandEntryType.NO_THING;
    }

    public override string ToString()
    {
        return TextResources.SetItalic;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Bound to the LineColor token; the color arrives as a uint and is passed to the setters without
/// being split into channels here.
/// </summary>
[OperationCommandDefinition(TokenNames.SetObjectDetailProperty.LineColor)]
internal sealed class LineColorCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint lineColor))
            {
                return ApplyLineColor(window, lineColor, mgr);
            }
        }

        return OperationResult.FAILED_BY_SYSTEM;
    }

    /// <summary>
    /// Same shape as the other unit-aware paths: one parameter, a successful conversion to uint,
    /// then a single selection-wide call.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint lineColor))
            {
                window.CommandManager.Commands.SetSelectedObjectsLineColor.Exucecute(lineColor);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Sets the same color value on every selected id inside one multi-entry section, then
    /// refreshes the view.
    /// </summary>
    public OperationResult ApplyLineColor(IDataCore window, uint lineColor, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetLineColor.Exucecute(id, lineColor);
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.END;
        }

        return CommandEntryType.NO_THING;
    }

    public override string ToString()
    {
        return TextResources.SetLineColor;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Bound to the LineType token; the parameter must convert to the LineType type.
/// </summary>
[OperationCommandDefinition(TokenNames.SetObjectDetailProperty.LineType)]
internal sealed class LineTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType))
            {
                return ApplyLineType(window, lineType, mgr);
            }
        }

        return OperationResult.FAILED_BY_SYSTEM;
    }

    /// <summary>
    /// Returns false when the count is not one or the conversion fails, so the caller can tell that
    /// nothing was applied.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType))
            {
                window.CommandManager.Commands.SetSelectedObjectsLineType.Exucecute(lineType);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Loops over the selection exactly like the other single-pass handlers, with one SetLineType
    /// call per id.
    /// </summary>
    public OperationResult ApplyLineType(IDataCore window, LineType lineType, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetLineType.Exucecute(id, lineType);
            }
        }

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.END;
        }

        return CommandEntryType.NO_THING;
    }

    public override string ToString()
    {
        return TextResources.SetLineType;
    }

    /// <summary>
    /// Shares the gate used by every class here: no line type can be applied while objects are
    /// being moved.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
