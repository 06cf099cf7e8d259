/*
 * Cycles which of several overlapping objects takes precedence, forward or backward, depending on
 * the current detail command mode. In the select mode it takes the first selected object found in
 * the candidate list and moves the selection to its neighbour in that list. It drops the old
 * selection, and for a stacked via its other members too, then selects the neighbour through a
 * command and refreshes. In the listed other modes it rotates the prioritised entry among the
 * highlight objects, then replays the last recorded mouse position so the highlight is redrawn.
 * The instance is created on the first GetInstance call and reused afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

internal sealed class HighlightCycler
{
    // single tone
    static HighlightCycler? _instance;
    private HighlightCycler() { }
    /// <summary>
    /// Returns the shared instance, creating it on the first call.
    /// </summary>
    public static HighlightCycler GetInstance()
    {
        if (_instance == null)
        {
            _instance = new HighlightCycler();
        }
        return _instance;
    }

    /// <summary>
    /// 重複オブジェクトの優先選択を前後に切り替える。
    /// </summary>
    public void CycleHighlightPriority(IPCBDataCore p, DetailCommandModeManager mgr, bool isReverse)
    {
        // ToBitType maps the current mode to the bit enum; a mode matching no case leaves the
        // method without any change.
        switch (mgr.CurrentType.ToBitType())
        {
            case PCBDetailCmdExecuteType.BitType.SELECT:
                {
                    var currentData = p.TempDataManager;
                    // With nothing selected there is nothing to shift, so the select case ends
                    // without effect.
                    if (currentData.SelectedObjects.Objects.Count > 0)
                    {
                        //選択されているアイテムを操作
                        List<int> tmp = currentData.SelectedObjects.Keys.ToList();
                        foreach (int currentSelectedID in tmp)
                        {
                            bool found = false;
                            // Looks for the selected ID in the candidate list; a selected object
                            // absent from the candidates is passed over and the next selected ID
                            // is tried.
                            for (int i = 0; i < currentData.CandidateObjects.Count; i++)
                            {
                                AbstractData item = currentData.CandidateObjects[i];
                                if (item.ID == currentSelectedID)
                                {
                                    AbstractData shiftItem;
                                    if (isReverse)
                                    {
                                        // Backward wraps from the first candidate to the last:
                                        // with 3 candidates and i = 0 the target is index 2.
                                        if (i - 1 < 0) shiftItem = currentData.CandidateObjects[currentData.CandidateObjects.Count - 1];
                                        else shiftItem = currentData.CandidateObjects[i - 1];
                                    }
                                    else
                                    {
                                        // Forward wraps through the modulo: with 3 candidates and
                                        // i = 2, (2 + 1) % 3 = 0 picks the first.
                                        shiftItem = currentData.CandidateObjects[(i + 1) % currentData.CandidateObjects.Count];
                                    }

                                    // Collects the vias stacked with the matched item; a count
                                    // above one means the item shares its stack with other vias.
                                    var viaStack = p.StackViaMap.GetStackVia(p.DataManager.Objects.ViaStacks, item as ViaStack);
                                    //同一スタックビアにShift先が入っている場合は、選択解除を行わない。
                                    // -- あわせて同一スタックビアを全ての選択を解除する --

                                    if (viaStack.Count() > 1)
                                    {
                                        // If the target is another via of the same stack, the
                                        // selection is left as is and the search moves on to the
                                        // next candidate index.
                                        if (shiftItem is ViaStack stackVia && viaStack.Contains(stackVia)) continue;
                                        else
                                        {
                                            // 一旦解除してから選択する。
                                            foreach (var via in viaStack)
                                            {
                                                // The matched item itself is skipped here because it
                                                // is removed just below in every case.
                                                if (via != item)
                                                {
                                                    currentData.SelectedObjects.Remove(via);
                                                }
                                            }
                                        }
                                    }
                                    currentData.SelectedObjects.Remove(item);

                                    // The select command runs inside a section opened on
                                    // _disableRefreshState, and the explicit Refresh follows only
                                    // after that section is disposed.
                                    using (p._disableRefreshState.CreateSection_Change(true))
                                    {
                                        // Rats and error marks have their own select commands;
                                        // every other item type is selected by ID through
                                        // SelectObjects.
                                        switch (shiftItem.ItemTypeBit)
                                        {
                                            case PCBItemType.BitType.Rat:
                                                p.CommandManager.Commands.SelectRat.Exucecute(shiftItem.ID);
                                                break;
                                            case PCBItemType.BitType.ERROR_MARK://-----#509エラーマークの直接選択追加-----
                                                p.CommandManager.Commands.SelectErrorMark.Exucecute(shiftItem.ID);
                                                break;
                                            default:
                                                p.CommandManager.Commands.SelectObjects.Exucecute(new int[] { shiftItem.ID });
                                                break;
                                        }
                                    }
                                    p.CommandManager.Commands.Refresh.Exucecute();
                                    found = true;
                                    break;
                                }
                            }
                            // Only the first selected ID that matches a candidate is shifted; the
                            // method returns right after it.
                            if (found)
                                return;//選択対象が見つかった場合は終了
                        }
                    }
                    break;
                }
            case (PCBDetailCmdExecuteType.BitType)19:
            case (PCBDetailCmdExecuteType.BitType)38:
            case (PCBDetailCmdExecuteType.BitType)39:
            case (PCBDetailCmdExecuteType.BitType)41:
            case (PCBDetailCmdExecuteType.BitType)46:
            case (PCBDetailCmdExecuteType.BitType)49:
            case (PCBDetailCmdExecuteType.BitType)50:
            case (PCBDetailCmdExecuteType.BitType)51:
            case (PCBDetailCmdExecuteType.BitType)52:
            case (PCBDetailCmdExecuteType.BitType)53:
            case (PCBDetailCmdExecuteType.BitType)61:
            case (PCBDetailCmdExecuteType.BitType)84:
            case (PCBDetailCmdExecuteType.BitType)86:
            case (PCBDetailCmdExecuteType.BitType)87:
            case (PCBDetailCmdExecuteType.BitType)88:
            case (PCBDetailCmdExecuteType.BitType)89:
            case (PCBDetailCmdExecuteType.BitType)90:
            case (PCBDetailCmdExecuteType.BitType)91:
            case (PCBDetailCmdExecuteType.BitType)92:
            case (PCBDetailCmdExecuteType.BitType)93:
            case (PCBDetailCmdExecuteType.BitType)99:
            case (PCBDetailCmdExecuteType.BitType)100:
            case (PCBDetailCmdExecuteType.BitType)102:
            case (PCBDetailCmdExecuteType.BitType)103:
            case (PCBDetailCmdExecuteType.BitType)109:
                {
                    // With fewer than two highlight objects there is nothing to cycle to, so
                    // nothing happens.
                    if (p.Environment.TempEnv.HighlightObjects.Count >= 2)
                    {
                        //重複オブジェクトが見えていて、重複オブジェクトを表示している場合
                        int currentPriotityIndex = p.Environment.TempEnv.HighlightObjects.IndexOf(p.Environment.TempEnv.PrioritisedHighlightdObject);
                        // IndexOf gives -1 when the prioritised object is null or no longer among
                        // the highlights.
                        if (currentPriotityIndex != -1)
                        {
                            int nextIndex = 0;
                            if (isReverse)
                            {
                                // GetLoopDec and GetLoopInc derive the neighbouring index from the
                                // current index and the list count.
                                nextIndex = currentPriotityIndex.GetLoopDec(p.Environment.TempEnv.HighlightObjects.Count);
                            }
                            else
                            {
                                nextIndex = currentPriotityIndex.GetLoopInc(p.Environment.TempEnv.HighlightObjects.Count);
                            }
                            p.Environment.TempEnv.PrioritisedHighlightdObject = p.Environment.TempEnv.HighlightObjects[nextIndex];
                        }
                        else
                        {
                            // Without a valid current priority, the second highlight at index 1
                            // becomes prioritised; the count check above guarantees that it
                            // exists.
                            p.Environment.TempEnv.PrioritisedHighlightdObject = p.Environment.TempEnv.HighlightObjects[1];
                        }

                        // ハイライト位置を再描画するために、
                        // 疑似的にマウスを動かしている
                        p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);
                    }
                    break;
                }
        }
    }
}
