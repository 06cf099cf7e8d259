/*
 * Cuts a pad of a padstack along a line drawn in the temporary data and turns the kept piece into
 * a custom pad. First the pad on the current layer is found. The temporary objects' clearance
 * outlines then split that pad's outline, and the piece holding the padstack center is moved into
 * the pad's own frame. Inside one multi-entry section, the pad becomes a custom pad with that
 * outline, solder and paste pads may become imitation pads after a prompt, and dimensions are
 * fixed. Last, the pad is highlighted and the temporary state is cleared.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Linq;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using System.Windows;

internal sealed class CutPadCommandMode : CreateModeBase
{
    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.CUT_PAD; }
    }
    private static CutPadCommandMode Instance = null;
    private CutPadCommandMode()
    {

    }
    public static CutPadCommandMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new CutPadCommandMode();
        }

        return Instance;
    }



    public override OperationResult ExecuteCreate(IPCBDataCore id, DetailCommandModeManager x)
    {
        // CreatingVoidTargetID must name a padstack, because any other object gives null here.
        PadStack dst = id.DataManager.Objects[id.Environment.CreatingVoidTargetID] as PadStack;
        int beforeLayer = id.Environment.CurrentLayer;
        string beforeLayerType = id.Environment.CurrentLayerType;

        int targetLayer = beforeLayer;
        string targetLayerType = beforeLayerType;

        AbstractPad targetpad = dst.GetPad(targetLayer, targetLayerType);

        // When the current layer type has no pad, the electric pad on the same layer is used.
        // targetLayerType keeps that choice for every later step.
        if (targetpad == null)
        {
            targetLayerType = PCBLayerType.Electric;
            targetpad = dst.GetPad(targetLayer, targetLayerType);
        }

        // With no pad to cut, the method returns without clearing the temporary data or the
        // creating mode.
        if (targetpad == null) return OperationResult.Ok;

        // A line that runs back into itself is not treated as a cut, so the command ends with only a
        // redraw. The zero-length lines the last press left at the tail are left out, as the press does.
        var cutNode = Enumerable.First(id.TempDataManager.RouteNodes).Clone();
        foreach (var segment in cutNode.EditingSegments) segment.RemoveAll(data => !data.IsHaveLengthLine());
        cutNode.EditingSegments.RemoveAll(segment => !segment.Any());
        if (PathVertexLogic.IsHitTailRouteNode(cutNode).Any())
        {
            id.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Ok;
        }

        Vectors tempCutLine = new Vectors();

        foreach (var item in id.TempDataManager.Objects.Objects)
        {
            foreach (var item1 in item.GetClearanceVectors(item.SharedLayer))
            {
                // Degenerate pieces are left out of the cutting outline: lines whose two ends
                // coincide, and arcs with zero radius.
                if (item1 is VectorLine && item1.StartPoint() == item1.EndPoint())
                    continue;

                if (item1 is VectorArc && item1.SharedRadius == 0)
                    continue;

                tempCutLine.Add(item1);
            }
        }

        //切断対象となる部分が存在するかを判定する
        var cuttedVectors = SplitDataCommand.Instance.SplitVectorsWithOtherVectors(targetpad.GetClearanceVectors(targetLayer), tempCutLine);


        // No split pieces means the line did not cut the pad. The command ends with the same
        // cleanup as a finished cut but changes no data.
        if (cuttedVectors.Count == 0)
        {
            id.TempDataManager.RouteNodes.Clear();
            id.TempDataManager.Objects.Clear();
            id.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
            id.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Ok;
        }

        Vectors baseCuttedVectors = Enumerable.First(cuttedVectors);

        // One piece is used as it is. With two or more, the first piece that contains the padstack
        // center is kept, and if none contains it the first piece stays.
        if (cuttedVectors.Count >= 2)
        {
            foreach (var item in cuttedVectors)
            {
                if (item.Contains(dst.CenterPoint(), true))
                {
                    baseCuttedVectors = item;
                    break;
                }
            }
        }


        var cutVertexes = baseCuttedVectors.ToPathVertex(true);


        // Moves the outline from board coordinates into the padstack frame. First the padstack
        // position is subtracted, so a vertex at (1200, 500) on a padstack at (1000, 500) becomes
        // (200, 0). Next come mirroring about the origin and rotation by the negated angle, and
        // last the pad offset is subtracted. Changing this order puts the outline in a different
        // place.
        foreach (var item in cutVertexes)
            item.Move(-dst.SharedPointX, -dst.SharedPointY);

        //@ ミラーと回転
        if (dst.IsMirror)
        {
            PointL point = new PointL();
            //マウント部品の左右反転を行う

            foreach (var item in cutVertexes)
            {
                item.Mirror(point);
            }
        }

        if (dst.Angle != 0)
        {
            PointL point = new PointL();

            long angle = Renrano.Utility.Math.Instance.NormalizeAngle(-(dst.Angle));
            foreach (var item in cutVertexes)
            {
                item.Rotate(point, angle);
            }
        }

        foreach (var item in cutVertexes)
            item.Move(-targetpad.SharedOffsetX, -targetpad.SharedOffsetY);



        // Every step in this using block runs inside one multi-entry section, which closes when
        // the block exits, including on an exception.
        using (id.CreateSection_SheetMultiEntryCommand())
        {
            //カスタムパッド設定
            id.CommandManager.Commands.SetCustomPadToPadStack.Exucecute(dst.ID, targetLayer, targetLayerType, targetpad.OffsetX, targetpad.OffsetY);


            //プレースト時一時オブジェクトの制御点情報を反映
            int commmandResultObjId = id.DataManager.Objects.LastAddedID;
            // This relies on LastAddedID, read just after the custom pad command, being the object
            // that command added. Any addition in between would give these vertexes to another
            // object.
            FixTempObjectsCommand.Instance.FixVoidVertexs(id, commmandResultObjId, cutVertexes);
            // Only an electric target leads to this check. It counts solder and paste pads on the
            // same layer that are not already imitation pads. If either exists, the user is asked,
            // and on Yes each one is replaced by an imitation pad with zero values.
            if (targetLayerType == PCBLayerType.Electric)
            {
                AbstractPad popup_pad = dst.GetPad(targetLayer, PCBLayerType.Solder);
                AbstractPad popup_pad1 = dst.GetPad(targetLayer, PCBLayerType.Paste);

                // 端子どちらかがImitation端子でない場合
                bool topPopedUp = popup_pad != null && popup_pad.ItemType != PCBItemType.ImitationPad;
                bool bottomPopedUp = popup_pad1 != null && popup_pad1.ItemType != PCBItemType.ImitationPad;
                if ((topPopedUp || bottomPopedUp) && UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.ZalmeTo_Command_PCB_DetailCommand_227a293f_457a_412b_8078_132cb59e10f3), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (topPopedUp)
                    {
                        id.CommandManager.Commands.SetImitationPadToPadStack.Exucecute(dst.ID, targetLayer, PCBLayerType.Solder, 0, 0, 0);
                    }
                    if (bottomPopedUp)
                    {
                        id.CommandManager.Commands.SetImitationPadToPadStack.Exucecute(dst.ID, targetLayer, PCBLayerType.Paste, 0, 0, 0);
                    }
                }
            }

            FixDimensionTargetsCommand.Execute(id, dst);
        }

        //カスタムパッド設定対象のパッドを取得
        AbstractPad targetCustomPad = dst.GetPad(targetLayer, targetLayerType);

        //ハイライト設定
        if (targetCustomPad != null)
        {
            // The color filter is created when it is absent. Its highlight list is then cleared
            // and given only the pad read again after the section.
            id.Environment.ColorFilter ??= new MultiColorFilter(new ObjectHighLightFilter(id));
            id.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().Clear();
            id.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(targetCustomPad);
        }


        // Clearing the route nodes and objects and resetting the creating mode ends the cut. The
        // refresh then repaints the screen without the temporary line.
        id.TempDataManager.RouteNodes.Clear();
        id.TempDataManager.Objects.Clear();
        id.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
        id.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Ok;
    }

}
