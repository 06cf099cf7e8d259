/*
 * Turns the selected lines and arcs into routes. Execute runs the conversion only when there are
 * no parameters, while ExecuteAtUnitConsideration fires the ReplaceSelectedShapeToRoute command
 * instead. ConvertSelectedToRoutes first builds every route in memory. It then fixes the routes
 * one by one under a wait cursor and a progress navigator, optionally deletes the source shapes,
 * and reselects the selected objects that were not converted. The selected IDs are copied before
 * the selection is cleared, and that copy is what makes the last step possible.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.CSharp;
using Renrano.Command.PCB.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Renrano.Type;
using Renrano.Utility.Type;
using Arc = Renrano.Data.PCB.Arc;
using Line = Renrano.Data.PCB.Line;

namespace Renrano.Command.PCB.DetailCommand
{
    internal sealed class ConvertLinesAndArcsToRoutesCommand : OperationCommand
    {
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Any parameter makes the command cancel without touching the selection.
            if (anal.Parameters.Count == 0)
            {
                return (this.ConvertSelectedToRoutes(window, mgr));
            }
            return OperationResult.Cancel;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.ReplaceSelectedShapeToRoute.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult ConvertSelectedToRoutes(IPCBDataCore p, DetailCommandModeManager x)
        {
            // Only lines and arcs can be converted, so a selection without either ends here before
            // any dialog is shown.
            if (p.TempDataManager.SelectedObjects.LineIDs.IsEmpty() && p.TempDataManager.SelectedObjects.ArcIDs.IsEmpty())
            {
                return OperationResult.Cancel;    
            }
            using (p.CreateSection_SheetMultiEntryCommand())
            {
                // Copied now because the selection is cleared further down, and these IDs are
                // later compared with the converted ones.
                int[] ids = p.TempDataManager.SelectedIDs.ToArray();
                HashSet<int> createdX = new HashSet<int>();
                List<AbstractData> newRoutes = new List<AbstractData>();
                bool flag = true;
                
                // The Yes/No answer only decides whether the original lines and arcs are deleted
                // after conversion; routes are created either way.
                if (MessageBoxResult.Yes== RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource((LanguageMessages.Message)404), MessageDialog_CaptionType.Question, System.Windows.MessageBoxButton.YesNo))
                    flag = true;
                else
                    flag = false;
                
                // Obtained once before the loop, so every route made in this call is built with
                // the same value.
                string dummy_ex = OptimizeDummyNetCommand.GetNewDummyNet(p);
                foreach (AbstractData item in p.TempDataManager.SelectedObjects.Objects)
                {
                    // Objects of any other kind fall through the switch, stay out of createdX and
                    // are reselected at the end.
                    switch ((PCBItemType.BitType)item.ItemType.ToBitType())
                    {
                        case PCBItemType.BitType.Line:
                            Route convert = ((Line)item).ToRoute(dummy_ex);
                            newRoutes.Add(convert);
                            createdX.Add(item.ID);
                            break;

                        case PCBItemType.BitType.Arc:
                            // An arc's ToArcRoute result is added element by element, so one arc
                            // can queue several route objects while its ID is recorded only once.
                            newRoutes.AddRange((System.Collections.Generic.IEnumerable<AbstractData>)((Arc)item).ToArcRoute(dummy_ex));
                            createdX.Add(item.ID);
                            break;
                    }
                }
                using (p.ActiveDocument.CreateSection_ChangeMouseCursor(Cursors.Wait))
                {
                    using (var navi = ProgressNavigator.CreateNavigator(null))
                    {
                        // The sub-navigator splits a span of 1.0 into one step per queued route,
                        // so four routes advance the progress by a quarter each.
                        using (var ss = navi.CreateSubNavigator(1.0, newRoutes.Count()))
                        {
                            foreach(var route in newRoutes)
                            {
                                using (ss.IncStepCreateSubNavigator())
                                    FixTempObjectsCommand.Instance.FixObject(p, -1, route);
                            }
                        }
                    }
                }

                // Cleared before deletion and reselection, so afterwards the selection holds only
                // unconverted objects.
                p.TempDataManager.SelectedObjects.Clear();
                if (createdX.Any() && flag)
                {
                    //linetoRoute時にLineを削除をする。
                    p.CommandManager.Commands.DeleteObjects.Exucecute(true, createdX.ToArray()); 
                }
                int[] idssss = ids.Except(createdX).ToArray();
                if (idssss.Any())
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource((LanguageMessages.Message)619), MessageDialog_CaptionType.Information);


                    foreach (int id in idssss)
                        p.CommandManager.Commands.SelectObjects.Exucecute(id);
                }
            }

            // Refresh runs on every path that gets past the empty-selection check, after the
            // multi-entry section has closed.
            p.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Cancel;
        }


        /// <summary>
        /// Entry is returned for any parameter count.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return CommandEntryType.Entry;
                default:
                    return CommandEntryType.Entry;
            }
        }

        public override string ToString()
        {
            return StringTable.GetString(64913);
        }

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
