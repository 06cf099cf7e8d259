/*
 * Copies parts objects from one IPartsIO store into another through the store's Import call, and
 * lets the user settle clashes one object at a time. Copy and CopyAll first run an import that
 * copies and ignores conflicts, then list any error rows in a message dialog. They then work
 * through a queue of conflicting keys, showing a ConflictObjectsDialog for each key and
 * re-importing it as an override, a renumbered copy or a revision. Every re-import is followed by
 * RemoveExcuduedAttributesFromDB; revisions also pass through GetNeedCleaningObjectKeys and
 * CleaningIOObject. Copy also keeps the destination SearchImpl's SearchObjects list matched to the
 * store, and CopyAll_v6_extra runs a single whole-store import with no conflict dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Directory = Renrano.UI.Dialog.PartsObjects.Directory;
using Library = Renrano.Data.Library;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Renrano.Type;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Dialog._PartsObjects
{
    /// <summary>
    /// Stateless holder of static helpers. Each method works only through its arguments and static
    /// Parts and PartsCcm2IO settings, so no call order between them is needed.
    /// </summary>
    public class QdbUtility
    {



        /// <summary>    代替え、コピー処理の共通部分を実行    </summary>
        /// <param name="copy_froms">複製元オブジェクト   </param>
        /// <param name="copy_to">複製先ディレクトリー   </param>
        public static bool Copy(IEnumerable<ObjectImpl> copy_froms, Directory copy_to, IPartsIO copy_froms_io = null)
        {
            // The result is true when the first import or any conflict re-import completed at
            // least one object, and also when the user cancels at a conflict dialog. Null or empty
            // input, a missing owner, a missing IO, a null first import result and any caught
            // exception all return false.
            var success = false;
            try
            {
                // Keyed by (ID, Version) so the ObjectKey pairs reported by the import can be
                // mapped back to the selected objects. Two selected objects with the same ID and
                // version collapse into one entry, and the last one wins.
                var copy_from_dict = new Dictionary<ObjectKey, ObjectImpl>();
                // Snapshot of the destination list taken before any import; the override handling
                // below uses it to find and remove the entry that was replaced.
                var copy_to_dict = new Dictionary<ObjectKey, ObjectImpl>();
                IPartsIO_ImportResult import_result = null;
                // Both helpers are built once, here, because the conflict dialog needs them for
                // every key and the connections they come from are disposed right after.
                DirectoryHelper dstHelper,srcHelper;
                //copytoが属すIO
                if (0 == copy_froms.CountOrZero() || copy_to == null) return false;
                // When no source IO is passed, it comes from the SearchImpl that owns the first
                // selected object, falling back to Parts.DefaultIO. Only that first object's owner
                // is looked at, so every selected object is read through that one IO.
                if (copy_froms_io == null)
                {
                    var owner = copy_froms.FirstOrDefault().GetParent<SearchImpl>(false);
                    if (owner == null) return false;
                    copy_froms_io = owner.GetCustomIO() ?? Parts.DefaultIO;
                    if (copy_froms_io == null) return false;
                }
                // The destination IO is resolved the same way, from the SearchImpl that owns the
                // target directory.
                var copy_to_owner = copy_to.GetParent<SearchImpl>(false);
                if (copy_to_owner == null) return false;
                var c2io = copy_to_owner.GetCustomIO() ?? Parts.DefaultIO;
                if (c2io == null) return false;


                // The destination gets a writable connection and the source a read-only one; each
                // is used only to build its helper.
                using (var parts = c2io.CreateSQLite())
                {
                    dstHelper = parts.CreateDirectoryHelper();
                }
                using (var parts_from = copy_froms_io.CreateReadonlySQLite())
                {
                    srcHelper = parts_from.CreateDirectoryHelper();
                }

                // OfType drops null entries, so a null object in the selection is skipped instead
                // of throwing.
                foreach (var obj in copy_froms.OfType<ObjectImpl>())
                {

                    copy_from_dict[new ObjectKey(obj.ID, obj.Version)] = obj;

                }
                foreach (var obj in copy_to_owner.SearchObjects.OfType<ObjectImpl>())
                {

                    copy_to_dict[new ObjectKey(obj.ID, obj.Version)] = obj;

                }


                // The first import runs inside its own progress navigator of 100 steps, which is
                // disposed before the error dialog appears.
                using (var inner_progress = ProgressNavigator.CreateNavigator())
                using (inner_progress.CreateSubNavigator(1.0, 100))
                {
                    // First pass: only the selected keys go into copy_to as the working directory,
                    // with copies_ignore_conflict. Keys the store reports in ConflictObjectIDs are
                    // left to the dialog loop below.
                    import_result = c2io.Import(
                          new IPartsIO_ImportArgs
                          {
                              io = copy_froms_io,
                              Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                              TargetObjectIDs = copy_from_dict.Keys,
                              IsAllObjectImport = false,
                              IsAllDirectoryImport = false,
                              ImportPWD = new ObjectKey(copy_to.ID)
                          }
                    );

                    // A null result ends the call with false, with no error list shown.
                    if (import_result == null) return false;

                    // The first key of each completed pair is the source key; it finds the
                    // original object, and that object is cloned into the destination list.
                    foreach (var idpair in import_result.CompleteObjectIDs.Type1s())
                    {
                        var src_obj = copy_from_dict.At(idpair);
                        if (src_obj != null)
                        {
                            // A clone is used so the source list keeps its own object. The clone
                            // gets a destination path, is unlocked, is re-parented, and is
                            // inserted at index 0 so new copies come first.
                            var dup = src_obj.Clone<ObjectImpl>();
                            if (dup != null)
                            {
                                // If the path yields no header, the clone keeps the source path
                                // and its lock state, but it is still added to the list.
                                var hdr = Parts.Header.Create(dup.Path);
                                if (hdr != null)
                                {
                                    dup.Path = hdr.TouchSpatialAndIOShadow(c2io).Path;
                                    dup.IsLocked = false;
                                }
                                dup.SetParent(copy_to_owner);
                                copy_to_owner.SearchObjects.Insert(0, dup);
                            }
                        }
                    }


                }

                // 変換でエラーになった物を表示
                if (import_result != null && !import_result.ErrorRows.IsEmpty())
                {
                    // One message per error row: type description, name and ID. Error rows that
                    // are not SearchResult.Object are skipped by OfType.
                    using (var msgListdlg = new MessageListDialog())
                    {
                        foreach (var row in import_result.ErrorRows.OfType<SearchResult.Object>())
                            msgListdlg.AddMessage(Renrano_.Message(LM.Message.S00700, row.Type.ToDescriptionString(), row.Name, row.ID));
                        msgListdlg.ShowDialog();
                    }
                }

                // import_result cannot be null here, because a null result already returned above.
                success |= 0 < import_result.CompleteObjectIDs.CountOrZero();

                // Conflicts are queued in the order the import reported them; each dialog consumes
                // one key, or all remaining keys when the user chooses to continue.
                var selectkeys = new Queue<ObjectKey>(import_result.ConflictObjectIDs);

                // With no conflicts, the result depends only on the first import.
                if(selectkeys.Count==0)
                {
                    return success;
                }

                // Steps are the conflict count plus one, and one step is taken at once. With 3
                // conflicts there are 4 steps: 1 now and 1 per dialog.
                using (var navi2 = ProgressNavigator.CreateNavigator())
                using (var inner_pro_nav = navi2.CreateSubNavigator(1.0, selectkeys.Count+1))
                {
                    inner_pro_nav.IncStep();


                    // A do-while is used because the queue is known to be non-empty on the first
                    // pass.
                    do
                    {
                        SearchResult.Object conflict_src = null;
                        SearchResult.Object conflict_dst = null;
                        IEnumerable<Pair<ObjectKey, ObjectKey>> confilict_piar = null;

                        var id =selectkeys.Dequeue();
             
                        // Both rows are read anew for each key, so changes made by earlier
                        // iterations of this loop are seen.
                        using (var src_sqlite = copy_froms_io.CreateReadonlySQLite())
                        using (var dst_sqlite = c2io.CreateSQLite())
                        {
                            conflict_dst = dst_sqlite.At(id) as SearchResult.Object;
                            conflict_src = src_sqlite.At(id) as SearchResult.Object;
                        }

                        // If either side's row is missing, the loop ends: the keys still queued
                        // get no dialog and the success gathered so far is returned.
                        if (conflict_src == null || conflict_dst == null)break;
                        
                        // The count passed includes the current key. With 2 keys still queued the
                        // dialog receives 3.
                        using (var arg_diag = ConflictObjectsDialog.Create(srcHelper, dstHelper,conflict_src, conflict_dst, copy_to.ID,selectkeys.Count+1))
                        {
                            arg_diag.ShowDialog();


                            //待機分を消す
                            var needKeys = new List<ObjectKey>() {  id };
                            // Continue applies this choice to the current key and every queued key
                            // in one import, and empties the queue so the do-while ends after this
                            // pass.
                            if (arg_diag.ViewModel.IsContinued)//同じ処理を続けますの場合残りすべてやる
                            {

                                needKeys.AddRange(selectkeys);
                                selectkeys.Clear();
                            }
                            // A sub-step is sized to this batch's key count, for example 1, or 1
                            // plus all keys left when continuing.
                            using (inner_pro_nav.IncStepCreateSubNavigator(needKeys.Count))
                            {
                                // Keys whose stored objects lose excluded attributes after the
                                // switch; the list stays empty on Skip or on a null import result.
                                var clean_item_keys = new List<ObjectKey>();
                                switch (arg_diag.ViewModel.Result)
                                {
                                    // Skip imports nothing; confilict_piar stays null, so neither
                                    // success nor the list changes.
                                    case "Skip":



                                        break;

                                    // Override writes the source object over the destination one;
                                    // cleanup uses the first key of each completed pair.
                                    case "Override":
                                        {
                                            var over_ret = c2io.Import(
                                                new IPartsIO_ImportArgs
                                                {
                                                    io = copy_froms_io,
                                                    Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                                                    TargetObjectIDs = needKeys,
                                                    IsAllObjectImport = false,
                                                    IsAllDirectoryImport = false,
                                                    ImportPWD = new ObjectKey(copy_to.ID)
                                                });
                                            if (over_ret == null)
                                            {
                                                break;
                                            }

                                            confilict_piar = over_ret.CompleteObjectIDs;
                                            clean_item_keys = over_ret.CompleteObjectIDs.Type1s().ToList();
                                            break;
                                        }
                                    // New imports with copies_and_renumber_with_conflicts; cleanup
                                    // still uses the first key of each pair.
                                    case "New":
                                        {
                                            var newer_ret = c2io.Import(
                                                    new IPartsIO_ImportArgs
                                                    {
                                                        io = copy_froms_io,
                                                        Ope = IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_conflicts,
                                                        TargetObjectIDs = needKeys,
                                                        IsAllObjectImport = false,
                                                        IsAllDirectoryImport = false,
                                                        ImportPWD = new ObjectKey(copy_to.ID)
                                                    }
                                                );
                                            if (newer_ret == null)
                                            {
                                                break;
                                            }
                                            confilict_piar = newer_ret.CompleteObjectIDs;
                                            clean_item_keys = newer_ret.CompleteObjectIDs.Type1s().ToList();
                                            break;
                                        }
                                    // Revision cleanup uses the second keys of the pairs (Type2s),
                                    // and those pairs are also checked against Ccm2IO for ID
                                    // blanking.
                                    case "Revision":
                                        {
                                            var revison_reet = c2io.Import(
                                                new IPartsIO_ImportArgs
                                                {
                                                    io = copy_froms_io,
                                                    Ope = IPartsIO_ImportArgs.ImportOpes.Revision,
                                                    TargetObjectIDs = needKeys,
                                                    IsAllObjectImport = false,
                                                    IsAllDirectoryImport = false,
                                                    ImportPWD = new ObjectKey(copy_to.ID)
                                                }
                                            );
                                            if (revison_reet == null)
                                            {
                                                break;
                                            }
                                            confilict_piar = revison_reet.CompleteObjectIDs;
                                            clean_item_keys = revison_reet.CompleteObjectIDs.Type2s().ToList();


                                            //CCMからリビジョンをした物をクリーニングする

                                            var need_clean =  GetNeedCleaningObjectKeys(confilict_piar);
                                                if (need_clean.Any())
                                            {
                                                CleaningIOObject(need_clean, c2io);

                                            }

                                            break;
                                        }
                                    // Cancel, or any result string not matched above, marks the
                                    // outer navigator cancelled and returns true at once, leaving
                                    // queued keys untouched.
                                    case "Cancel":
                                    default:
                                        {

                                            navi2.Cancelled = true;
                                            return true;
                                        }
                                }

                                // Runs after every non-cancel outcome; with an empty key list it
                                // loads nothing.
                                RemoveExcuduedAttributesFromDB(clean_item_keys, c2io);

                                // Any completed pair in this batch makes the whole call report
                                // success.
                                success |= confilict_piar != null && 0 < confilict_piar.Count();



                                if (confilict_piar != null && 0 < confilict_piar.Count())
                                {
                                    // One writable connection reads back every completed pair so
                                    // the in-memory list can mirror the store.
                                    using (var sqlite = c2io.CreateSQLite())
                                    {


                                        foreach (var pair_object_keys in confilict_piar.Tap())
                                        {
                                            //更新された時のみ
                                            var new_lib = sqlite.At(pair_object_keys.Type2 ?? pair_object_keys.Type1) as SearchResult.Object;
                                            // The row is looked up by the second key when present,
                                            // otherwise by the first; if that row is missing the
                                            // pair is skipped.
                                            if (new_lib != null)
                                            {
                                                // A fresh ObjectImpl is built from the stored row,
                                                // parented to the destination owner.
                                                var obj = new ObjectImpl(new_lib, copy_to_owner, null);

                                                // Only rows whose directory is the target directory
                                                // are inserted at the top of the list; other rows
                                                // still go through the key handling below.
                                                if (new_lib.DirectoryID == copy_to.ID)
                                                {
                                                    copy_to_owner.SearchObjects.Insert(0, obj);
                                                }


                                                // A non-null second key means the import made a new
                                                // key, and obj takes that key's ID.
                                                if (pair_object_keys.Type2 != null)
                                                {
                                                    //リビジョン
                                                    obj.ID = pair_object_keys.Type2.ID;
                                                }
                                                else
                                                {
                                                    //上書き
                                                    var src_obj = copy_to_dict.At(pair_object_keys.Type1);
                                                    // Without a second key, the entry that was
                                                    // overwritten is found in the pre-import snapshot
                                                    // and removed, so the list does not show both the
                                                    // old and the new object.
                                                    if (src_obj != null)
                                                    {
                                                        copy_to_owner.SearchObjects.Remove(src_obj);
                                                    }
                                                }


                                            }

                                        }
                                    }
                                }



                            }

                        }
                    } while (0 < selectkeys.Count);




                }

                // Reached when the queue is empty or a missing row broke the loop.
                return success;

            }
            catch (SQLiteException sqlex)
            {
                // Only a CantOpen SQLite error shows a message; other SQLite errors return false
                // with no message.
                if (sqlex.ResultCode == SQLiteErrorCode.CantOpen)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.S00056), MessageDialog_CaptionType.Error, MessageBoxButton.OK);
                }
            }
            catch (Exception ex)
            {
                // Any other exception is logged under the method name and shown to the user, and
                // false is returned.
                Logger.Default.Out(nameof(Copy), ex.ToString());
                ExceptionTool.Trap_ShowMessage(ex);
            }
            return false;
        }


        /// <summary>    代替え、コピー処理の共通部分を実行    </summary>
        /// <param name="src_io">複製元IO   </param>
        /// <param name="dst_io">複製先IO   </param>
        /// <param name="directory_id">複製先ディレクトリID   </param>
        public static bool CopyAll(IPartsIO src_io, IPartsIO dst_io, string directory_id, Renrano.Data.IO.Parts.Header.SubTypes[] subtypes = null)
        {
            // Same flow as Copy, but every object of src_io is imported into directory_id and no
            // in-memory list is updated. The catch returns success, so an exception after a
            // completed import still yields true.
            var success = false;
            try
            {
                // Helpers for the conflict dialog; unlike Copy, the source helper comes from a
                // writable connection.
                DirectoryHelper dstHelper,srcHelper;
                //copytoが属すIO
                if (src_io == null || dst_io == null) return false;

                // Each connection is used only to build its helper and is disposed at once.
                using (var parts = dst_io.CreateSQLite())
                {
                    dstHelper = parts.CreateDirectoryHelper();
                }
                using (var parts_from = src_io.CreateSQLite())
                {
                    srcHelper = parts_from.CreateDirectoryHelper();
                }




                IPartsIO_ImportResult import_result = null;

                using (var inner_progress = ProgressNavigator.CreateNavigator())
                using (inner_progress.CreateSubNavigator(1.0, 100))
                {
                    // All objects are imported with no key list, and subtypes is passed through
                    // (null by default). Only this first import gets subtypes; the conflict
                    // re-imports do not.
                    import_result = dst_io.Import(
                          new IPartsIO_ImportArgs
                          {
                              io = src_io,
                              Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                              subtypes = subtypes,
                              IsAllObjectImport = true,
                              IsAllDirectoryImport = false,
                              ImportPWD = new ObjectKey(directory_id)
                          }
                    );

                    // A null result returns false before any error list is shown.
                    if (import_result == null) return false;
                }

                // 変換でエラーになった物を表示
                if (import_result != null && !import_result.ErrorRows.IsEmpty())
                {
                    // Error rows are listed as in Copy, one line per SearchResult.Object row.
                    using (var msgListdlg = new MessageListDialog())
                    {
                        foreach (var row in import_result.ErrorRows.OfType<SearchResult.Object>())
                            msgListdlg.AddMessage(Renrano_.Message(LM.Message.S00700, row.Type.ToDescriptionString(), row.Name, row.ID));
                        msgListdlg.ShowDialog();
                    }
                }

                // import_result is non-null here, because a null result already returned.
                success  |= 0 < import_result.CompleteObjectIDs.CountOrZero();



                // Conflicting keys are queued in reported order for one dialog each.
                var selectkeys = new Queue<ObjectKey>(import_result.ConflictObjectIDs);

                if (selectkeys.Count == 0)
                {
                    return success;
                }


                // Steps are the conflict count plus one, with one taken at once, as in Copy.
                using (var navi2 = ProgressNavigator.CreateNavigator())
                using (var inner_pro_nav = navi2.CreateSubNavigator(1.0, selectkeys.Count + 1))
                {
                    inner_pro_nav.IncStep();
                    do
                    {
                        SearchResult.Object conflict_src = null;
                        SearchResult.Object conflict_dst = null;
                        IEnumerable<Pair<ObjectKey, ObjectKey>> confilict_pair = null;

                        var id = selectkeys.Dequeue();

                        // Source and destination rows are read anew for each key.
                        using (var src_sqlite = src_io.CreateReadonlySQLite())
                        using (var dst_sqlite = dst_io.CreateSQLite())
                        {
                            conflict_dst = dst_sqlite.At(id) as SearchResult.Object;
                            conflict_src = src_sqlite.At(id) as SearchResult.Object;
                        }

                        // A missing row on either side ends the loop and leaves the remaining keys
                        // unhandled.
                        if (conflict_src == null || conflict_dst == null) break;

                        // The count passed to the dialog includes the current key.
                        using (var arg_diag = ConflictObjectsDialog.Create(srcHelper, dstHelper, conflict_src, conflict_dst, directory_id,selectkeys.Count+1))
                        {
                            arg_diag.ShowDialog();

                            //待機分を消す
                            var needKeys = new List<ObjectKey>() { id };
                            // Continue folds every queued key into this batch and empties the
                            // queue.
                            if (arg_diag.ViewModel.IsContinued)//同じ処理を続けますの場合残りすべてやる
                            {

                                needKeys.AddRange(selectkeys);
                                selectkeys.Clear();
                            }
                            using (inner_pro_nav.IncStepCreateSubNavigator(needKeys.Count))
                            {


                                var clean_item_keys = new List<ObjectKey>();
                                // The same four choices as in Copy, imported into directory_id.
                                switch (arg_diag.ViewModel.Result)
                                {

                                    // Skip leaves confilict_pair null and changes nothing.
                                    case "Skip":

                                        break;

                                    // Override cleanup uses the first key of each completed pair.
                                    case "Override":
                                        {
                                            var over_ret = dst_io.Import(
                                                new IPartsIO_ImportArgs
                                                {
                                                    io = src_io,
                                                    Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                                                    TargetObjectIDs = needKeys,
                                                    IsAllObjectImport = false,
                                                    IsAllDirectoryImport = false,
                                                    ImportPWD = new ObjectKey(directory_id)
                                                }
                                                );
                                            if (over_ret == null)
                                            {
                                                break;
                                            }
                                            confilict_pair = over_ret.CompleteObjectIDs;
                                            clean_item_keys = over_ret.CompleteObjectIDs.Type1s().ToList();
                                            break;
                                        }
                                    // New renumbers clashing objects; cleanup uses the first keys.
                                    case "New":
                                        {
                                            var newer_ret = dst_io.Import(
                                                    new IPartsIO_ImportArgs
                                                    {
                                                        io = src_io,
                                                        Ope = IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_conflicts,
                                                        TargetObjectIDs = needKeys,
                                                        IsAllObjectImport = false,
                                                        IsAllDirectoryImport = false,
                                                        ImportPWD = new ObjectKey(directory_id)
                                                    }
                                                );
                                            if (newer_ret == null)
                                            {
                                                break;
                                            }
                                            confilict_pair = newer_ret.CompleteObjectIDs;
                                            clean_item_keys = newer_ret.CompleteObjectIDs.Type1s().ToList();
                                            break;
                                        }
                                    // Revision cleanup uses the second keys, and the IDs are
                                    // blanked for pairs whose source exists in Ccm2IO.
                                    case "Revision":
                                        {
                                            var revison_reet = dst_io.Import(
                                                new IPartsIO_ImportArgs
                                                {
                                                    io = src_io,
                                                    Ope = IPartsIO_ImportArgs.ImportOpes.Revision,
                                                    TargetObjectIDs = needKeys,
                                                    IsAllObjectImport = false,
                                                    IsAllDirectoryImport = false,
                                                    ImportPWD = new ObjectKey(directory_id)
                                                }
                                            );
                                            if (revison_reet == null)
                                            {
                                                break;
                                            }
                                            confilict_pair = revison_reet.CompleteObjectIDs;
                                            clean_item_keys = revison_reet.CompleteObjectIDs.Type2s().ToList();
                                            var need_clean = GetNeedCleaningObjectKeys(confilict_pair);

                                            if (need_clean.Any())
                                            {
                                                CleaningIOObject(need_clean, dst_io);

                                            }
                                            
                                            break;
                                        }
                                    // Cancel or any unknown result marks the navigator cancelled
                                    // and returns true.
                                    case "Cancel":
                                    default:
                                        {
                                            navi2.Cancelled = true;
                                            return true;
                                        }
                                }

                                // Runs after every non-cancel choice; an empty list does nothing.
                                RemoveExcuduedAttributesFromDB(clean_item_keys, dst_io);

                                // Any completed pair in a batch marks success.
                                success  |= confilict_pair != null && 0 < confilict_pair.Count();


                            }

                        }
                    } while (0 < selectkeys.Count);




                }

                // Unlike Copy, no SearchObjects list is touched, since only IOs and an ID are
                // known here.
                return success;
            }
            catch (Exception ex)
            {
                // The exception is logged under the method name and shown to the user.
                Logger.Default.Out(nameof(CopyAll), ex.ToString());
                ExceptionTool.Trap_ShowMessage(ex);
            }
            return success;

        }

        /// <summary>    外部ファイルからデータベースに変換    </summary>
        /// <param name="copy_from">>   </param>
        /// <param name="copy_to">>   </param>
        /// <param name="allow_override">上書き許可でどうか?じゃなければ更新   </param>
        public static bool CopyAll_v6_extra(IPartsIO copy_from, IPartsIO copy_to, bool allow_override)
        {
            // Returns true whenever the import finishes, even with a null result or error rows;
            // false only for a null argument or a caught exception.
            try
            {
                if (copy_from == null || copy_to == null) return false;
                IPartsIO_ImportResult result = null;



                using (var progress = ProgressNavigator.CreateNavigator())
                {
                    // allow_override picks overrides, otherwise copies_ignore_conflict; either
                    // way, conflicts get no dialog here.
                    var ope =
                        //圧縮の場合初期化
                        allow_override ? IPartsIO_ImportArgs.ImportOpes.overrides : IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict

                        ;
                    // A compressed destination is fully extracted before the import, under a 0.4
                    // sub-navigator; the import then runs under a 1.0 one.
                    if (copy_to is PartsExportCompressIO zip_io)
                    {
                        using (progress.CreateSubNavigator(0.4, 100))
                        {
                            zip_io.ExtractAll();
                        }
                    }
                    // Imports all objects and all directories with no working directory and no key
                    // list.
                    using (var sub_progress = progress.CreateSubNavigator(1.0, 100))
                        result = copy_to.Import(
                            new IPartsIO_ImportArgs
                            {
                                io = copy_from,
                                Ope = ope,
                                IsAllObjectImport = true,
                                IsAllDirectoryImport = true,
                            }
                        );

                }

                // A null result counts as success, with no error list shown.
                if (result == null) return true;

                // 変換でエラーになった物を表示
                if (!result.ErrorRows.IsEmpty())
                {
                    // Error rows are listed one per SearchResult.Object row, with type
                    // description, name and ID.
                    using (var msgListdlg = new MessageListDialog())
                    {
                        foreach (var row in result.ErrorRows.OfType<SearchResult.Object>())
                            msgListdlg.AddMessage(Renrano_.Message(LM.Message.S00700, row.Type.ToDescriptionString(), row.Name, row.ID));
                        msgListdlg.ShowDialog();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(nameof(CopyAll_v6_extra), ex.ToString());
                ExceptionTool.Trap_ShowMessage(ex);
            }
            return false;
        }




        #region リビジョン時の仕様によるつけられた値を後から参照するための保険処理

        /// <summary>
        /// Returns the second key of each pair whose first key exists in Ccm2IO. Example: pairs (A,
        /// A2) and (B, B2) where only A exists there give [A2]. When Parts.UseCcm2IO is false,
        /// ccm2io is null and the result is empty.
        /// </summary>
        public static IEnumerable<ObjectKey> GetNeedCleaningObjectKeys(
            IEnumerable<Pair<ObjectKey, ObjectKey>> pair_object_keys)
        {
            // Capacity is preset to the pair count, which enumerates the pairs once before the
            // loop below.
            var need_clean_keys =
                new List<ObjectKey>(pair_object_keys.Count());

            IPartsIO replace_ccm2io = null;
            // replace_ccm2io is null, so the Ccm2IO check happens only when Parts.UseCcm2IO is
            // set.
            var ccm2io =
                Parts.UseCcm2IO
                    ? Parts.Ccm2IO
                    : replace_ccm2io;
            if (ccm2io != null)
                foreach (var (src_id, new_id) in pair_object_keys)
                {
                    // Pairs whose source key is absent from Ccm2IO are left out.
                    if (false == ccm2io.Exists(src_id)) continue;
                    need_clean_keys.Add(new_id);
                }

            return need_clean_keys;
        }

        /// <summary>
        /// For each key, the object is loaded with force, and its UCR_ID and CCM_ID attribute
        /// values are blanked. When PartsCcm2IO.VisibleSecretAttribute is false, secret attributes
        /// lose the secret flag and their value is blanked too. Keys that load nothing are skipped.
        /// </summary>
        public static void CleaningIOObject(IEnumerable<ObjectKey> object_keys, IPartsIO io)
        {
            foreach (var id in object_keys)
            {
                var target = io.LoadObjectIncludingForce<Data.Library>(id);
                if (target == null) continue;

                // Tracks whether any attribute changed, so an untouched object is not saved.
                var has_change = false;
                foreach (var attr in target.Attributes)
                {
                    var is_clean = false;
                    // Attributes are matched by name against the enum member's ToString text.
                    if (attr.Name == DefinitionedAttribute.UCR_ID.ToString())
                    {
                        is_clean = true;
                    }
                    else if (attr.Name == DefinitionedAttribute.CCM_ID.ToString())
                    {
                        is_clean = true;
                    }

                    // Secret handling is independent of the ID checks, so a secret ID attribute
                    // gets both the flag cleared and its value blanked.
                    if (
                        (false == PartsCcm2IO.VisibleSecretAttribute)
                        &&
                        attr.IsSecret
                        )
                    {
                        attr.IsSecret = false;
                        is_clean = true;
                    }

                    if (is_clean)
                    {
                        // The attribute itself stays on the object; only its value becomes empty.
                        attr.Value = string.Empty;
                        has_change = true;
                    }
                }

                // Save runs only when at least one attribute was blanked or un-flagged.
                if (has_change)
                    target.Save();
            }
        }

        /// <summary>
        /// For each key, the object is loaded with force, and the attributes in
        /// ExcludedAttributesFromDB plus the revision attribute names derived from its current
        /// names are removed. Save runs when either removal reports a change; keys that load
        /// nothing are skipped.
        /// </summary>
        public static void RemoveExcuduedAttributesFromDB(IEnumerable<ObjectKey> object_keys, IPartsIO io)
        {
            // The keys are taken into an array once, so the caller's sequence is enumerated a
            // single time.
            var clean_item_keys = object_keys.ToArray();
            for (var i = 0; i < clean_item_keys.Length; ++i)
            {
                var tmp = clean_item_keys[i];
                var target = io.LoadObjectIncludingForce<Data.Library>(tmp);

                if (target != null)
                {

                    var has_change = false;
                    // RemoveAttributes returning true is taken as "something was removed" and
                    // marks the object for saving.
                    if (target.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB))
                    {
                        has_change = true;
                    }

                    // Revision names are worked out from the attributes left after the first
                    // removal, so excluded names are no longer among them.
                    if (target.RemoveAttributes(target.Attributes.Select(attr => attr.Name).GetRevisionAttributeName().ToArray()))
                    {
                        has_change = true;
                    }


                    if (has_change)
                        target.Save();
                }



            }
        }

        #endregion


    }

}
