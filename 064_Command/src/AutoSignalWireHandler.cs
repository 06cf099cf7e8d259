/*
 * Handles a pointer event while auto signal wires are entered: pans the view, updates the
 * temporary signal wire, stores the pointer position and commits. The update acts only in STEP
 * creating mode once the document's route has a logical start point. It stretches the first
 * temporary signal wire from the route's real start to the pointer's logical position and redraws
 * the temporary objects.
 */
using System.Drawing;
using System.Linq;

using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 信号線を入力した
/// </summary>
sealed class AutoSignalWireHandler : PointCommandBase
{
    /// <summary>
    /// Lazily created single instance.
    /// </summary>
    private static AutoSignalWireHandler instance;

    private AutoSignalWireHandler()
    {
    }

    public static AutoSignalWireHandler Instance()
    {
        if (instance == null)
        {
            instance = new AutoSignalWireHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_AUTOSIGNALWIRE; }
    }
    /// <summary>
    /// 入力中の信号線を更新する
    /// </summary>
    public override OperationResult Execute(IDataCore ioDataCore, int iScreenX, int iScreenY, DetailCommandModeManager iDetailCommandMode)
    {
        PanViewCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        this.DrawTempSignalWire(ioDataCore, iScreenX, iScreenY);

        StoreMouseOriginCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        CommitCommand.GetInstance().Execute(ioDataCore, iScreenX, iScreenY);

        return OperationResult.SUCCESS;
    }

    /// <summary>
    /// 入力中の信号線を描画する
    /// </summary>
    private void DrawTempSignalWire(IDataCore ioDataCore, int iScreenX, int iScreenY)
    {
        // The pointer is converted once to logical coordinates, which become the wire's new end
        // point.
        PointL lLogicalPoint = ioDataCore.GetLogicPoint(new Point(iScreenX, iScreenY));

        // Route, which holds the start points used below, is reached through the schematic
        // document interface.
        ISchematicDocument lSchematicDocument = ioDataCore.ActiveDocument as ISchematicDocument;
        CreatingMode lCreatingMode = ioDataCore.DocConfig.CreatingMode;

        // 信号線描画モードのテンプレート
        switch (lCreatingMode)
        {
            // Only STEP mode updates the preview; every other creating mode leaves the temporary
            // wire untouched.
            case CreatingMode.STEP:
                {
                    PointL lPointLStart = lSchematicDocument.Route.LogicStart;
                    // An empty logical start means no route has begun, so neither the redraw nor
                    // SetDevice happens.
                    if (!lPointLStart.IsEmpty)
                    {
                        // Only redraw when a temporary signal wire exists, since First() needs one.
                        if (ioDataCore.ActiveDocument.TempDataManager.Objects.SignalWireIDs.Count > 0)
                        {
                            ioDataCore.ActiveDocument.BeforeDrawTemporary();
                            AbstractData lLine = (ioDataCore.ActiveDocument.TempDataManager.Objects[(ioDataCore.ActiveDocument.TempDataManager.Objects.SignalWireIDs.First())] as SignalWire) as AbstractData;
                            // The start comes from the route's real start and the end from the
                            // pointer, e.g. a route starting at (100,200) with the pointer at
                            // (160,200) gives a wire from (100,200) to (160,200).
                            lLine.SharedStartPointX = lSchematicDocument.Route.RealStart.X;
                            lLine.SharedStartPointY = lSchematicDocument.Route.RealStart.Y;
                            lLine.SharedEndPointX = lLogicalPoint.X;
                            lLine.SharedEndPointY = lLogicalPoint.Y;

                            ioDataCore.ActiveDocument.DrawTempObjects(ioDataCore.SchematicEnvironment,
                                ioDataCore.DataManager, ioDataCore.TempDataManager);
                            ioDataCore.ActiveDocument.AfterDrawTemporary();
                        }
                        // SetDevice runs whenever a route start exists, even when no temporary
                        // wire was redrawn.
                        ioDataCore.ActiveDocument.SetDevice();
                    }
                    break;
                }
            default:
                {
                    break;
                }
        }
    }

}
