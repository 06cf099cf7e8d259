/*
 * Handles a left-button release at pixel coordinates. When the document is in marquee-zoom state,
 * the release either scales around the drawing centre or zooms to the rectangle between the
 * pressed point and this point. Then it restores the old point that RightMouseDownCommand saved.
 * That state is the IsMarkeyZoom flag, set by RightMouseDownCommand when the right button is held.
 * Otherwise the release point is recorded and the call goes to the handler registered for the
 * current detail command type. The constructor fills that dispatch table once.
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
using System.Drawing;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

internal sealed class LeftMouseUpCommand : OperationCommand
{
    /// <summary>
    /// Maps each detail command type to the Handle method of the handler registered for it. Only
    /// RegisterHandler adds entries, and only the constructor calls it.
    /// </summary>
    private readonly Dictionary<DetailCmdExecuteType, Func<IDataCore, int, int, DetailCommandModeManager, OperationResult>> detailCommands;

    public LeftMouseUpCommand()
    {
        this.detailCommands = new Dictionary<DetailCmdExecuteType, Func<IDataCore, int, int, DetailCommandModeManager, OperationResult>>();

        // Dictionary.Add throws if two of these handlers report the same CommandType, so every
        // handler listed here needs a distinct type.
        new FreeLineHandlerBase[]
        {
            NoSelectionCommand.Instance(),
            SelectedCommand.Instance(),
            CreateLabelCommand2.GetInstance(),
            CreateParallelSignalWireHandler.GetInstance(),
            MoveObjectCommand2.Instance(),
            FreeLineHandler.GetInstance(),
            MovePcbLibraryCommand2.Instance(),
            CaptureCommand2.Instance()
        }.ToList().ForEach(this.RegisterHandler);
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Both parameters must convert to int. Otherwise the release is an argument error
                // and nothing changes.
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

                // The unit-aware path forwards the same two integers unchanged to the LeftMouseUp
                // command.
                window.CommandManager.Commands.LeftMouseUp.Exucecute(logest_left, logest_top);

                return true;
        }
        return false;
    }

    public OperationResult ExecuteDetailCommand(IDataCore composition, int x, int y, DetailCommandModeManager manager)
    {
        var MinView = composition.DocConfig.IsMarkeyZoom;
        // 指定座標の左クリック終了
        if (MinView)
        {
            // Clearing the flag first means the next release takes the normal handler path. The
            // button is also marked as released and the selected area is cleared.
            composition.DocConfig.IsMarkeyZoom = false;
            composition.DocConfig.LeftMouseUpPoint = new Point(x, y);
            composition.DocConfig.IsLeftMouseDown = false; // マウスが押下されていない状態
            composition.ActiveDocument.ClearSelectedArea();

            if (composition.DocConfig.IsUnCheck_StartArea2MoveObject)
            {
                composition.DocConfig.IsUnCheck_StartArea2MoveObject = false;

                var Width = composition.ActiveDocument.DrawWidth;
                var Height = composition.ActiveDocument.DrawHeight;
                // The converted scale is divided by 1.3 twice, about 1.69 in all. For example,
                // 3.38 becomes 2.0, and that value is applied around the centre of the drawing
                // area.
                var scal2 = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(composition.DocConfig.Scale) / 1.3 / 1.3;
                composition.CommandManager.Commands.SetScale.Exucecute(Width / 2, Height / 2, scal2, true);
            }
            else
            {
                // 1点目　画面上の1点をD単位へ
                var logP1 = composition.GetLogicPoint(new Point(x, y));

                // 2点目
                var p2 = composition.DocConfig.LeftMouseDownDuPoint;

                var jct = new ViewNavigator();
                // The zoom rectangle is bounded by this release point, converted to logical units,
                // and the logical point stored at the press. The X pair is passed first, then the
                // Y pair.
                jct.ZoomToAreaWithScale(composition, logP1.X, p2.X, logP1.Y, p2.Y,1);

                var OldP = composition.GetOldPoint();
                // Puts back the old point that RightMouseDownCommand copied into the temporary
                // slot when the zoom press began. The temporary slot is cleared just after.
                composition.SetOldPoint(composition.GetTempOldPoint());
            }
            composition.ClearTempOldPoint();

            // A zoom release returns Processing at this point, so it never reaches the current
            // mode's detail handler.
            return OperationResult.Processing;
        }
        else
        {
            composition.DocConfig.LeftMouseUpPoint = new Point(x, y);
        }

        // An unregistered detail type gives an argument error here instead of an exception.
        if (this.detailCommands.ContainsKey(manager.CurrentType))
        {
            return this.detailCommands[manager.CurrentType](composition, x, y, manager);
        }

        return OperationResult.Argumenterror;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var args = anal.Parameters.Count;
        return Renrano.Data.Memento.CommandEntryType._Query;
    }

    public override string ToString()
    {
        return Strings.CSOperationsFunctionalLeftUp_JumpToLCADsByNumberUp_048;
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

    private void RegisterHandler(FreeLineHandlerBase handler)
    {
        this.detailCommands.Add(handler.CommandType, handler.Handle);
    }

}
