/*
 * Extracts a chosen set of objects into a newly created compressed parts container, writes it to
 * output_path and, unless silent, shows a result list dialog. A slash-separated option is split
 * into four fields, and the second field picks one import route. Each route gathers source keys
 * through _extract and copies the non-share keys from the required stores into the container.
 * Every object in the container is then read back into a shared ExtractState. Excluded attributes
 * are stripped, and the file is saved only when something arrived. The dialog reports each
 * source's outcome plus the share keys that were left out, and the return value reflects whether
 * anything was extracted or a confirmation was declined.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using MessageCaptionType = Renrano.Type.MessageCaptionType;
using ObjectKey = Renrano.Data.IO.SQLite.ObjectKey;
using Ops = Renrano.Data.IO.SQLite.Ops;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        /// <summary>
        /// インスタンスを抽出する処理をまとめた関数
        /// </summary>
        /// <param name="option">を使用する処理であるかどうかをパターン形式で記述する</param>
        /// <param name="output_path"></param>
        /// <param name="is_silent"></param>
        private bool? _extract_all_instance_objects_to_master_objects(string option, string output_path, bool is_silent = false)
        {
            // A null option is treated as an empty string. For example, "A/B/C" yields
            // partsio_type "A", flag_debug "B" and flag_last "C", and rest_of_option is read
            // through At at index 3 of a three-element array.
            var options = (option ?? string.Empty).Split('/');
            string partsio_type = options.At(0);
            // flag_debug selects the switch route below, and it is rewritten first when it names
            // UseCurrentObject.
            string flag_debug = options.At(1);
            // flag_last is passed both to _extract and to _extract_finds_source_name, so the same
            // value drives the extraction and the source-name lookup in the dialog.
            string flag_last = options.At(2);
            // rest_of_option is only compared with NoNeedNotification, which turns the dialog into
            // an OK/Cancel confirmation. Segments after the fourth are not read.
            string rest_of_option = options.At(3);

            // Set inside whichever switch branch runs, then read again after the container is
            // disposed, to list share keys in the dialog.
            HashSet<string> source_keys = null;
            // Holds the _extract results; these later become attribute_filters for the fallback
            // listing.
            IEnumerable<ExtractResult> non_share_results = null;

            #region 抽出処理
            // The state is passed by ref to the reporting helpers. VisitedKeys is set per route,
            // ResultObjects collects objects already present in the master store (folder-dependent
            // route), and ObjectsByKey decides saving, messages and the return value.
            ExtractState state = new ExtractState
            {
                VisitedKeys = null,
                ResultObjects = new List<SearchResult.Object>(),
                ObjectsByKey = new Dictionary<ObjectKey, SearchResult.Object>(),
            };
            // Each import result stays null unless its route runs, and the dialog phase picks its
            // reporting helper by which ones are non-null.
            IPartsIO_ImportResult local_result = null;
            IPartsIO_ImportResult master_result = null;
            IPartsIO_ImportResult ccm2_result = null;
            IPartsIO_ImportResult project_result = null;
            // The progress scope covers extraction, read-back and saving, and it closes before the
            // dialog is shown.
            using (ProgressNavigator.CreateNavigator(null))
            {
                #region 抽出前の状態を作る
                // pmf is a new container disposed at the end of this block; transactions,
                // attribute removal and the final save all go through it.
                using (Renrano.Data.IO.PartsExportCompressIO pmf = Renrano.Data.IO.PartsExportCompressIO.CreateNew())
                {
                    // pmf_io is the view used as the import destination and for reading objects
                    // back.
                    IPartsIO pmf_io = pmf.Setup();
                    // The container is saved against the temporary import directory before any
                    // import, so that directory's ID can serve as the shared ImportPWD.
                    pmf_io.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory);
                    // Every import below passes this same pwd as ImportPWD.
                    ObjectKey pwd = new ObjectKey(Renrano.Data.Web.Directory.TemporaryImportDirectory.ID);

                    // フィルタを探索する
                    if (flag_debug == ClassType.UseCurrentObject.GetName())
                    {
                        // UseCurrentObject resolves to a concrete route by priority: CCM2 first,
                        // then local plus master, then local only. For example, with both
                        // UseCcm2IO and UseQdbMasterIO on, IO_Both_CCM2 is chosen.
                        if (Parts.UseCcm2IO)
                        {
                            flag_debug = PartsClassType.IO_Both_CCM2.GetName();
                        }
                        else if (Parts.UseQdbMasterIO)
                        {
                            flag_debug = PartsClassType.IO_Both.GetName();
                        }
                        else
                        {
                            flag_debug = PartsClassType.IO_Qdb_Local.GetName();
                        }
                    }

                    // GetName results are not compile-time constants, so each case matches by a
                    // when guard; an unmatched value reaches default and throws.
                    switch (flag_debug)
                    {
                        // This route passes pmf_io itself to _extract and imports from no other
                        // store.
                        case string _ when flag_debug == PartsClassType.IO_Direct.GetName():
                            // Commit runs only after extraction and key conversion succeed. If
                            // either throws, the transaction is disposed without Commit.
                            using (var transaction = pmf.CreateSection_Transaction())
                            {
                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(pmf_io, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                // Turns the string keys into an ObjectKey set without share IDs;
                                // the share IDs are reported separately through
                                // _helpergetobjectkey_onlyshareids.
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);
                                transaction.Commit();
                            }
                            break;

                        case string _ when flag_debug == PartsClassType.IO_Qdb_Local.GetName():
                            {
                                // Each route checks its required store flag before extracting, so
                                // a missing store throws ArgumentException before anything is
                                // imported.
                                if (!Parts.UseQdbLocalIO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Qdb_local___true_is_expected.");
                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(null, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);

                                // Copies exactly the visited keys from the local store into the
                                // container under pwd, using copies_ignore_conflict.
                                local_result = pmf_io.Import(new IPartsIO_ImportArgs
                                {
                                    io = Parts.QdbLocalIO,
                                    ImportPWD = pwd,
                                    Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                    TargetObjectIDs = state.VisitedKeys,
                                });
                            }
                            break;

                        // Keys already found in the master store, or in CCM2 when master is off,
                        // are taken out of VisitedKeys so the local import copies only the rest.
                        case string _ when flag_debug == PartsClassType.IO_Qdb_Local_master_folder_dependent.GetName():
                            {
                                // Needs the local store even though the master or CCM2 lookups
                                // below are optional.
                                if (!Parts.UseQdbLocalIO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Qdb_local___true_is_expected.");
                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(null, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);

                                {
                                    // Master takes precedence; CCM2 is consulted only when master
                                    // is off.
                                    if (Parts.UseQdbMasterIO)
                                    {
                                        using (Renrano.Data.IO.SQLite pm = Parts.QdbMasterIO.CreateReadonlySQLite())
                                        {
                                            var results = pm.FindObjects(state.VisitedKeys).OfType<SearchResult.Object>();
                                            // Remove returns true only for a key still in the set,
                                            // so a duplicate hit is added once. For example,
                                            // VisitedKeys {A,B,C} with master hits A and C leaves
                                            // ResultObjects {A,C} and VisitedKeys {B}, so only B
                                            // is imported.
                                            foreach (var r in results) if (state.VisitedKeys.Remove(r.GetObjectKey())) state.ResultObjects.Add(r);
                                        }
                                    }
                                    else if (Parts.UseCcm2IO)
                                    {
                                        // If Ccm2IO is not a PartsCcm2IO, nothing is removed and
                                        // every visited key goes to the local import.
                                        if (Parts.Ccm2IO is PartsCcm2IO pm)
                                        {
                                            // The CCM2 lookup takes strings, so null keys and keys
                                            // whose string form is null are dropped first.
                                            var keys = new HashSet<string>(state.VisitedKeys.Where(key => key != null).Select(key => key.ToStringOrNull()).Where(key => key != null));
                                            var results = pm.FindObjects(keys, null);
                                            // A null result from FindObjects leaves VisitedKeys
                                            // unchanged.
                                            if (results != null)
                                                foreach (var r in results) if (state.VisitedKeys.Remove(r.GetObjectKey())) state.ResultObjects.Add(r);
                                        }
                                    }
                                }

                                // Objects moved to ResultObjects are not copied into the container
                                // here; only the keys left in VisitedKeys are imported.
                                local_result = pmf_io.Import(new IPartsIO_ImportArgs
                                {
                                    io = Parts.QdbLocalIO,
                                    ImportPWD = pwd,
                                    Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                    TargetObjectIDs = state.VisitedKeys,
                                });

                            }
                            break;

                        case string _ when flag_debug == PartsClassType.IO_Qdb_Master.GetName():
                            {
                                // Only the master flag is required on this route.
                                if (!Parts.UseQdbMasterIO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Qdb_Master_is_true_is_expected.");
                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(null, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);

                                // The master store is the only source for this route.
                                master_result = pmf_io.Import(new IPartsIO_ImportArgs
                                {
                                    io = Parts.QdbMasterIO,
                                    ImportPWD = pwd,
                                    Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                    TargetObjectIDs = state.VisitedKeys,
                                });
                            }
                            break;

                        // Both stores receive the same VisitedKeys, master first. The two results
                        // are kept apart so the dialog can compare them.
                        case string _ when flag_debug == PartsClassType.IO_Both.GetName():
                            {
                                if (!Parts.UseQdbLocalIO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Qdb_local___true_is_expected.");
                                if (!Parts.UseQdbMasterIO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Qdb_Master_is_true_is_expected.");

                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(null, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);

                                // With the same pwd and copies_ignore_conflict, the later local
                                // import meets objects the master import already placed.
                                master_result = pmf_io.Import(new IPartsIO_ImportArgs
                                {
                                        io = Parts.QdbMasterIO,
                                        ImportPWD = pwd,
                                        Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                        TargetObjectIDs = state.VisitedKeys,
                                    });

                                local_result = pmf_io.Import(new IPartsIO_ImportArgs
                                {
                                    io = Parts.QdbLocalIO,
                                    ImportPWD = pwd,
                                    Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                    TargetObjectIDs = state.VisitedKeys,
                                });
                            }
                            break;

                        // CCM2 imports go through ToImport, which receives the destination
                        // container, the IDs for the temporary IO and the import arguments
                        // together.
                        case string _ when flag_debug == PartsClassType.IO_Ccm2_Master.GetName():
                            {
                                if (!Parts.UseCcm2IO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Ccm2_is_true_is_expected.");
                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(null, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);

                                // If Ccm2IO is not a PartsCcm2IO, ccm2_result stays null and the
                                // container receives nothing from this route.
                                if (Parts.Ccm2IO is PartsCcm2IO pm)
                                {
                                    ccm2_result = pm.ToImport(new PartsBaseUcrIO.ToImportArgs
                                    {
                                        Dst = pmf_io,
                                        CreateTemporarIOArgs = new PartsBaseUcrIO.ToImportCreateTemporaryIOArgs
                                        {
                                            ImportObjectIDs = state.VisitedKeys,
                                        },
                                        ImportArgs = new IPartsIO_ImportArgs
                                        {
                                            ImportPWD = pwd,
                                            Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                            TargetObjectIDs = state.VisitedKeys,
                                        }
                                    });
                                }
                            }
                            break;

                        // Splits the keys by location: ccm-spatial keys go to CCM2, all others to
                        // the local store.
                        case string _ when flag_debug == PartsClassType.IO_Both_CCM2.GetName():
                            {
                                if (!Parts.UseQdbLocalIO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Qdb_local___true_is_expected.");
                                if (!Parts.UseCcm2IO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__Ccm2_is_true_is_expected.");
                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(null, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);

                                // データの分類を行う
                                HashSet<ObjectKey> ccm2_keys = new HashSet<ObjectKey>();
                                // Key buckets for the local store; the CCM2 bucket is declared
                                // just above.
                                HashSet<ObjectKey> qdb_keys = new HashSet<ObjectKey>();
                                // Re-parses source_keys instead of using VisitedKeys, so null,
                                // empty and share keys are filtered here directly.
                                foreach (var key in source_keys)
                                {
                                    var objectKey = ObjectKey.Create(key);
                                    if (objectKey is null) continue;
                                    if (objectKey.IsEmpty()) continue;
                                    if (objectKey.IsShare()) continue;
                                    // The spatial class comes from the original string key, not
                                    // from the parsed ObjectKey.
                                    switch (Parts.Header.Path2Spaitial(key))
                                    {
                                        case Parts.Header.Spatials.ccm:
                                            ccm2_keys.Add(objectKey);
                                            break;
                                        default:
                                            qdb_keys.Add(objectKey);
                                            break;
                                    }
                                }

                                // CCM2一括抽出
                                if (ccm2_keys.Any())
                                {
                                    if (Parts.Ccm2IO is PartsCcm2IO pm)
                                    {
                                        ccm2_result = pm.ToImport(new PartsBaseUcrIO.ToImportArgs
                                        {
                                            Dst = pmf_io,
                                            CreateTemporarIOArgs = new PartsBaseUcrIO.ToImportCreateTemporaryIOArgs
                                            {
                                                ImportObjectIDs = ccm2_keys,
                                            },
                                            ImportArgs = new IPartsIO_ImportArgs
                                            {
                                                ImportPWD = pwd,
                                                Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                                TargetObjectIDs = ccm2_keys,
                                            }
                                        });
                                    }
                                }

                                // QDB無ければ終了します.
                                if (!qdb_keys.Any()) break;

                                // Reached only when at least one non-ccm key exists; otherwise
                                // local_result stays null and the dialog can report CCM2 alone.
                                local_result = pmf_io.Import(new IPartsIO_ImportArgs
                                {
                                    io = Parts.QdbLocalIO,
                                    ImportPWD = pwd,
                                    Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                    TargetObjectIDs = qdb_keys,
                                });
                            }
                            break;
                        case string _ when flag_debug == PartsClassType.IO_Project.GetName():
                            {
                                // Requires both UseProjectIO and UseCurrentProjectIO.
                                if (!Parts.UseProjectIO || !Parts.UseCurrentProjectIO) throw new ArgumentException("パーツの取り扱いフラグを満たしていません.__ProjectIO_is_true_is_expected.");
                                // 派生元属性情報を用いてオブジェクトを抽出する
                                var tmp = _extract(null, flag_last, partsio_type);
                                source_keys = tmp.Item1;
                                non_share_results = tmp.Item2;
                                state.VisitedKeys = _helpergetobjectkey_ignoreshareids(source_keys);

                                // Without a project IO, extraction has already run but nothing is
                                // imported, and project_result stays null.
                                if (IO is null) break;

                                project_result = pmf_io.Import(new IPartsIO_ImportArgs
                                {
                                    io = IO,
                                    ImportPWD = pwd,
                                    Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                    TargetObjectIDs = state.VisitedKeys,
                                });
                            }
                            break;
                        default:
                            // Unknown route names fail before the read-back, so no file is
                            // written.
                            throw new ArgumentException($"期待されていないフラグが渡されています. -> [{flag_debug}]");
                    }
                    #endregion

                    #region 抽出結果を確認する
                    // Collects every object now in the container, whichever route put it there,
                    // keyed by ObjectKey; a repeated key overwrites the earlier entry.
                    using (Renrano.Data.IO.SQLite sqlite = pmf_io.CreateReadonlySQLite())
                        foreach (var obj in sqlite.Search(Ops.all_objects).OfType<SearchResult.Object>())
                            state.ObjectsByKey[obj.GetObjectKey()] = obj;
                    #endregion

                    #region 属性を削除する
                    // An empty container is not saved, so output_path is left untouched and the
                    // method ends up returning false.
                    if (state.ObjectsByKey.Any())
                    {
                        // Attributes are removed before the save, so the written file lacks them.
                        _remove_excluded_attribute_from_db(state.ObjectsByKey, pmf);
                        pmf.Save(output_path);
                    }
                    #endregion
                }
                #endregion
            }

            #region 警告を出す
            // Silent mode skips the whole dialog; the return value still depends only on
            // ObjectsByKey.
            if (!is_silent)
            {
                MessageCaptionType caption = null;
                string message = null;
                // Plain OK is the default; only the confirmation mode below switches to OK_Cancel.
                MessageListDialog_ButtonType button = MessageListDialog_ButtonType.OK;

                if (state.ObjectsByKey.Any())
                {
                    // This option turns the dialog into a confirmation whose cancel makes the
                    // method return false.
                    if (rest_of_option == PartsClassType.NoNeedNotification.GetName())
                    {
                        message = System.Renrano_.Message((System.LM.Message)574);
                        caption = MessageCaptionType.Information;
                        button = MessageListDialog_ButtonType.OK_Cancel;
                    }
                    else
                    {
                        message = System.Renrano_.Message((System.LM.Message)573);
                        caption = MessageCaptionType.Information;
                    }
                }
                else
                {
                    // Nothing was extracted, so an error caption is used.
                    message = System.Renrano_.Message((System.LM.Message)866);
                    caption = MessageCaptionType.Error;
                }

                // DialogState wraps the dialog so it can be passed by ref to the helpers, and the
                // finally block disposes it whatever happens.
                DialogState mld = new DialogState { MessageDialog = RenranoModule.UIDialog.CreateMessageListDialog(button, caption) };
                try
                {
                    mld.MessageDialog.TopMessage = message;
                    mld.MessageDialog.ResetColumns();
                    // Column headers come from resources, except the last, which is fixed text.
                    mld.MessageDialog.AddColumn(System.LM.GetResource("SxMgr.Header.Icons"), 100);
                    mld.MessageDialog.AddColumn(System.LM.GetResource("SxMgr.Header.Type"), 100);
                    mld.MessageDialog.AddColumn(System.LM.GetResource("SxMgr.Header.Name"), 100);
                    mld.MessageDialog.AddColumn(System.LM.GetResource("SxMgr.Header.Location"), 200);
                    mld.MessageDialog.AddColumn(System.LM.GetResource("SxMgr.Header.Initial_Letter"), 100);
                    mld.MessageDialog.AddColumn("PermanentID", 100);


                    // Each HeaderCache entry is a tuple: Item1 is used as the source name, Item2
                    // as the object name and Item3 as the shown type.
                    HeaderCacheState btn = new HeaderCacheState { HeaderCache = _extract_finds_source_name(flag_last) };

                    #region メッセージリスト作成のための属性情報を作る
                    Dictionary<Data.QID.QID, ExtractResult> attribute_filters = new Dictionary<Data.QID.QID, ExtractResult>();
                    // Stays an empty dictionary when no results were returned.
                    if (non_share_results != null)
                    {
                        // Groups results by the QID of their path and keeps the last one of each
                        // group. For example, two results with the same path keep only the second.
                        attribute_filters = non_share_results.GroupBy(result => result.Path.ToQID()).ToDictionary(grp => grp.Key, grp => grp.LastOrDefault());
                    }
                    #endregion

                    System.Windows.MessageBoxResult result;

                    // The helper depends on which results exist, checked in order: local with
                    // master or CCM2 gives a comparison, then local alone, then master, CCM2 and
                    // project alone. The localized strings act as source labels.
                    if (local_result != null && master_result != null) ReportImportDifferences(local_result, master_result, System.Renrano_.Message((System.LM.Message)571), System.Renrano_.Message((System.LM.Message)584), ref state, ref mld, ref btn);
                    else if (local_result != null && ccm2_result != null) ReportImportDifferences(local_result, ccm2_result, System.Renrano_.Message((System.LM.Message)571), System.Renrano_.Message((System.LM.Message)576), ref state, ref mld, ref btn);
                    else if (local_result != null) ReportImportMessagesWithRemoval(local_result, System.Renrano_.Message((System.LM.Message)571), ref state, ref mld, ref btn);
                    else if (master_result != null) ReportImportMessages(master_result, System.Renrano_.Message((System.LM.Message)584), ref state, ref mld, ref btn);
                    else if (ccm2_result != null) ReportImportMessages(ccm2_result, System.Renrano_.Message((System.LM.Message)576), ref state, ref mld, ref btn);
                    else if (project_result != null) ReportImportMessages(project_result, "Project", ref state, ref mld, ref btn);
                    else
                    {
                        // Fallback when no import result exists, as in the direct route or the
                        // project route without IO; every object in the container is listed.
                        foreach (var pair in state.ObjectsByKey)
                        {
                            // "-" is shown when HeaderCache has no source name for the key.
                            string source_name = btn.HeaderCache.At(pair.Key)?.Item1 ?? "-";
                            // Looks up the extract result by a QID built from the key's ID. A
                            // NotFound result gives a warning row, and any other result gives an
                            // information row.
                            switch (attribute_filters.At(new Data.QID.QID(pair.Key.ID)).ResultType)
                            {
                                case ExtractResult.PathResultType.NotFound:
                                    mld.MessageDialog.AddMessage(MessageCaptionType.Warning,
                                        source_name, pair.Value.GetSubType().ToDescriptionString(), pair.Value.Name,
                                        System.Renrano_.Message((System.LM.Message)575), "PID: ", pair.Key.ID);
                                    break;
                                default:
                                    mld.MessageDialog.AddMessage(MessageCaptionType.Information,
                                        source_name, pair.Value.GetSubType().ToDescriptionString(), pair.Value.Name,
                                        System.Renrano_.Message((System.LM.Message)573), "PID: ", pair.Key.ID);
                                    break;
                            }
                        }
                    }

                    #region (存在しないID)
                    // Share keys never reach any import, so each one is listed as a warning.
                    // Header cache data is preferred, and the object's own type and name are used
                    // otherwise.
                    foreach (var c in _helpergetobjectkey_onlyshareids(source_keys))
                    {
                        var attribute = btn.HeaderCache.At(c.Key);
                        if (attribute.HasValue)
                        {
                            mld.MessageDialog.AddMessage(MessageCaptionType.Warning,
                                attribute.Value.Item1 ?? "-", attribute.Value.Item3.ToDescriptionString(), attribute.Value.Item2,
                                System.Renrano_.Message((System.LM.Message)1077), "PID: ", c.Key.ID);
                        }
                        else
                            mld.MessageDialog.AddMessage(MessageCaptionType.Warning, "-", c.Value.GetSubType().ToDescriptionString(), c.Value.Name, System.Renrano_.Message((System.LM.Message)1077), "PID: ", c.Key.ID);
                    }
                    #endregion

                    // The dialog result matters only in confirmation mode.
                    result = mld.MessageDialog.ShowDialog();
                    // Declining the confirmation returns false even though output_path may already
                    // have been written above.
                    if (rest_of_option == PartsClassType.NoNeedNotification.GetName() && result != MessageBoxResult.OK) return false;
                }
                finally { mld.MessageDialog?.Dispose(); }
            }
            #endregion
            // True when the container held at least one object, including in silent mode.
            return state.ObjectsByKey.Count != 0;
        }
    }
}
