/*
 * Reshapes one pad of a pad stack by merging it with a selected copper or polygon void.
 * ApplyVoidToPadStack requires exactly one selected pad stack and exactly one selected
 * copper-or-polygon. It finds the pad on the void's layer and layer type and merges that pad's
 * clearance outline with the void's. The first resulting outline is converted into pad-local
 * coordinates. Inside one multi-entry section, it deletes the void, installs a custom pad, writes
 * the vertices into it, may turn Solder and Paste pads into imitation pads, and runs
 * FixDimensionTargetsCommand. ExecuteAtUnitConsideration dispatches MergeCopperWithPadStack
 * instead.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Object_ = Renrano.Utility.Extension.Object_;
using PourToCopperCommand = Renrano.Data.PCB.PourToCopperCommand;
using System;
using Math = Renrano.Utility.Math;

/// <summary>
/// MergeCopperWithPadStackを実行する
/// </summary>
internal sealed class SetPadStackFromVoidCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
			return ApplyVoidToPadStack(window, mgr);

		return OperationResult.Failed;
	}

    public override System.Boolean ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		int count = anal.Parameters.Count;

		if (count == 0)
		{
			window.CommandManager.Commands.MergeCopperWithPadStack.Exucecute();

			return true;
		}
		else
		{
			return false;
		}
    }

	/// <summary>
	/// MergeCopperWithPadStackを実行する
	/// </summary>
	public OperationResult ApplyVoidToPadStack(IPCBDataCore window, DetailCommandModeManager mgr)
	{
        // Each precondition failure shows its own warning and returns before anything is changed.
        if (Enumerable.Count<int>(window.TempDataManager.SelectedObjects.PadStackIDs) != 1)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)955), MessageDialog_CaptionType.Warning);
            return OperationResult.Failed;
        }

        // Copper and polygon IDs are pooled, so selecting one of each counts as two and is
        // rejected.
        int[] voidIds = Enumerable.ToArray(Enumerable.Concat(window.TempDataManager.SelectedObjects.CopperIDs, window.TempDataManager.SelectedObjects.PolygonIDs));
        if (voidIds.Length != 1)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)954), MessageDialog_CaptionType.Warning);
            return OperationResult.Failed;
        }

        // Both objects are fetched by the first ID of their selection, which the checks above have
        // made the only one.
        PadStack padStack = window.DataManager.Objects[Enumerable.First(window.TempDataManager.SelectedObjects.PadStackIDs)] as PadStack;
        AbstractVoid voidObject = window.DataManager.Objects[Enumerable.First(voidIds)] as AbstractVoid;

        int layer = voidObject.SharedLayer;	   //対象レイヤ
        string layerType = voidObject.SharedLayerType;//対象レイヤ
        // The void's layer and layer type decide which pad of the stack is replaced. If the stack
        // has no pad there, the command stops with a warning.
        var pad = padStack.GetPad(layer , layerType);//変更するパッド
        if (pad == null)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)957), MessageDialog_CaptionType.Warning);
            return OperationResult.Failed;
        }

        //マージするベクトル
        var targetVectors = new List<IVectors>();
        targetVectors.Add(pad.GetClearanceVectors(layer));//パッド
        targetVectors.Add(voidObject.GetClearanceVectors());//ポリゴン

        //ベクトルの合成
        var merged = PourToCopperCommand.Instance.MergeVectors(targetVectors , false);
        var hierarchy = Vectors.CreateHierarchy(merged , false);

        if (hierarchy.Count == 0)
            return OperationResult.Failed;

        // Only the first hierarchy entry is kept, and its vectors become path vertices in board
        // coordinates.
        var vertexes = Enumerable.First(hierarchy).Vectors.ToPathVertex(true);
        //PadStackローカル座標
        foreach (var vertex in vertexes)
        {
            // Vertices go from board space to stack space in reverse order of placement: subtract
            // the stack position, undo the mirror, rotate by the negated angle, then remove the
            // pad offset. For a stack at (1000,500), a vertex at (1000,600) becomes (0,100) here.
            vertex.Move(-padStack.SharedPointX , -padStack.SharedPointY);
        }

        if (padStack.IsMirror)
        {
            PointL origin = new PointL();
            foreach (var vertex in vertexes)
            {
                vertex.Mirror(origin);
            }
        }

        if (padStack.Angle != 0)
        {
            PointL origin = new PointL();
            // The stack angle is negated and normalized, so an angle of 90 rotates the vertices by
            // the normalized value of -90.
            var angle = Math.Instance.NormalizeAngle(-padStack.Angle);
            foreach (var vertex in vertexes)
            {
                vertex.Rotate(origin , angle);
            }
        }

        //パッドローカル座標
        foreach (var vertex in vertexes)
        {
            // The pad offset is removed last, leaving coordinates relative to the pad itself.
            vertex.Move(-pad.SharedOffsetX , -pad.SharedOffsetY);
        }

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Deleting the void and creating the custom pad happen in the same section, so they
            // are grouped as one multi-entry operation.
            window.CommandManager.Commands.DeleteObject.Exucecute(voidObject.ID);

            //CustomPadを作成する
            window.CommandManager.Commands.SetCustomPadToPadStack.Exucecute(
                  padStack.ID
                , layer
                , layerType
                , pad.OffsetX
                , pad.OffsetY
            );

            //Pad内頂点座標更新
            int customPadId = window.DataManager.Objects.LastAddedID;
            // customPadId is LastAddedID read right after SetCustomPadToPadStack, so nothing else
            // may add an object in between. FixVoidVertexs then writes the pad-local vertices into
            // that pad.
            FixTempObjectsCommand.Instance.FixVoidVertexs(window , customPadId , vertexes);

            // Only on an Electric layer are the Solder and Paste pads of the same layer checked. A
            // pad counts only if it exists and is not already an ImitationPad.
            if (layerType == PCBLayerType.Electric)
            {
                //イメージパッド表示非表示設定
                var topPad = padStack.GetPad(layer , PCBLayerType.Solder);
                var bottomPad = padStack.GetPad(layer , PCBLayerType.Paste);

                bool hasTopPad = topPad != null && topPad.ItemType != PCBItemType.ImitationPad;
                bool hasBottomPad = bottomPad != null && bottomPad.ItemType != PCBItemType.ImitationPad;

                // The question is asked only when at least one such pad exists. On Yes, only the
                // existing ones are set to imitation pads with zero arguments.
                if ((hasTopPad || hasBottomPad) && MessageBoxResult.Yes == RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)478) , MessageDialog_CaptionType.Information , MessageBoxButton.YesNo))
                {
                    if (hasTopPad)
                        window.CommandManager.Commands.SetImitationPadToPadStack.Exucecute(padStack.ID , layer , PCBLayerType.Solder , 0 , 0 , 0);

                    if (hasBottomPad)
                        window.CommandManager.Commands.SetImitationPadToPadStack.Exucecute(padStack.ID , layer , PCBLayerType.Paste , 0 , 0 , 0);
                }
            }

            //寸法情報削除
            FixDimensionTargetsCommand.Execute(window , padStack);
        }

		window.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Failed;
	}

    //コマンド入力履歴残す？
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		int time = anal.Parameters.Count;

		switch (time)
		{
			default:
				return CommandEntryType.NotEntry;
		}
    }

	public override string ToString()
	{
		return "MCWPS";
	}

	public override System.Boolean IsEnable(IPCBDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr)
	{
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

	/// <summary>
	/// 通常の使用方法が制限されているかどうか
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit ;
		}
	}
}
