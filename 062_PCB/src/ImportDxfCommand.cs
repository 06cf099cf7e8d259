/*
 * Runs the _ImportDXF command. It shows the PCB DXF import dialog and, if the user confirms, takes
 * the objects the dialog produced and either fixes them at once or hands them to the paste mode
 * for placing. With origin placement, each object is fixed under a wait cursor, a progress
 * navigator and a single multi-entry section, and then the view is fitted. Otherwise the combined
 * area of the objects is built and stored with them in the temporary environment, and the PASTE
 * detail mode is entered. A garbage collection runs after the dialog closes in every case.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Factory;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.Project;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using static Renrano.Utility.IO.CSV;
using Renrano.Utility.Type;

internal sealed class ImportDxfCommand : OperationCommand
{
    public override string ToString()
    {
        return "_ImportDXF";
    }
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // Only the zero-parameter form is accepted.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowImportDxfDialog(window, mgr);
        }
        
        return OperationResult.Error;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ImportDXF.Exucecute();
                return true;
        }
        
        return false;
    }

    public OperationResult ShowImportDxfDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The using block disposes the dialog. If the dialog is cancelled, all placement is
        // skipped, but the garbage collection below still runs.
        using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePCBImportDXFDialog(window))
        {
            if (dialog.ShowDialog() == true)
            {
                var isOriginPlacement = dialog.GetIsOriginPlacement();
                var objs = dialog.GetFixObjects();

                if (isOriginPlacement)
                {
                    // These four sections nest in this order and are disposed in reverse. The
                    // sub-navigator and the multi-entry section therefore close before the
                    // progress navigator and the wait cursor.
                    using (window.ActiveDocument.CreateSection_ChangeMouseCursor(Cursors.Wait))
                    using (var nav = ProgressNavigator.CreateNavigator())
                    using (window.CreateSection_SheetMultiEntryCommand())
                    using (var nav2 = nav.CreateSubNavigator(1, objs.Count()))
                    {
                        foreach (var i in objs)
                        {
                            using (nav2.IncStepCreateSubNavigator())
                            {
                                FixTempObjectsCommand.Instance.FixObject(window, -1, i, false,
                                    false);
                            }
                        }
                    }
                    
                    // Fit runs only after the sections have closed and every object has been
                    // fixed.
                    window.CommandManager.Commands.Fit.Exucecute();
                }
                else
                {
                    // With no objects, nothing is set and the mode stays unchanged.
                    if (objs.Any())
                    {
                        // The builder accumulates the area of each object. Its Build result
                        // becomes the paste area stored alongside the objects.
                        var area = new MaximalAreaBuilder();
                        foreach (var i in objs)
                        {
                            area.AddArea(i.GetArea());
                        }
                        // The old point is reset to its default before pasting begins.
                        window.SetOldPoint(default);
                        var Mgr_0 = mgr;
                        var Constructor_0 = PCBDetailCmdExecuteType.PASTE;
                        System.Action Target_0 = () =>
                        {
                            window.CommandManager.Commands.Refresh.Exucecute();
                        };
                        Mgr_0.SetCommandMode(Constructor_0);
                        // These temp settings are written after the mode switch and before the
                        // refresh. The redraw therefore sees the pasting objects, their area, the
                        // paste flag and an Angle0 rotation.
                        window.Environment.TempEnv.SimplePastingObjects = objs;
                        window.Environment.TempEnv.SimplePastingObjectsArea = area.Build();
                        window.Environment.TempEnv.SimpleDrawingPasteMode = true;
                        window.Environment.TempEnv.SimpleDrawingPasteModeRotating = MirrorAngleType.Angle0;
                        Target_0();
                    }
                }
            }
        }

        GCs.RunGC();
        
        return OperationResult.Error;
    }
    
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonEntry;
        }
        return CommandEntryType.NonEntry;
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    
}
