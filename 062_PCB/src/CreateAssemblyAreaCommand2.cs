/*
 * Extends an assembly area that is being drawn as the pointer moves. Execute3 scrolls the view
 * through MoveScreenCommand. When the temporary store holds an assembly area, it appends the
 * cursor's logical point as the new tail vertex of the first one. It then redraws only the
 * temporary objects, records the screen point and returns OperationResult.CANCEL.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Drawing;
using System.Linq;

sealed class CreateAssemblyAreaCommand2 : DetailCommandBase
{
    /// <summary>
    /// singleton
    /// </summary>
    static CreateAssemblyAreaCommand2 instance = null;

    /// <summary>
    /// singleton constructor
    /// </summary>
    CreateAssemblyAreaCommand2()
    {
    }

    /// <summary>
    /// singleton instance
    /// </summary>
    public static CreateAssemblyAreaCommand2 GetInstance()
    {
        if (instance == null)
        {
            instance = new CreateAssemblyAreaCommand2();
        }
        return instance;
    }

    /// <summary>
    /// 実行メソッド
    /// </summary>
    /// <param name="p"></param>
    /// <param name="y"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);

        // With no assembly area in the temporary store nothing is edited, but the temporary layer
        // is still redrawn and the point recorded.
        if (p.TempDataManager.Objects.AssemblyAreaIDs.Any())
        {
            AbstractModeSetting aam = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
            PointL pointL = p.GetLogicPoint(new Point(x, y));
            AbstractData data = p.TempDataManager.Objects[p.TempDataManager.Objects.AssemblyAreaIDs.First()];
            string netName = data.SharedNetName;
            // The vertex is appended through PathVertexLogic using the current command type's mode
            // setting, at the cursor position already converted to board coordinates.
            PathVertexLogic.AddTailVertex(p, aam, pointL, data.SharedPathVertexes);
            // ClearCache follows the path change so that data derived from the old vertex list is
            // discarded, and the navigation objects are emptied before the redraw.
            data.ClearCache();
            p.TempDataManager.NavigationObjects.Clear();
        }

        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();

        p.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(p, x, y);
        return OperationResult.CANCEL;
    }

    /// <summary>
    /// 実行メソッドタイプ
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA;
        }
    }
}
