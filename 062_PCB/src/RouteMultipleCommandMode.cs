/*
 * Commits routes drawn as temporary objects by the multiple route command. It stops early when
 * there are no temporary objects or when the online check returns true. Otherwise it fixes the
 * temporary objects and runs the route command inside one multi-entry section. Within that
 * section, line thickness is then reset when the mode setting is a route setting.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class RouteMultipleCommandMode : CreateModeBase
{
    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE; }
    }

    private static RouteMultipleCommandMode Instance = null;

    private RouteMultipleCommandMode()
    {

    }

    public static RouteMultipleCommandMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new RouteMultipleCommandMode();
        }

        return Instance;
    }



    public override OperationResult ExecuteCreate(IPCBDataCore id, DetailCommandModeManager x)
    {
        // With no temporary objects there is nothing to commit, so the method returns without a
        // refresh.
        if (System.Linq.Enumerable.Count(id.TempDataManager.Objects.Keys) == 0) return OperationResult.Ok;

        // When the check returns true, the drawing is left uncommitted and only the screen is
        // refreshed.
        if (Renrano.Command.PCB.DetailCommand.DRC2._OnlineDRC.EnableEmulateTeadorop(new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(id)).Check())
        {
            id.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Ok;
        }

        id.GetOldPoint();
        // The first route's net name is read only when the temporary objects hold a route, even
        // when other objects exist.
        if (System.Linq.Enumerable.Any(id.TempDataManager.Objects.RouteIDs)) _ = id.TempDataManager.Objects[System.Linq.Enumerable.First(id.TempDataManager.Objects.RouteIDs)].SharedNetName;



        using (id.CreateSection_SheetMultiEntryCommand())
        {
            //コマンド実行
            FixTempObjectsCommand.Instance.Execute(id, false, true);
            id.CommandManager.Commands.RouteMultiple.Exucecute();
            // Only a route mode setting takes the thickness reset, and any other setting is left
            // unchanged. The reset runs inside the section, after the route command.
            if (id.Environment.GetModeSetting(id.CommandManager.CurrentType) is AbstractRouteModeSetting routeModeSetting)
            {
                routeModeSetting.ResetThicknessWithAutoReleaseMode(id);
            }
        }


        // The refresh runs after the section has closed, so the screen shows the committed routes.
        id.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Ok;
    }


}
