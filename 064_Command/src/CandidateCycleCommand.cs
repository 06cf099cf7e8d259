/*
 * Moves a single selection to the next or previous entry in the temporary candidate ID list,
 * wrapping around at both ends. It does nothing unless the creating mode is not NOMAL, the detail
 * command mode is SELECTED and exactly one object is selected. It walks the candidates to find the
 * one already selected, either as a data object or as a connection line. On a match it clears the
 * temporary data and the selection, selects the neighbour and refreshes the view once. For a
 * connection line, every line sharing the neighbour's connected group name in the current document
 * is selected.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System.Linq;

internal sealed class CandidateCycleCommand
{
    static CandidateCycleCommand mInstance = null;
    private CandidateCycleCommand() { }
    public static CandidateCycleCommand GetInstance()
    {
        if (mInstance == null)
            mInstance = new CandidateCycleCommand();

        return mInstance;
    }
    public void CycleCandidateSelection(IDataCore window, DetailCommandModeManager manager, bool reverse)
    {
        GCs.RunGC();
        var editType = window.DocConfig.CreatingMode;
        if (editType.Equals(Renrano.Data.CreatingMode.NOMAL)) return;
        if (!manager.CurrentType.Equals(DetailCmdExecuteType.SELECTED)) return;
        // Exactly one selected object is required, so the first key below is the only key and
        // identifies the current candidate.
        if (!window.TempDataManager.SelectedObjects.Objects.Count.Equals(1)) return;

        var selectedID = window.TempDataManager.SelectedObjects.Keys.First();
        // The index i is the selected object's position in the candidate list, and the neighbour
        // is found relative to it; if no candidate matches, the loop ends and nothing changes.
        for (int i = 0; i < window.TempDataManager.CandidateIDs.Count; i++)
        {
            if (window.DataManager.AllObjectsContainsKey(window.TempDataManager.CandidateIDs[i]))
            {
                var candidateObj = window.DataManager.AllObjectsGetObject(window.TempDataManager.CandidateIDs[i]);

                if (candidateObj.ID == selectedID)
                {
                    if (candidateObj.ObjectType.Equals(ItemType.SymbolItem) && (candidateObj as Symbol).ParentLibrary != null)
                        candidateObj = (candidateObj as Symbol).ParentLibrary;

                    int candidateTargetID = 0;
                    if (reverse)
                    {
                        // Going backward from the first entry wraps to the last: with three
                        // candidates and i = 0, index 2 is chosen.
                        if (i - 1 < 0)
                        {
                            candidateTargetID = window.TempDataManager.CandidateIDs[window.TempDataManager.CandidateIDs.Count - 1];
                        }
                        else
                        {
                            candidateTargetID = window.TempDataManager.CandidateIDs[i - 1];
                        }
                    }
                    else
                    {
                        // Going forward uses modulo so the last entry wraps to the first: with
                        // three candidates and i = 2, (2 + 1) % 3 gives index 0.
                        candidateTargetID = window.TempDataManager.CandidateIDs[((i + 1) % window.TempDataManager.CandidateIDs.Count)];
                    }

                    // The target ID is read before anything is cleared, so the choice does not
                    // depend on what Clear leaves behind; clearing first leaves the neighbour as
                    // the only selection.
                    window.TempDataManager.Clear();
                    window.TempDataManager.SelectedObjects.Clear();

                    //同じライブラリ
                    SelectObjectCommand.GetInstance().Execute(window, candidateTargetID, false);
                    ViewRefreshCommand.GetInstance().Execute(window);
                    return;
                }
            }

            // This is reached only when the candidate did not match as the selected data object;
            // null-conditionals make a missing project or line manager skip the check.
            if (window.ParentProject?.ConnectionLineManager?.IsContainsConnectionLine(window.TempDataManager.CandidateIDs[i]) == true)
            {
                var candidateConnectionLineObj = window.ParentProject.ConnectionLineManager.GetDrawingConnectionLine(window.TempDataManager.CandidateIDs[i]);
                // A connection line that is not part of the current selection is passed over, and
                // the loop moves on to the next candidate.
                if (!window.TempDataManager.SelectedObjects.Keys.Contains(candidateConnectionLineObj.ID)) continue;

                // The current document path limits the group lookup below to lines drawn in this
                // document.
                var connectionLineDwgPath = window.DocumentPath;

                int candidateTargetConnectionLine = 0;
                if (reverse)
                {
                    if (i - 1 < 0)
                    {
                        candidateTargetConnectionLine = window.TempDataManager.CandidateIDs[window.TempDataManager.CandidateIDs.Count - 1];
                    }
                    else
                    {
                        candidateTargetConnectionLine = window.TempDataManager.CandidateIDs[i - 1];
                    }
                }
                else
                {
                    // This uses the same wrap rule as for data objects: the last index steps to 0
                    // going forward, and index 0 steps to the last going backward.
                    candidateTargetConnectionLine = window.TempDataManager.CandidateIDs[((i + 1) % window.TempDataManager.CandidateIDs.Count)];
                }

                window.TempDataManager.Clear();
                window.TempDataManager.SelectedObjects.Clear();

                //接続線の場合
                var nextConnectionLine = window.ParentProject.ConnectionLineManager.GetDrawingConnectionLine(candidateTargetConnectionLine);
                // The group is turned into an array before selecting, so selecting its members
                // cannot change the sequence being walked.
                var conLines = window.ParentProject.ConnectionLineManager.GetDrawingConnectionLines(connectionLineDwgPath, nextConnectionLine.ConnectedGroupName).ToArray();

                foreach (var cl in conLines)
                {
                    SelectObjectCommand.GetInstance().Execute(window, cl.ID, false);
                }
                ViewRefreshCommand.GetInstance().Execute(window);
                return;
            }
        }
    }
}
