/*
 * Four menu commands for a PCB board, each deriving from OperationCommand, live here: bulk
 * creation of restricted areas from the board outline, cross-probing into a linked schematic,
 * template BOM export, and pad cutting. Each command has the same shape. Execute does the work
 * directly when given a supported parameter count. ExecuteAtUnitConsideration does not do the
 * work; it re-issues the matching entry through the board's CommandManager and reports whether it
 * dispatched. Every command refuses entry via IsEntryCatetaker, is disabled while the current
 * mode's DetailCmdExecuteType.EqualsAny() is true, and uses the ViewerLimit limit level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Builder;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using System.Drawing;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

#nullable enable

#region ======   禁止エリア一括生成   ======

/// <summary>
/// 禁止エリアを一括生成コマンド
/// </summary>
internal sealed class CreateAutoRestrictedAreaCommand : OperationCommand
{
    /// <summary>
    /// Holds the five values parsed from a command or dialog. The getters apply rules, so callers
    /// should read the flags through them and not through the fields.
    /// </summary>
    private class RestrictedAreaArgs
    {
        private readonly int layerNo;
        private readonly long offset;
        private bool isCreateRoute;
        private bool isCreateComponent;
        private bool isCreateDrill;

        public RestrictedAreaArgs(int iLayerNo, long iOffset, bool iIsCreateRouteRestrictedArea, bool iIsCreateComponentRestrictedArea, bool iIsCreateDrillRestrictedArea) {
            layerNo = iLayerNo;
            offset = iOffset;
            isCreateRoute = iIsCreateRouteRestrictedArea;
            isCreateComponent = iIsCreateComponentRestrictedArea;
            isCreateDrill = iIsCreateDrillRestrictedArea;
        }
        public int GetLayerNo() => layerNo;
        public long GetOffset() => offset;
        public bool IsCreateRoute() => isCreateRoute;
        /// <summary>
        /// The component request is dropped on layers that AbstractLayer.IsInnerLayer accepts. For
        /// example, a request of true on such a layer yields false, so CreateVoids adds no
        /// ComponentRestrictedArea there.
        /// </summary>
        public bool IsCreateComponent() => isCreateComponent && !AbstractLayer.IsInnerLayer(GetLayerNo());
        public bool IsCreateDrill() => isCreateDrill;
        /// <summary>
        /// Only a strictly positive offset counts. CreateAutomatically returns early on zero, so a
        /// false here means a negative offset, and that swaps the outline roles in
        /// CreatePathVertexes.
        /// </summary>
        public bool HasOffset() => GetOffset() > 0;
    }

    /// <summary>
    /// Builds bare restricted-area objects with no outline yet, all on the args' layer. They are
    /// added in route, component, drill order, one for each enabled kind. With no kind enabled the
    /// list is empty and CreateVoid then creates nothing.
    /// </summary>
    private IEnumerable<BaseRestrictedArea> CreateVoids(RestrictedAreaArgs param)
    {
        List<BaseRestrictedArea> lstRet = new List<BaseRestrictedArea>();

        if(param.IsCreateRoute())
        {
            lstRet.Add(new RouteRestrictedArea(param.GetLayerNo()));
        }
        if (param.IsCreateComponent())
        {
            lstRet.Add(new ComponentRestrictedArea(param.GetLayerNo()));
        }
        if (param.IsCreateDrill())
        {
            lstRet.Add(new DrillRestrictedArea(param.GetLayerNo()));
        }

        return lstRet;
    }

    /// <summary>
    /// With a positive offset, the board outline becomes the area outline and the offset contour
    /// becomes its cutout; with a negative offset the two roles are swapped. Only voidOutlines[0]
    /// is read, because the caller passes a list it has checked to hold exactly one contour.
    /// </summary>
    private (List<AbstractPathVertex> areaOutline, List<AbstractPathVertex> cutoutOutline) CreatePathVertexes(RestrictedAreaArgs param, Pair<Vectors, List<Vectors>> boardOutline, List<Vectors> voidOutlines)
    {
        List<AbstractPathVertex> listAreaOutLine;
        List<AbstractPathVertex> listCutoutOutLine;

        if (param.HasOffset())
        {
            listAreaOutLine = boardOutline.Type1.ToPathVertex(true);
            listCutoutOutLine = voidOutlines[0].ToPathVertex(true);
        }
        else
        {
            listAreaOutLine = voidOutlines[0].ToPathVertex(true);
            listCutoutOutLine = boardOutline.Type1.ToPathVertex(true);
        }

        return (listAreaOutLine, listCutoutOutLine);
    }

    /// <summary>
    /// 自動生成
    /// </summary>
    private void CreateVoid(IPCBDataCore board, IEnumerable<BaseRestrictedArea> iterCreateVoids, IEnumerable<AbstractPathVertex> listAreaOutline, IList<AbstractPathVertex> listCutoutOutline)
    {
        // For each area, the same two vertex lists are used. The area gets the area outline, is
        // fixed onto the board to obtain its new ID, and gets a cutout added on its layer.
        // FixVoidVertexs then targets LastAddedID, so it relies on AddCutout having just added the
        // cutout object. Reordering these calls would attach the cutout vertices to the wrong
        // object.
        foreach (BaseRestrictedArea area in iterCreateVoids)
        {
            area.SharedPathVertexes.AddRange(listAreaOutline);
            // The returned ID is what the AddCutout call below needs to attach the cutout to this
            // area.
            int newRestrictedAreaId = FixTempObjectsCommand.Instance.FixObject(board, -1, area);
            board.CommandManager.Commands.AddCutout.Exucecute(newRestrictedAreaId, area.SharedLayer);
            FixTempObjectsCommand.Instance.FixVoidVertexs(board, board.DataManager.Objects.LastAddedID, listCutoutOutline);
        }
    }

    /// <summary>
    /// 引数なし
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A count of 0 opens the dialog and a count of 5 runs directly. Any other count, or a
        // failed conversion of the five values, does nothing and returns CONTINUE.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowAutoCreateDialog(window, mgr);
            case 5:
                var param = anal.Parameters;
                // The parameters convert in the order layer (int), offset (long), then the route,
                // component and drill flags; the component flag is named isCreateNSTA here.
                if (ParameterConverter.Instance.ConvertArgs<int, long, bool, bool, bool>(param, out var layerNo, out var offset, out var isCreateRoute, out var isCreateNSTA, out var isCreateDrill))
                {
                    return CreateAutomatically(window, layerNo, offset, isCreateRoute, isCreateNSTA, isCreateDrill, mgr);
                }
                return OperationResult.CONTINUE;
        }
        return OperationResult.CONTINUE;
    }

    /// <summary>
    /// 単位考慮有り
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // This mirrors Execute's parameter handling, but it dispatches the
        // CreateRestrictedAreaAutomatically entry with the same values instead of creating
        // anything. It returns true only when a dispatch happened.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CreateRestrictedAreaAutomatically.Exucecute();
                return true;
            case 5:
                var param = anal.Parameters;
                if (ParameterConverter.Instance.ConvertArgs<int, long, bool, bool, bool>(param, out var layerNo, out var offset, out var isCreateRoute, out var isCreateNSTA, out var isCreateDrill))
                {
                    window.CommandManager.Commands.CreateRestrictedAreaAutomatically.Exucecute(layerNo, offset, isCreateRoute, isCreateNSTA, isCreateDrill);
                    return true;
                }
                return false;
        }
        return false;
    }

    /// <summary>
    /// 禁止エリアを一括生成
    /// </summary>
    /// <param name="board"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ShowAutoCreateDialog(IPCBDataCore board, DetailCommandModeManager mgr)
    {
        // The dialog is disposed by the using block. Only a result of exactly true (not false or
        // null) dispatches the creation through the command manager, and the method returns
        // CONTINUE either way.
        using (ICreateAutomaticRestrictedAreaDialog dialog = RenranoModule.UIDialog.CreateCreateAutomaticRestrictedAreaDialog(board))
        {
            if (dialog.ShowDialog() == true)
            {
                board.CommandManager.Commands.CreateRestrictedAreaAutomatically.Exucecute(dialog.LayerNo, dialog.Offset, dialog.IsCreateRouteRestrictedArea, dialog.IsCreateComponentRestrictedArea, dialog.IsCreateDrillRestrictedArea);
            }
        }
        return OperationResult.CONTINUE;
    }

    /// <summary>
    /// 引数ありで禁止エリアを一括生成
    /// </summary>
    /// <param name="board"></param>
    /// <param name="layerNo"></param>
    /// <param name="offset"></param>
    /// <param name="isCreateRoute"></param>
    /// <param name="isCreateNSTA"></param>
    /// <param name="isCreateDrill"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult CreateAutomatically(IPCBDataCore board, int layerNo, long offset, bool isCreateRoute, bool isCreateNSTA, bool isCreateDrill, DetailCommandModeManager mgr)
    {
        // The flags go through RestrictedAreaArgs so that the inner-layer rule for component areas
        // applies.
        RestrictedAreaArgs param = new RestrictedAreaArgs(layerNo, offset, isCreateRoute, isCreateNSTA, isCreateDrill);

        // A zero offset ends the command silently, with no message and no refresh.
        if (param.GetOffset() == 0) return OperationResult.CONTINUE;

        // The outline is first taken with real and selected both set. If its outer vectors (Type1)
        // are empty, it is taken again with real cleared, while selected stays set. If that is
        // also empty, a message is shown and nothing is created.
        using (CorrectBoardLine correct = new CorrectBoardLine(board))
        {
            correct.SetIsReal(true);
            correct.SetIsSelected(true);
            var boardOutline = correct.GetClosedBoardOutLineAsVectors();

            if (boardOutline.Type1.IsEmpty())
            {
                correct.SetIsReal(false);
                boardOutline = correct.GetClosedBoardOutLineAsVectors();

                if (boardOutline.Type1.IsEmpty())
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.NO_CREATED_RESTRICTED_AREA), MessageDialog_CaptionType.INFOMATION);
                    return OperationResult.CONTINUE;
                }
            }

            // All object creation below happens inside the section returned by
            // CreateSection_SheetMultiEntryCommand. That section is disposed before Refresh runs.
            using (board.CreateSection_SheetMultiEntryCommand())
            {
                // ボイドを作成するオフセット指定の頂点列リストを取得
                List<Vectors> voidValue = boardOutline.Type1.GetOffset(-param.GetOffset(), false, true);
                // Only a single resulting contour is accepted. Zero contours or several contours
                // show the message and return before any object is created, and Refresh is skipped
                // on that path.
                if (voidValue.Count == 1)
                {
                    // The areas are materialized once so that CreateVoid works on a fixed set of
                    // objects.
                    var iterCreateVoids = CreateVoids(param).ToArray();

                    var (listAreaOutLine, listCutoutOutLine) = CreatePathVertexes(param, boardOutline, voidValue);

                    CreateVoid(board, iterCreateVoids, listAreaOutLine, listCutoutOutLine);

                }
                else
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.NO_CREATED_RESTRICTED_AREA), MessageDialog_CaptionType.INFOMATION);
                    return OperationResult.CONTINUE;
                }
            }
        }
        // The refresh runs only after a successful creation.
        board.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.CONTINUE;
    }
    /// <summary>
    /// Entry is refused for this command; the other three commands below do the same.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.CANT_ENTRY;
    }

    /// <summary>
    /// コマンド文
    /// </summary>
    /// <returns></returns>
    public override string ToString() => "CreateRestrictedAreaAutomatically";

    /// <summary>
    /// 実行可否
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is disabled whenever EqualsAny() reports true for the current mode's execute
        // type.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 制限状態
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion

#region ======   クロスプローブ   ======

/// <summary>
/// クロスプローブ
/// </summary>
internal sealed class CrossProbeCommand : OperationCommand
{
    /// <summary>
    /// 引数なし
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form does anything; any parameters make this a no-op returning
        // CONTINUE.
        if (anal.Parameters.Count == 0) return ShowCrossProbeTarget(window, mgr);
        return OperationResult.CONTINUE;
    }

    /// <summary>
    /// 単位考慮有り
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A parameterless call re-issues the CrossProbe entry through the command manager; any
        // other count returns false.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CrossProbe.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// クロスプローブ
    /// </summary>
    /// <param name="board"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ShowCrossProbeTarget(IPCBDataCore board, DetailCommandModeManager mgr)
    {
        // The result maps each related data core to the set of object IDs to show in it. An empty
        // map ends the command.
        Dictionary<IDataCore, HashSet<int>> list = CrossReferenceCommand.GetTargetList(board);

        // 見つからなかったらとりあえず終了
        if (!list.Any())
        {
            return OperationResult.CONTINUE;
        }

        IDataCore? sch = null;

        //1つだったら選択画面はなし
        if(list.Count == 1)
        {
            // With a single candidate no dialog is shown, and that key is used.
            sch = list.Keys.First();
        }
        //2つ以上だったら、回路図の選択画面
        else
        {
            // With several candidates the user picks one. Any result other than true ends the
            // command before anything is selected or panned.
            var dialog = RenranoModule.UIDialog.CreateCrossProbeDialog(list.Keys);
            var isChecked = dialog.ShowDialog();
            if(isChecked == true)
            {
                sch = dialog.GetSelectedSch();
            }
            else
            {
                return OperationResult.CONTINUE;
            }
        }


        //選択回路図内オブジェクトが1つだったら
        if (list[sch!].Count == 1)
        {
            // This is the single-object path. The ID must exist either as an object key or among
            // AllPinIDs, otherwise nothing happens.
            int oneObjID = list[sch!].First();
            if (!sch!.DataManager.Objects.ContainsKey(oneObjID) && !sch!.DataManager.Objects.AllPinIDs.Contains(oneObjID)) return OperationResult.CONTINUE;
            // Selection is changed only when the target has nothing selected, so an existing
            // selection is kept. Select runs before SelectObject inside the lazy-selection and
            // multi-entry sections.
            if (!sch!.TempDataManager.SelectedObjects.Objects.Any())
            {
                using(sch!.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
                using(sch!.CreateSection_SheetMultiEntryCommand())
                {
                    sch!.CommandManager.Commands.Select.Exucecute();
                    sch!.CommandManager.Commands.SelectObject.Exucecute(oneObjID);
                }
            }
            // The view pans to the object itself through the board's parent window, with the mark
            // flag passed as false.
            PanInfomationProvider infoPanOneObj = new PanInfomationProvider(sch!, oneObjID, false);
            board.ParentWindow.Commands.Pan.Exucecute(infoPanOneObj.ProjectPath, infoPanOneObj.SheetPath, infoPanOneObj.TargetID, infoPanOneObj.IsVisibleMark);
            return OperationResult.CONTINUE;
        }

        //選択回路図内オブジェクトが複数だったら
        MaximalAreaBuilder builder = new MaximalAreaBuilder();
        // This is the multi-object path. It merges the areas of the listed IDs into one bounding
        // rectangle, skipping IDs found in neither Objects nor AllPinIDs.
        foreach (var id in list[sch!])
        {
            if (!sch!.DataManager.Objects.ContainsKey(id) && !sch!.DataManager.Objects.AllPinIDs.Contains(id)) continue;
            var data = sch!.DataManager.Objects[id];
            builder.AddArea(data.GetArea());
        }
        var rectArea = builder.Build();
        // If no area was collected, the command ends before any selection or pan.
        if (rectArea.IsEmpty) return OperationResult.CONTINUE;

        // As in the single path, selection happens only when nothing is already selected. It
        // passes every ID in the set, including any that were skipped for the area.
        if(!sch!.TempDataManager.SelectedObjects.Objects.Any())
        {
            using(sch!.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            using (sch!.CreateSection_SheetMultiEntryCommand())
            {
                sch!.CommandManager.Commands.Select.Exucecute();
                ((ISchematicCommandsExpansion)sch!.CommandManager.Commands).SelectObjects.Exucecute(list[sch!].ToArray());
            }
        }
        // The rectangle corners go in as (Left, Bottom) and (Right, Top). The provider's
        // TargetLocation start and end points become the four coordinates handed to Pan.
        PanInfomationProvider infoPanManyObj = new PanInfomationProvider(sch!, new PointL(rectArea.Left, rectArea.Bottom), new PointL(rectArea.Right, rectArea.Top), false);
        var startLocation = infoPanManyObj.TargetLocation.Start;
        var endLocation = infoPanManyObj.TargetLocation.End;
        board.ParentWindow.Commands.Pan.Exucecute(infoPanManyObj.ProjectPath, infoPanManyObj.SheetPath, startLocation.X, startLocation.Y, endLocation.X, endLocation.Y);
        return OperationResult.CONTINUE;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.CANT_ENTRY;
    }

    /// <summary>
    /// コマンド文
    /// </summary>
    /// <returns></returns>
    public override string ToString() => "CrossProbe";

    /// <summary>
    /// 実行可否
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 制限状態
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion

#region ======   部品表出力（テンプレート）   ======

/// <summary>
/// 部品表出力（テンプレート）
/// </summary>
internal sealed class ExportBomCommand2 : OperationCommand
{
    /// <summary>
    /// 引数なし
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form exports; any parameters make this a no-op returning
        // CONTINUE.
        if (anal.Parameters.Count == 0) return ExportBom(window, mgr);
        return OperationResult.CONTINUE;
    }

    /// <summary>
    /// 単位考慮有り
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This dispatches the CSiBom entry, the same name ToString returns for this
                // command.
                window.CommandManager.Commands.CSiBom.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// 部品表出力（テンプレート）
    /// </summary>
    /// <param name="board"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ExportBom(IPCBDataCore board, DetailCommandModeManager mgr)
    {
        // The option getter asks the user through a dialog, and a null option means nothing is
        // exported.
        var getter = new ExportTemplateBomListOptionGetter(board);
        var option = getter.GetOptionByDialog();

        if (option == null) return OperationResult.CONTINUE;

        // The export runs with the template BOM list for this board. It is the only path in these
        // commands that returns FINISH, and it does so only when Execute(true) reports success.
        var executeExport = new ExecuteExport(board, new ExportTemplateBomList(board), option);
        if (!executeExport.Execute(true)) return OperationResult.CONTINUE;

        return OperationResult.FINISH;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.CANT_ENTRY;
    }

    /// <summary>
    /// コマンド文
    /// </summary>
    /// <returns></returns>
    public override string ToString() => "CSiBom";

    /// <summary>
    /// 実行可否
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 制限状態
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion

#region ======   ランドカット   ======

/// <summary>
/// ランドカットコマンド
/// </summary>
internal sealed class CutPadCommand2 : OperationCommand
{
    /// <summary>
    /// 引数なし
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form cuts; any parameters make this a no-op returning CONTINUE.
        if (anal.Parameters.Count == 0) return CutPadFromSelection(window, mgr);
        return OperationResult.CONTINUE;
    }

    /// <summary>
    /// 単位考慮有り
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This re-issues the CutPad entry through the command manager; any other parameter
                // count returns false.
                window.CommandManager.Commands.CutPad.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// 作成
    /// </summary>
    /// <param name="board"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult CutPadFromSelection(IPCBDataCore board, DetailCommandModeManager mgr)
    {
        // Exactly one object must be selected; zero or two or more selections end the command at
        // once.
        int selectedCountMax = 1;
        int selectedCount = board.TempDataManager.SelectedIDs.Count;

        if(selectedCountMax != selectedCount) return OperationResult.CONTINUE;

        // The single selection must be a PadStack, otherwise nothing changes.
        PadStack? oldPadstack = (board.DataManager.Objects[board.TempDataManager.SelectedIDs.First()]) as PadStack;
        if (oldPadstack == null) return OperationResult.CONTINUE;

        // The mode switch to CUT_PAD happens before the pad lookup. The mode and the target ID are
        // therefore set even when no pad is found for highlighting.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CUT_PAD);
        int layerNo = board.Environment.CurrentLayer;
        string layerType = board.Environment.CurrentLayerType;
        // The pad is looked up for the current layer and layer type. If none is found, it is
        // looked up again on the same layer using the layer type read from the string table.
        var targetPad = oldPadstack.GetPad(layerNo, layerType);
        if (targetPad is null)
        {
            layerType = StringTable.GetString(35570);
            targetPad = oldPadstack.GetPad(layerNo, layerType);
        }
        if (targetPad is not null)
        {
            // Any existing color filter is replaced by a new multi filter holding one highlight
            // filter. The found pad is added to that filter and colored with the select layer's
            // color.
            board.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(board));
            (board.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>()!).AddFilter(targetPad);
            board.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>()!.SetColor(board.Environment.LayerSetting.SelectLayer!.Color);
        }

        // The padstack's ID is stored on the environment as the target, and the view is refreshed
        // afterward.
        board.Environment.CreatingVoidTargetID = oldPadstack.ID;

        //表示の更新
        board.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUE;
    }
    /// <summary>
    /// Entry is refused for the pad-cut command as well.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.CANT_ENTRY;
    }

    /// <summary>
    /// コマンド文
    /// </summary>
    /// <returns></returns>
    public override string ToString() => "CutPad";

    /// <summary>
    /// 実行可否
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // As with the other commands, the command is disabled while EqualsAny() is true for the
        // current mode.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 制限状態
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
#endregion
