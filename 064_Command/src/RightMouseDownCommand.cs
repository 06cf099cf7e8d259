/*
 * Handles a mouse press at pixel coordinates. If Control.MouseButtons shows the right button held,
 * it enters marquee-zoom state instead. It sets IsMarkeyZoom, saves the current mode type, copies
 * the old point into the temporary slot and passes the press to LeftMouseDownHandler.
 * LeftMouseUpCommand uses that state on release. Otherwise it clears the zoom flag, records the
 * mode type and calls the handler registered for the current detail command type. The constructor
 * builds that handler table once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Data;
using System.Windows.Forms;

using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

internal sealed class RightMouseDownCommand : OperationCommand
{
    /// <summary>
    /// Maps each detail command type to the Handle method of its handler. Only the constructor
    /// fills it, through RegisterHandler.
    /// </summary>
    private readonly Dictionary<DetailCmdExecuteType, Func<IDataCore, int, int, DetailCommandModeManager, OperationResult>> detailCommands;

    public RightMouseDownCommand()
    {
        this.detailCommands = new Dictionary<DetailCmdExecuteType, Func<IDataCore, int, int, DetailCommandModeManager, OperationResult>>();

        // Each handler's CommandType becomes a dictionary key, and Dictionary.Add throws on a
        // duplicate. So construction fails if two handlers here share a type.
        new DetailCommandHandler[]
        {
            Arc3CreateCommand.GetInstance(),
            ArcCreateCommand.GetInstance(),
            AttributeTextCommand.GetInstance(),
            AutoSignalWireCommand.GetInstance(),
            CreateBusCommand.Instance(),
            CreateCircle3Command.Instance(),
            CreateCircleCommand.Instance(),
            DeviceBlockCommand.GetInstance(),
            CreateEquilateralTrianglePolygonCommand.Instance(),
            CreateImageCommand.Instance(),
            CreateIsoscelesTrianglePolygonCommand.Instance(),
            CreateJunctionCommand.Instance(),
            CreateLabelCommand.Instance(),
            CreateLibraryCommand.Instance(),
            CreateLineCommand.Instance(),
            ParallelSignalWireCommand.GetInstance(),
            PinCommand.GetInstance(),
            PolygonCommand.GetInstance(),
            RectangleCommand.GetInstance(),
            SignalWireCommand.GetInstance(),
            CreateSymbolCommand.GetInstance(),
            TextCommand.GetInstance(),
            TrianglePolygonCommand.GetInstance(),
            CreateNoteCommand.Instance(),
            CreateArrowMode.GetInstance(),
            MoveObjectCommand.GetInstance(),
            NoneSelectedCommand.GetInstance(),
            PasteCommand.GetInstance(),
            SelectCommand.GetInstance(),
            SetOriginCommand.GetInstance(),
            SetNoCheckPinCommand.GetInstance(),
            CreateFreeLineCommand.Instance(),
            ConnectionPointCommand.GetInstance(),
            MovePcbLibraryCommand.GetInstance(),
            CaptureCommand.GetInstance(),
            CreateCheckBoxCommand.Instance(),
            CreateRadioButtonCommand.Instance(),
            CreatePcbImageCommand.Instance()
        }.ToList().ForEach(this.RegisterHandler);
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:

                // Both parameters must convert to int. Otherwise the press is an argument error
                // and no state changes.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int logest_left, out int logest_top))
                { return OperationResult.Argumenterror; }

                return this.ExecuteDetailCommand(window, logest_left, logest_top, mgr);
        }

        return OperationResult.Argumenterror;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:

                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int logest_left, out int logest_top))
                { return false; }

                // The unit-aware path forwards the coordinates unchanged to the LeftMouseDown
                // command.
                window.CommandManager.Commands.LeftMouseDown.Exucecute(logest_left, logest_top);

                return true;
        }
        return false;
    }

    public OperationResult ExecuteDetailCommand(IDataCore composition, int left, int top, DetailCommandModeManager manager)
    {
        // The live WinForms button state is read here, not the parameters. So the same call
        // behaves differently depending on whether the right button is down at that moment.
        if ((Control.MouseButtons & MouseButtons.Right) == MouseButtons.Right)
        {
            composition.DocConfig.IsMarkeyZoom = true;
            composition.DocConfig.IsRightMouseDown = false;
            // The mode type at press time is saved so it is still known after this press moves
            // into zoom handling.
            composition.DocConfig.OldLeftMouseDownDetailCmdExecuteType = manager.CurrentType;
            // The current old point is parked in the temporary slot. LeftMouseUpCommand restores
            // it when the zoom release completes.
            composition.SetTempOldPoint(composition.GetOldPoint());
            LeftMouseDownHandler.GetInstance().HandleLeftMouseDown(composition, left, top);

            // Returns Processing without consulting the detail handlers, so a right-button press
            // never reaches the current mode's handler.
            return OperationResult.Processing;
        }
        else
        {
            // Clearing the flag ensures the matching release takes the normal handler path in
            // LeftMouseUpCommand.
            composition.DocConfig.IsMarkeyZoom = false;
        }

        // Recorded on every normal press before dispatch, so it always names the mode that was
        // active when the button went down.
        composition.DocConfig.OldLeftMouseDownDetailCmdExecuteType = manager.CurrentType;

        if (this.detailCommands.ContainsKey(manager.CurrentType))
        {
            return this.detailCommands[manager.CurrentType](composition, left, top, manager);
        }

        // An unregistered detail type throws a plain Exception here.
        throw new Exception();
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var args = anal.Parameters.Count;
        return Renrano.Data.Memento.CommandEntryType._Query;
    }

    public override string ToString()
    {
        return Strings.CSOperationsFunctionalLeftDown_JumpToLCADsByNumberLeftDown_047;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        { return true; }

        return false;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }

    private void RegisterHandler(DetailCommandHandler handler)
    {
        // The bound Handle method is stored as the delegate, so each call reaches the same handler
        // instance that was registered.
        this.detailCommands.Add(handler.CommandType, handler.Handle);
    }

}
