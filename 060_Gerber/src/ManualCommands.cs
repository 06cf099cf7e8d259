/*
 * Runs the Gerber viewer's manual operation commands: adding Gerber or drill files, exporting to
 * DXF, fitting the view, double-click and shortcut-key dispatch. Each command class has two entry
 * points. Execute does the work directly from the parsed parameters. ExecuteAtUnitConsideration
 * re-issues the same call through the command manager's named command. All four command classes
 * return OperationResult.Cancel from every path of their work methods and report OnlyState as the
 * entry type. CommandStacker batches raw command strings and replays them inside a single
 * multi-entry section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GCM = Renrano.Command.Gerber.CommandMode;
using QMath = Renrano.Utility.Math;
using MsgDialog = Renrano.Utility.Dialog.MessageDialog;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Serialize.Config;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using static Renrano.Data.Gerber.GerberDataManager;
using Renrano.QualenixDrawings.DxfConverter.Enums;

sealed class CommandStacker : ICommandStacker
{
    /// <summary>
    /// Data core whose command manager receives the batched strings and which opens the multi-entry
    /// section around them.
    /// </summary>
    IGerberDataCore gerberDm;
    /// <summary>
    /// Pending command strings in the order they were added; duplicates are kept and each is sent
    /// once per Do.
    /// </summary>
    List<string> commands = new List<string>();

    public CommandStacker(IGerberDataCore Gerber)
    {
        gerberDm = Gerber;
    }

    public void Add(string command)
    {
        commands.Add(command);
    }

    public void Do()
    {
        // Sends every stacked command inside one multi-entry section, so the batch is grouped by
        // that section rather than sent as separate entries; the section is disposed even if a
        // Send throws.
        using (gerberDm.CreateSection_SheetMultiEntryCommand())
        {
            commands.ForEach(x => gerberDm.CommandManager.Send(x));
        }
        // Clearing after the section means a second Do with no new Add sends nothing; if a Send
        // throws, the list is left intact.
        commands.Clear();
    }

    /// <summary>
    /// Returns the live list, not a copy, so callers can see or change what the next Do will send.
    /// </summary>
    public List<string> Commands => commands;
}

sealed class AddGerberFileCommand : OperationCommand
{
    /// <summary>
    /// Accepts exactly one parameter, the file path; any other count, or a failed conversion,
    /// cancels without loading anything.
    /// </summary>
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string gerberpath))
                    break;
                return AddFileByType(window, gerberpath, mgr);
        }
        return OperationResult.Cancel;
    }
    /// <summary>
    /// Rather than loading the file here, forwards the converted path to the command manager's
    /// AddGerberFile command and reports whether the parameters matched.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string gerberpath))
                    return false;
                window.CommandManager.Commands.AddGerberFile.Exucecute(gerberpath);
                return true;
        }
        return false;
    }
    /// <summary>
    /// Chooses the loader from GetFileType: Gerber files go to AddGerber and drill files go to
    /// AddNC. Any other file type falls through and adds nothing.
    /// </summary>
    public OperationResult AddFileByType(IGerberDataCore window, string gerberpath, DetailCommandModeManager mgr)
    {
        FileType gerberfiletype = GetFileType(gerberpath);
        switch (gerberfiletype)
        {
            case FileType.Gerber:
                try
                {
                    window.DataManager.AddGerber(gerberpath);
                }
                catch
                {
                    // A load failure of any kind is swallowed here and shown only as the "cannot
                    // open file" message, so callers never see the exception.
                    MsgDialog.Show(Renrano_.Message(LM.Message.Mes_CannotOpenFile));
                }

                break;
            case FileType.Drill:
                try
                {
                    window.DataManager.AddNC(gerberpath);
                }
                catch
                {
                    MsgDialog.Show(Renrano_.Message(LM.Message.Mes_CannotOpenFile));
                }

                break;
        }
        // Cancel is returned whether the load succeeded, failed or was skipped.
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Both the one-parameter case and the default return OnlyState, so the parameter count does
    /// not change the entry type.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.OnlyState;
        }
        return CommandEntryType.OnlyState;
    }

    public override string ToString()
    {
        return "AddGerber";
    }

    /// <summary>
    /// Uses the same enable test as every other command here, based only on the current mode's
    /// detail execute type and not on the parameters.
    /// </summary>
    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

sealed class ExportDxfCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunDxfExport(window, mgr);
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExportDXF.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Shows the DXF export dialog and writes only when it returns true; a cancelled or null result
    /// skips the write entirely, and the dialog is disposed either way.
    /// </summary>
    public OperationResult RunDxfExport(IGerberDataCore window, DetailCommandModeManager mgr)
    {
        using (var dialog = RenranoModule.UIDialog.CreateExportDXFGbrDialog(window))
        {
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                // Initialize runs before the dialog's choices are copied in, so the values set
                // below are the ones the writer sees.
                OdWriteParam.Initialize();
                OdWriteParam.path = dialog.ExportPath;
                OdWriteParam.type = dialog.SelectedSaveType;
                OdWriteParam.version = dialog.SelectedDwgVersion;
                OdWriteParam.measurement = dialog.SelectedMeasurementValue;
                OdWriteParam.blockmode = dialog.BlockMode;
                // ToList copies the dialog's object list at this moment, so later changes to the
                // dialog's collection do not reach the writer.
                OdWriteParam.Objectlist = dialog.Objectlist.ToList();
                // The writer reads from static state, so the data manager must be assigned before
                // Write is called.
                QualenixDxfWriter._gerberDm = window.DataManager;
                if (QualenixDxfWriter.Write(OdDocumentType.Gerber))
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Export), MessageDialog_CaptionType.OK);
                else
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Msg574), MessageDialog_CaptionType.Warning);
                // Finalize follows the result message and runs whether Write reported success or
                // failure.
                QualenixDxfWriter.Finalize();
            }
        }
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.OnlyState;
        }
        return CommandEntryType.OnlyState;
    }

    public override string ToString()
    {
        return "ExportDXF";
    }

    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

sealed class DoubleClickCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return HandleDoubleClick(window, mgr);

        }
        return OperationResult.Cancel;
    }
    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.DoubleClick.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Returns Cancel without touching the window or the mode manager.
    /// </summary>
    public OperationResult HandleDoubleClick(IGerberDataCore window, DetailCommandModeManager mgr)
    {
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.OnlyState;
        }
        return CommandEntryType.OnlyState;
    }

    public override string ToString()
    {
        return "DoubleClick";
    }

    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

sealed class FitViewCommand : OperationCommand
{
    /// <summary>
    /// Sets scale and offset so that the document's whole drawn extent fits its drawing area,
    /// centred on the axis that has room to spare.
    /// </summary>
    public void FitDocument(IGerberDrawingDocument doc, bool updateFlag)
    {
        // A null document or a zero drawing width or height leaves the view unchanged, which also
        // keeps the divisions below from using a zero size.
        if (doc == null) return;
        if (doc.DrawHeight == 0) return;
        if (doc.DrawWidth == 0) return;
        // Widens the maximal area by a factor of 1.005, so the fitted content keeps a small margin
        // at the edges.
        var maxarea = doc.DataCore.DataManager.GetMaximalArea().ToScaleTransform(1.005f);
        //品物がないなら全体表示
        if (maxarea.Width == 1 && maxarea.Height == 1)
        {
            // An area of exactly 1 by 1 is read as an empty board: the scale is reset to 1 and the
            // view is centred on the origin.
            doc.DataCore.CommandManager.Commands.SetScale.Exucecute(1, false);
            // Half the drawing width goes into X as a negative value and half the height into Y,
            // so with a 200 by 100 mm drawing area the origin lands in the middle. The values are
            // converted to drawing units and then divided by the display-point factor for scale 1.
            var offset = new PointL { X = UnitConverterD.Mm2Du(-doc.DrawWidth / 2), Y = UnitConverterD.Mm2Du(doc.DrawHeight / 2) };
            offset = offset.ToMap(x => (long)(x / QMath.Scale2ScaleOfDisplayPoint(1)));
            doc.DataCore.Environment.OffsetX = offset.X;
            doc.DataCore.Environment.OffsetY = offset.Y;
            doc.SetOffset(offset.X, offset.Y);
        }
        else
        {
            // The content extent is taken in millimetres so that it can be divided into the
            // drawing size, which is also in millimetres.
            var autow = UnitConverterD.Du2Mm(maxarea.Width);
            var autoh = UnitConverterD.Du2Mm(maxarea.Height);
            var scalex = doc.DrawWidth / autow;
            var scaley = doc.DrawHeight / autoh;
            long newx, newy;
            double s;
            // The smaller ratio wins so the content fits on both axes. Example: drawing area 200
            // by 100 mm, content 50 by 50 mm, gives scalex 4 and scaley 2, so s is 2.
            if (scalex < scaley)
            {
                s = scalex;
                newx = maxarea.X;
                // Width limits the fit here, so the spare height (DrawHeight/s minus autoh) is
                // halved and added to centre the content vertically; Y is negated when stored.
                newy = (-maxarea.Y) + UnitConverterD.Mm2Du((doc.DrawHeight / s - autoh) * 0.5);
            }
            else
            {
                s = scaley;
                // Height limits the fit here. In the example, 200/2 is 100 mm of visible width
                // against 50 mm of content, so X moves left by 25 mm in drawing units to centre
                // it.
                newx = maxarea.X - UnitConverterD.Mm2Du((doc.DrawWidth / s - autow) * 0.5);
                newy = -maxarea.Y;
            }
            // s is a display-point ratio, so it is converted back to a scale value before SetScale
            // receives it.
            doc.DataCore.CommandManager.Commands.SetScale.Exucecute(QMath.ScaleOfDisplayPoint2Scale(s), false);
            // The offset is written to both the environment and the document so the two stay
            // consistent.
            doc.DataCore.Environment.OffsetX = newx;
            doc.DataCore.Environment.OffsetY = newy;
            doc.SetOffset(newx, newy);
        }
    }

    /// <summary>
    /// Parameter forms: none fits the active document, one bool is the selection-only flag, and a
    /// string plus a bool names the document to fit; any other count or a failed conversion
    /// cancels.
    /// </summary>
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return FitActiveDocument(window, mgr);
            case 1:
                //Fit;1;SelectionOnly:Bool
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isSelection))
                    return OperationResult.Cancel;
                return FitActiveDocumentWithFlag(window, isSelection, mgr);
            case 2:
                //Fit;2;GerberFile:String;SelectionOnly:Bool
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string file, out isSelection))
                    return FitNamedDocument(window, file, isSelection, mgr);
                break;
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                var r1 = window.CommandManager.Commands.Fit.Exucecute();
                return true;
            case 1:
                //Fit;1;SelectionOnly:Bool
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isSelection))
                {
                    window.CommandManager.Commands.Fit.Exucecute(isSelection);
                    return true;
                }
                break;
            case 2:
                //Fit;2;GerberFile:String;SelectionOnly:Bool
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string file, out isSelection))
                {
                    window.CommandManager.Commands.Fit.Exucecute(file, isSelection);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Fits the active document with the update flag set to false, then refreshes the view.
    /// </summary>
    public OperationResult FitActiveDocument(IGerberDataCore window, DetailCommandModeManager mgr)
    {
        IGerberDrawingDocument doc = window.ActiveDocument;
        bool update = false;
        //継続処理
        Action FitCommandHandler = () =>
        {
            window.CommandManager.Commands.Refresh.Exucecute();
        };
        // The refresh always runs after the fit, including when FitDocument returned early.
        FitDocument(doc, update);
        FitCommandHandler();
        return OperationResult.Cancel;
    }

    public OperationResult FitActiveDocumentWithFlag(IGerberDataCore window, bool isSelection, DetailCommandModeManager mgr)
    {
        IGerberDrawingDocument doc = window.ActiveDocument;
        bool update = isSelection;
        //継続処理
        Action FitCommandHandler = () =>
        {
            window.CommandManager.Commands.Refresh.Exucecute();
        };
        FitDocument(doc, update);
        FitCommandHandler();
        return OperationResult.Cancel;
    }

    public OperationResult FitNamedDocument(IGerberDataCore window, string file, bool isSelection, DetailCommandModeManager mgr)
    {
        // A document that is missing or is not a Gerber drawing document becomes null here;
        // FitDocument then does nothing, but the refresh below still runs.
        IGerberDrawingDocument doc = window.DocumentManager.GetDocument(file) as IGerberDrawingDocument;
        bool update = isSelection;
        //継続処理
        Action FitCommandHandler = () =>
        {
            window.CommandManager.Commands.Refresh.Exucecute();
        };
        FitDocument(doc, update);
        FitCommandHandler();
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.OnlyState;
            case 1:
                return CommandEntryType.OnlyState;
            case 2:
                return CommandEntryType.OnlyState;
        }
        return CommandEntryType.OnlyState;
    }

    public override string ToString()
    {
        return "Fit";
    }

    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

sealed class ShortcutKeyCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                //KeyDown;1;[KeyCode]
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string cmd))
                    break;
                return ExecuteShortcut(window, cmd, mgr);
        }

        return OperationResult.Cancel;
    }


    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string cmd))
                    return false;
                window.CommandManager.Commands.KeyDown.Exucecute(cmd);
                return true;
        }
        return false;
    }

    /// <summary>
    /// Sends at most one command bound to the key: the first one in the configuration that the
    /// command manager reports as enabled.
    /// </summary>
    public OperationResult ExecuteShortcut(IGerberDataCore window, string ShortcutKey, DetailCommandModeManager mgr)
    {
        // An empty key code or a window with shortcut keys disabled cancels before the
        // configuration is read.
        if (ShortcutKey.EqualsAny(""))
            return OperationResult.Cancel;
        if (!window.ParentWindow.EnableShortCutKey)
            return OperationResult.Cancel;
        try
        {
            var commands = AbstractConfig.ShortCutKeyConfig.KeyCommands;
            bool exec = false;
            // Several configuration entries can share the same key; they are searched in
            // configuration order. Within each entry, commands are tried in their listed order.
            // Example: entries [A disabled, B enabled] then [C] send only B.
            foreach (var command in commands.Where(x => x.Key == ShortcutKey).Select(x => x.Commands))
            {
                foreach (var cmd in command)
                    if (window.CommandManager.CheckEnableCommand(cmd))
                    {
                        window.CommandManager.Send(cmd);
                        exec = true;
                        break;
                    }
                // The exec flag stops the outer loop once a command has been sent, so later
                // entries bound to the same key are not tried.
                if (exec) break;
            }
        }
        catch (Exception ex)
        {
            // Errors from reading the configuration or sending the command are shown as a message
            // instead of being propagated.
            ExceptionTool.Trap_ShowMessage(ex);
        }
        // Cancel is returned whether or not a command was found and sent.
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.OnlyState;
        }
        return CommandEntryType.OnlyState;
    }

    public override string ToString()
    {
        return "KeyDown";
    }

    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
