/*
 * Shifts or copies the current selection by a relative offset. Execute dispatches on parameter
 * count. No parameters opens a dialog. Three are parsed as x, y and a repeat count and go to
 * ExecuteRelativeMove, which needs a selection and no pending temporary objects. A repeat count of
 * zero takes MoveMain, which moves the selection in place and selects the surviving objects again.
 * Any other count takes CopyMain, which clones the selection once per repetition at growing
 * offsets, fixes each batch through the temporary data manager and selects the IDs returned.
 * ExecuteAtUnitConsideration converts x and y from the sheet unit and re-enters through the
 * RelativeMove command.
 */
namespace Renrano.Command.Schematic.Operation
{
    using Renrano.Command.Schematic.CommandMode;
    using Renrano.Command.Schematic.DetailCommand;
    using Renrano.Data;
    using Renrano.Data.Memento;
    using Renrano.Interface.Manager;
    using Renrano.Type;
    using Renrano.Utility.Command;
    using Renrano.Utility.Const;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Identifier;
    using Renrano.Utility.Type;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class RelativeMoveCommand : OperationCommand
    {
        /// <summary>
        /// Moves the selected objects by (x, y), reconnects attached nets and rebuilds the
        /// selection from the IDs that still exist in DataManager.Objects after the move.
        /// </summary>
        private static void MoveMain(Interface.Manager.IDataCore window, long x, long y, DetailCommandModeManager mgr)
        {
            var moveIDs = new HashSet<int>();

            // The keys are copied to an array because the loop below removes entries from the same
            // selection it walks.
            var selectedKeys = window.TempDataManager.SelectedObjects.Keys.ToArray();

            foreach (var objid in selectedKeys)
            {
                if (window.TempDataManager.SelectedObjects.LabelIDs.Contains(objid))
                {
                    // 処理前からネットラベルであったものはTempDataに留まらせない
                    window.TempDataManager.SelectedObjects.Remove(objid);
                }
            }

            // IDs are captured before the move because TempDataManager.Clear below empties the
            // selection, and they are needed to select the objects again afterwards.
            foreach (var id in window.TempDataManager.SelectedObjects.Keys)
            {
                moveIDs.Add(id);
            }
            // The move runs after the label filtering above, so labels removed from the selection
            // are not passed to it as selected objects.
            window.CommandManager.Commands.MoveObject.Exucecute(-66, x, y);

            // Nets attached to the moved selection are reconnected while the selection still
            // exists, before the temporary data is cleared.
            MoveWireSyncCommand.GetInstance().ReconnectSelectedNets(window);

            window.TempDataManager.Clear();
            #region シーケンス記録
            // Each captured ID is selected again only if DataManager.Objects still contains it, so
            // objects that no longer exist after the move are skipped.
            foreach (var objid in moveIDs)
            {
                if (window.DataManager.Objects.ContainsKey(objid))
                {
                    window.CommandManager.Commands.SelectObject.Exucecute(objid);
                }
            }
            #endregion

            // Reconnection runs a second time, now against the rebuilt selection.
            MoveWireSyncCommand.GetInstance().ReconnectSelectedNets(window);
        }

        /// <summary>
        /// Builds repeatcount copies of the selection, the i-th shifted by (x*i, y*i), and fixes
        /// each batch into the document. Returns false as soon as the limit observer rejects the
        /// accumulated pin count, before any copy is inserted.
        /// </summary>
        private static bool CopyMain(
            Interface.Manager.IDataCore window,
            long x, long y,
            int repeatcount)
        {
            // Keys are copied first because the loop below removes selection entries while walking
            // them.
            var selectedItems = window.TempDataManager.SelectedObjects.Keys.ToArray();
            #region 限界チェックを行う為に、事前に張り付いたネットラベルをTempDataから消去する

            foreach (var id in selectedItems)
            {
                // IDs no longer found in the document are dropped from the selection and skip the
                // type checks below, which index DataManager.Objects directly.
                if (!window.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    window.TempDataManager.SelectedObjects.Remove(window.TempDataManager.SelectedObjects[id]);
                    continue;
                }

                #region 回路図とフレーム回路図のコピーが同時にできないようにする。disable

                // 実機の動作を見ると、それぞれの図面には所属せずに直にTempDataにデータが入っている。
                // その為、限界チェックの数に加算されてしまう。ので、回路図オンリーのコマンドのときは処理とめる
                if (window.CommandManager.EditType != EditType.Frame
                    && window.DataManager.Objects[id].ObjectType == ItemType.AttributeItem)
                    window.TempDataManager.SelectedObjects.Remove(window.DataManager.Objects[id]);
                if (window.CommandManager.EditType != EditType.Symbol
                    && window.DataManager.Objects[id].ObjectType == ItemType.PinItem)
                    window.TempDataManager.SelectedObjects.Remove(window.DataManager.Objects[id]);
                #endregion
            }

            #endregion

            #region 指定回数分Entityを作成する
            // Holds one list per repetition. Each list holds that pass's cloned entities and any
            // cloned library projects.
            var entitys = new List<List<Entity>>();
            var p = new PointL(x, y);
            var addPartsCount = 0;
            //TempDataに入ってるデータはコピーされる
            for (int i = 1; i <= repeatcount; i++)
            {
                // Reset on each repetition, so within one pass each library's project is cloned at
                // most once and shared by every symbol of that library.
                var gate2project = new Dictionary<Data.Library, ProjectHasLibrary>();
                var e = new List<Entity>();
                foreach (var id in window.TempDataManager.SelectedObjects.Keys)
                {
                    var entity = window.DataManager.Objects[id].Clone(true);
                    // Example: x = 100, y = 0, repeatcount = 3 places the copies at offsets 100,
                    // 200 and 300 along x.
                    entity.Move(x * i, y * i);
                    var sym = entity as Symbol;
                    if (sym != null)
                    {
                        var library = sym.ParentLibrary;
                        // A symbol without a parent library adds its own pin count toward the
                        // limit. A symbol with a library adds the library's pin count.
                        if (library == null)
                        {
                            addPartsCount += sym.InnerObjects.PinIDs.Count();
                        }
                        else
                        {
                            // When no project entry exists for the library, the symbol keeps its
                            // original library reference, but its pins are still counted at the
                            // end of this branch.
                            var project = window.ParentProject.GetProjectHasLibrary(library.InstanceID);
                            if (project != null)
                            {
                                if (gate2project.ContainsKey(library))
                                {
                                    var libraryhasgate = gate2project[library].Library.GetLibraryHasGate(sym);
                                    sym.SetParentLibrary(libraryhasgate);
                                }
                                else
                                {
                                    // The first symbol of a library in this pass clones the
                                    // project. The clone goes into the pass's list so it is
                                    // inserted together with the entities.
                                    var newproject = project.Clone(true);
                                    gate2project.Add(library, newproject);
                                    var libraryhasgate = newproject.Library.GetLibraryHasGate(sym);
                                    sym.SetParentLibrary(libraryhasgate);
                                    e.Add(newproject);
                                }
                            }
                            // addPartsCount is never reset, so the check below sees the running
                            // total over all repetitions and symbols so far.
                            addPartsCount += sym.ParentLibrary.GetPinCount();
                        }
                        // A true result aborts the whole copy. ExecuteRelativeMove then returns
                        // Argment without running Refresh.
                        if (window.ParentWindow.LimitObserver.FixTempObjectsCheck(window, addPartsCount, true))
                            return false;
                    }
                    if (i != repeatcount)
                    {
                        e.Add(entity);
                    }
                    else
                    {
                        e.Add(entity);
                    }
                }
                entitys.Add(e);
            }
            // TempDataにはキーで判定するindexListがある
            // TempDataをクリアしてしまうので上のforeachでは判定してはならない
            window.TempDataManager.Clear();
            // Net names left in the temporary objects are refreshed and buses optimized inside one
            // cached net point section, which is disposed before insertion starts.
            var netNameLogic = ((global::Renrano.Command.Schematic.NetNameLogic)window.NetNameLogic);
            using (netNameLogic.CreateSection_CachedNetPoints())
            {
                foreach (var netname in window.TempDataManager.Objects.NetNames)
                {
                    netNameLogic.RefreshNetNames(netname, false, true);
                }
                NetLogic.Instance.OptimizeBus(window);
            }

            #region TempDataに編集した結果を挿し込む
            // Each pass assigns a new list to ids, so after the loop it holds only the IDs
            // returned for the last repetition.
            var ids = new List<int>();
            // Each repetition is inserted and fixed on its own. Its entities and projects go into
            // TempData, then instance IDs and net names are reset. Connection points are
            // collected, the fix runs, connections are applied, and TempData is cleared for the
            // next pass.
            foreach (var es in entitys)
            {
                foreach (var e in es.OfType<AbstractData>())
                {
                    window.TempDataManager.Objects.Add(e);
                }

                foreach (var p1 in es.OfType<ProjectHasLibrary>())
                {
                    window.TempDataManager.ProjectHasLibraries.Add(p1);
                }

                ResetInstanceIDToTempObjectsCommand.Instance.Execute(window.TempDataManager);
                ((global::Renrano.Command.Schematic.NetNameLogic)window.NetNameLogic).ResetTempObjectsNetNames();
                // Connection points are gathered while the copies are still temporary objects,
                // before TempObjectFixCommand runs, and are applied after it.
                var netPin = PasteCommand.CollectConnectionPoints(window);

                IDManager.Instance.GetUniqueID();
                ids = TempObjectFixCommand.Instance().Execute(window);

                // Interpolation connection points from the document config are applied only when
                // both the config object and its list are non-null.
                if (window.DocConfig.MoveWireInterpolationDatas != null && window.DocConfig.MoveWireInterpolationDatas.ConnectionPoints != null)
                {
                    foreach (var innerNetPin in window.DocConfig.MoveWireInterpolationDatas.ConnectionPoints)
                    {
                        NetLogic.Instance.SetPointConnection(window, innerNetPin);
                    }
                }

                NetLogic.Instance.SetPointConnection(window, netPin);
                window.TempDataManager.Clear();
            }

            #endregion

            // A null result from the fix leaves the selection empty after the clears above.
            if (ids != null)
            {
                foreach (var id in ids)
                {
                    window.CommandManager.Commands.SelectObject.Exucecute(id);
                }
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Zero parameters opens the dialog. Three are converted to long x, long y and int repeat
        /// count. Any other count, or a failed conversion, yields Argment.
        /// </summary>
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return this.OpenRelativeMoveDialog(window, mgr);
                case 3:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y, out int repcount))
                        return OperationResult.Argment;

                    return this.ExecuteRelativeMove(window, x, y, repcount, mgr);
            }

            return OperationResult.Argment;
        }

        /// <summary>
        /// Same dispatch as Execute, but x and y are parsed as doubles in the sheet's current unit
        /// and converted with SomeUnit2Du before reaching the RelativeMove command. Returns false
        /// for other counts or a failed conversion.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.RelativeMove.Exucecute();
                    return true;
                case 3:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y, out int count))
                        return false;

                    window.CommandManager.Commands.RelativeMove.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), count);
                    return true;
            }
            return false;
        }

        public OperationResult OpenRelativeMoveDialog(Interface.Manager.IDataCore window, DetailCommandModeManager mgr)
        {
            Interface.RenranoModule.UIDialog.RelativeMoveDialog_DoOpen(window);
            return OperationResult.Argment;
        }

        public OperationResult ExecuteRelativeMove(
            Interface.Manager.IDataCore window, long x, long y, int repeatcount,
            DetailCommandModeManager mgr)
        {
            // Refuses when nothing is selected, or when temporary objects are already present.
            if (window.TempDataManager.SelectedObjects.Keys.Count == 0)
                return OperationResult.Argment;

            if (window.TempDataManager.Objects.Keys.Count() != 0)
                return OperationResult.Argment;

            // Both branches run inside the section from CreateSection_SheetMultiEntryCommand,
            // which is disposed even when CopyMain returns false.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // Zero means a plain move. Any other value goes to CopyMain, whose loop makes no
                // passes for a negative count, so the selection is cleared and nothing new is
                // selected.
                switch (repeatcount)
                {
                    case 0:
                        RelativeMoveCommand.MoveMain(window, x, y, mgr);
                        break;
                    default:
                        if (!RelativeMoveCommand.CopyMain(window, x, y, repeatcount))
                            return OperationResult.Argment;
                        break;
                }
            }

            window.CommandManager.Commands.Refresh.Exucecute();


            return OperationResult.Argment;
        }

        /// <summary>
        /// Three parameters report Void. Zero or any other count reports Nothing.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(Interface.Manager.IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return CommandEntryType.Nothing;

                case 3:
                    return CommandEntryType.Void;
            }
            return CommandEntryType.Nothing;
        }

        public override string ToString()
        {
            return $"RelMove";
        }

        public override bool IsEnable(Interface.Manager.IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}
