/*
 * Commits pasted objects to the board when the user clicks in paste mode. It first records, by ID,
 * the net name of each temporary object, or of its inner pad stacks if it has any. In simple paste
 * mode it moves the stored paste list to the click point and replays the pending mirror and rotate
 * steps. It then fixes each object with progress reporting, clears the temporary data and switches
 * to the select command. Otherwise a void conflict or an online DRC hit stops with only a refresh.
 * If neither occurs, the temporary objects are fixed inside net-merge and cache sections, and the
 * recorded net names are written back for PCB and Panel edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Command.PCB.DetailCommand.DummyNet;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 貼り付けコマンドです。
/// </summary>
internal sealed class PasteCommand2 : PressModeBase
{
    /// <summary>
    /// Single shared instance, created lazily by GetInstance; the constructor is private, so
    /// GetInstance is the only way to obtain the command.
    /// </summary>
    private static PasteCommand2 _instance = null;
    private PasteCommand2()
    {
    }
    /// <summary>
    /// インスタンスを返却します。
    /// </summary>
    /// <returns></returns>
    public static PasteCommand2 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new PasteCommand2();
        }
        return _instance;
    }

    /// <summary>
    /// コマンド種別
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.PASTE;
        }
    }

    /// <summary>
    /// Expands a temporary object into the objects whose net names are recorded. If it has shared
    /// inner pad stacks, only those pad stacks are returned and the object itself is left out. If
    /// it has no inner objects, or an empty pad stack list, it returns the object alone.
    /// </summary>
    private IEnumerable<AbstractData> GetObjectAll(AbstractData targetData)
    {
        if (targetData.SharedInnerObjects == null)
            return new List<AbstractData> { targetData };      //貼り付けたオブジェクトのみ返します。

        if (targetData.SharedInnerObjects.PadStacks.Any())
            return targetData.SharedInnerObjects.PadStacks;

        return new List<AbstractData> { targetData };      //貼り付けたオブジェクトのみ返します。
    }

    /// <summary>
    /// オーバーライド
    /// </summary>
    /// <param name="p"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        // ネットを保持しておく
        Dictionary<int, string> retainNet = new Dictionary<int, string>();
        // Net names are recorded before anything is fixed so they can be written back afterwards.
        // Objects whose net name fails IsPresent are skipped. If the same ID appears twice, the
        // later name overwrites the earlier one.
        foreach (var data in p.TempDataManager.Objects.Objects.SelectMany(GetObjectAll).Where(q => q.SharedNetName.IsPresent()))
        {
            retainNet[data.ID] = data.SharedNetName;
        }

        // Simple paste mode places SimplePastingObjects, not the temporary object collection. It
        // returns early, so the void check, DRC and net write-back below never run for it.
        if (p.Environment.TempEnv.SimpleDrawingPasteMode)      //簡易貼り付けモードの場合は、簡易版で張り付ける。
        {
            // ペースト先へ配置
            using (p.ActiveDocument.CreateSection_ChangeMouseCursor(System.Windows.Input.Cursors.Wait))
            using (var navigater = ProgressNavigator.CreateNavigator())
            using (p.CreateSection_SheetMultiEntryCommand())
            using (var subNavigator = navigater.CreateSubNavigator(1, p.TempDataManager.Objects.Keys.Count()))
            {
                navigater.Navigate = Renrano_.Message((LanguageMessages.Message)915);
                var lst = p.Environment.TempEnv.SimplePastingObjects;
                MirrorAngleType MirrorAngleMode = p.Environment.TempEnv.SimpleDrawingPasteModeRotating;
                // The click is converted from screen to logic coordinates. Every object is moved
                // to that point, and the same point is the pivot for each mirror and rotate step
                // that follows.
                var logicPoint = p.GetLogicPoint(new System.Drawing.Point(x, y));
                foreach (var item in lst)    //貼り付けるように選択したオブジェクトは一個でも回転や反転貼り付けできるように簡易にしています。
                    item.Move(logicPoint.X, logicPoint.Y);

                MirrorAngleType_.MirrorAngleAction ret;
                bool isEnd;
                // GetNextDo names one step for the current mode, and ToMirror or ToRotate then
                // advances the mode. The loop repeats until End or any unlisted action is
                // returned, so a mode that needs both a mirror and a rotation gets both.
                do
                {
                    ret = MirrorAngleType_.GetNextDo(MirrorAngleMode);
                    isEnd = false;

                    switch (ret)
                    {
                        case MirrorAngleType_.MirrorAngleAction.Mirror:
                            foreach (var item in lst)
                                item.Mirror(logicPoint, false, false);

                            MirrorAngleMode = MirrorAngleType_.ToMirror(MirrorAngleMode);
                            break;
                        // Each rotate step turns every object by the same fixed amount about the
                        // click point, then moves the mode on by one rotation.
                        case MirrorAngleType_.MirrorAngleAction.Rotate:
                            foreach (var item in lst)
                                item.Rotate(logicPoint, 270000000000L, false);

                            MirrorAngleMode = MirrorAngleType_.ToRotate(MirrorAngleMode);
                            break;
                        case MirrorAngleType_.MirrorAngleAction.End:
                        default:
                            isEnd = true;
                            break;
                    }
                } while (!isEnd);

                // Objects are fixed one at a time, and each one is one step of the sub-navigator
                // sized from the temporary key count.
                foreach (var target in lst)
                {
                    using (subNavigator.IncStepCreateSubNavigator(1))
                    {
                        FixTempObjectsCommand.Instance.FixObject(p, -1, target, false, false);
                    }
                }
                // The temporary data is cleared only after every object in the list has been
                // fixed.
                p.TempDataManager.Clear(true);
            }
            // Running the select command leaves paste mode. This path returns NONE rather than
            // SUCCESS.
            p.CommandManager.Commands.Select.Exucecute();        //ペーストコマンドから呼ばれているため
            return OperationResult.NONE;
        }

        // On a conflict with temporary voids nothing is fixed: the temporary objects stay as they
        // are and only the view is refreshed.
        if (RectangleCutoutCommand2.ConflictsWithTempVoids(p))
        {
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.NONE;
        }

        // Fixing and the follow-up steps all run inside these nested sections. An early return
        // from the DRC check disposes them in reverse order.
        using (Section.CreateSectionOldNetMerge(p))
        using (Section.CreateSectionConnectioInfoWhenPlace(p, null))
        {
            using (Section.CreateSectionNetMergeCache(p))
            using (ClearanceCache.EnterCacheScope())
            {
                //オンラインDRC
                if (new OnlineDRC(p).Check())
                {
                    // A DRC hit returns before FixTempObjectsCommand runs, so the temporary
                    // objects are left unplaced.
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.NONE;
                }

                using (p.CreateSection_SheetMultiEntryCommand())
                {
                    FixTempObjectsCommand.Instance.Execute(p);
                }

                // AddNoneExistLayer returns how many layers it added to the layer setting. The
                // layer panel is notified only when that count is above zero.
                if (p.TempDataManager.Objects.AddNoneExistLayer(p.Environment.LayerSetting) > 0)
                {
                    UIDialog.PCBLayerSettingPanel_OnNotifyLayerEditedEvent();
                }

                // These three steps still operate on the temporary data after the fix: rats are
                // prepared for the paste, instance IDs are reset, and unique references are set
                // for the preview.
                UpdateRatsCommand.Instance.ReadyUpdateRatsForPaste(p);

                ResetInstanceIDCommand.Instance.Execute(p.TempDataManager);

                //ユニーク参照設定
                SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(p);
            }
        }

        // ネットが違った時保持する
        if (p.EditType.EqualsAny(EditType.PCB, EditType.Panel))
        {
            // Only IDs still found among the temporary objects get their recorded net name back.
            // Recorded IDs that are no longer present are ignored.
            foreach (var addedNet in retainNet)
            {
                if (p.TempDataManager.Objects.AllObjectsContainsKey(addedNet.Key))
                    p.TempDataManager.Objects[addedNet.Key].SharedNetName = addedNet.Value;
            }
        }

        p.CommandManager.Commands.Refresh.Exucecute();

        // Only this full path returns SUCCESS; every early exit above returns NONE.
        return OperationResult.SUCCESS;
    }
}
