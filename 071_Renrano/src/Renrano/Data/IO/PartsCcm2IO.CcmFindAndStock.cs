/*
 * Wraps CCM searches, checkout, import, thumbnail stocking, upload and validation for parts data
 * as static helpers on PartsCcm2IO. Each search wrapper runs a lower-level query and compares its
 * success or IsLatest flag with Ccm2FindOption.IsUseLatestWhenBothSide() to produce an is_valid
 * flag. Stocking deserializes a PLIB, stocks its tree, then lazily generates two thumbnails per
 * symbol or footprint. Each thumbnail is checked against the server and uploaded only when
 * missing. Any thumbnail error stops the walk, and a concurrent dictionary of per-item states is
 * shared with the tree stocking routine.
 */
using Directory = System.IO.Directory;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using static Renrano.Data.IO.SQLite;
using Ionic.Zip;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Soap.CCM;
using Ccm2QFileStatus = Renrano.Soap.CCM.QFileStatus;
using ISearchItem = Renrano.Data.Interface.ISearchItem;
using Library = Renrano.Data.Web.Library;
using LogicGate = Renrano.Data.LogicGate;

namespace Renrano.Data.IO
{
    using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
    public partial class PartsCcm2IO : PartsBaseUcrIO
    {
        #region 検索

        /// <summary>
        /// Looks up an object by QID and judges it against the option. For example, with
        /// IsUseLatestWhenBothSide() true, a found object that is not the latest gives is_valid
        /// false.
        /// </summary>
        public static (bool is_valid, SearchResult.CcmObject result) Find(string qid, Ccm2FindOption option)
        {
            var result = Find(qid);
            // A null result counts as valid, so callers must check the returned object separately.
            // Otherwise the object is valid only when its IsLatest flag equals the option's flag.
            return (result.result == null || result.result.IsLatest == option.IsUseLatestWhenBothSide(), result.result);
        }
      
        public static (bool is_valid, int hitCount, SearchResult.CcmObject result) FindRelease(string path, int? reg_number, Ccm2FindOption option)
        {
            var result = FindRelease(path, reg_number);

            // is_valid holds only when Success matches the option flag. With the flag false, a
            // failed search (Success false) is the valid case. The same rule applies to all the
            // wrappers below that compare Success.
            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        public static (bool is_valid, int hitCount, SearchResult.CcmObject result) FindSimple(string path, string filename, string version, Ccm2FindOption option)
        {
            var result = FindSimple(path, filename, version);

            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        public static (bool is_valid, int hitCount, SearchResult.CcmObject result) FindSimpleRelease(string path, string filename, string version, Ccm2FindOption option)
        {
            var result = FindSimpleRelease(path, filename, version);

            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        public static (bool is_valid, int hitCount, SearchResult.CcmObject result) FindSimpleLatest(string path, string filename, long? jiraid,Ccm2FindOption option)
        {
            var result = FindSimpleLatest(path, filename, jiraid);

            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        public static (bool is_valid, int hitCount, Renrano.Soap.CCM.ISearchItemObject result) CcmResultToSearchResult(string path, (bool, Renrano.Soap.CCM.ISearchItem) result, Ccm2FindOption option)
        {
            // Item1 is the same for every value, so the filter keeps either all values or none.
            // Each kept value is paired with the shared HitCount.
            var done = result.Item2.Values.Select(a => (result.Item1, result.Item2.HitCount, a)).Where(a => a.Item1 == option.IsUseLatestWhenBothSide()).ToArray();

            // When nothing passes the filter, this returns the default tuple: is_valid false,
            // hitCount 0 and a null result.
            return done.FirstOrDefault();
        }


        #endregion

        #region DLInfo

        /// <summary>
        /// Same rule as Find, but returns the download info and the hit count reported by Find2.
        /// </summary>
        public static (bool is_valid, int hitCount, SearchResult.CcmDLInfo result) Find2(string qid, Ccm2FindOption option)
        {
            var result = Find2(qid);
            // A null result is treated as valid; otherwise the latest flag must equal the option
            // flag.
            return (result.result == null || result.result.IsLatest == option.IsUseLatestWhenBothSide(), result.count, result.result);
        }

        public static (bool is_valid, int hitCount, SearchResult.CcmDLInfo result) Find2Release(string path, int? reg_number, Ccm2FindOption option)
        {
            var result = FindRelease2(path, reg_number);

            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        public static (bool is_valid, int hitCount, SearchResult.CcmDLInfo result) Find2Simple(string path, string filename, string version, Ccm2FindOption option)
        {
            var result = FindSimple2(path, filename, version);

            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        public static (bool is_valid, int hitCount, SearchResult.CcmDLInfo result) Find2SimpleRelease(string path, string filename, string version, Ccm2FindOption option)
        {
            var result = FindSimpleRelease2(path, filename, version);

            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        public static (bool is_valid, int hitCount, SearchResult.CcmDLInfo result) Find2SimpleLatest(string path, string filename, long? jiraid, Ccm2FindOption option)
        {
            var result = FindSimpleLatest2(path, filename, jiraid);

            return (result.Success == option.IsUseLatestWhenBothSide(), result.HitCount, result.CcmObject);
        }

        #endregion

        #region チェックアウト

        public static (bool result, SearchResult.CcmDLInfo ccm_dl_info, bool is_released, string error_msg) CheckOut(
            string ccm_qid,
            Action<double> progressChanged)
        {
            // The QID is passed twice, as both arguments of CheckOut_Internal, so checkout targets
            // the same item it identifies.
            return CheckOut_Internal(ccm_qid, ccm_qid, progressChanged);
        }

        #endregion
      
        #region インポートから

        /// <summary>
        /// Adds a file as a Q file unless a matching latest item is already judged valid, and sends
        /// a log entry either way. The returned exception is null on success.
        /// </summary>
        public static (bool result, Exception exception) AddItemByFileCreator(Ccm2AddOption option)
        {
            var attr = option.Attribute();
            var path = option.Path();

            // When IsCreateDl is set, the Jira id is left out of the search, so matching uses only
            // the path and the file name.
            var (is_valid, hitCount, findResult) = Find2SimpleLatest(path, attr.FileName, option.IsCreateDl ? default(long?) : option.Jira, option.FindOption);

            // A valid hit means nothing needs adding. This branch logs with code 1 and reports
            // success without uploading.
            if (is_valid)
            {
                //ログ送信
                SendLogByAdd(option, attr.FileName, findResult?.QID ?? "-1", findResult?.Version ?? "-1", 1);

                return (true, null);
            }
            
            // Any QID found is handed to the add routine, which may be null when the search
            // returned nothing.
            var exception = _AddAsQFile(option, findResult?.QID);

            //ログ送信
            SendLogByAdd(option, attr.FileName, findResult?.QID ?? "-1", findResult?.Version ?? "-1", exception != null ? -1 : 0);
           
            // The log codes are 0 for a successful add and -1 for a failed add. When no item was
            // found, "-1" is sent for the QID and the version.
            return (exception == null, exception);
        }

        #endregion

        #region パーツ

        /// <summary>
        /// Returns true whenever the tree stocking produced a result, even if thumbnail stocking
        /// fails afterwards. The final state callback with progress 1 fires only when both steps
        /// succeed.
        /// </summary>
        public static bool StockPartsCcm(string plib_path, Action<double, QID, QFileActionState> stated_changed, string msgcode = null)
        {
            // Holds the type and action state of each item, keyed by string. It is a concurrent
            // dictionary because the tree routine receives it and records states in it.
            var states = new ConcurrentDictionary<string, (CDataType type, QFileActionState state)>();

            //PLIB
            PLIB plib;
            // The stream is closed right after deserializing, so the PLIB file is not held open
            // during the slower stocking steps.
            using (var stream = new FileStream(plib_path, FileMode.Open, FileAccess.Read))
                plib = Renrano.Serialization.ProtoBufOf<PLIB>.Deserialize(stream);

            if (plib == null)
                return false;

            // The tree is stocked from the PLIB's path and its PrvPath. A null return means
            // stocking failed.
            var result = StockPartsCcmTree(plib.Path, plib.PrvPath, states, dir, stated_changed, msgcode);

            if (result != null && StockThumbnailCcmPLIB(plib))
            {
                stated_changed?.Invoke(1, result.QID, new QFileActionState(CDataType.PLIB, State.Success));
            }

            return result != null;
        }

        public static bool StockPCCPartsCcm_CCM2(string pcc_parts_path, Action<double, QID, QFileActionState> stated_changed, string msgcode = null)
        {
            // Uses a fresh state dictionary and passes null in the second tree argument. Success
            // means a non-null tree result; no thumbnails are stocked here.
            return StockPCCPartsCcmTree(pcc_parts_path, null, new ConcurrentDictionary<string, (CDataType type, QFileActionState state)>(), dir, stated_changed, msgcode) != null;
        }

        /// <summary>
        /// Lazily yields two thumbnails for the symbol, 1280x720 first and then 150x150. Each is
        /// paired with the ObjectKey built from the symbol path. Because this is an iterator, the
        /// creator runs only as the caller enumerates, so each image is made just before it is
        /// checked.
        /// </summary>
        private static IEnumerable<Tuple<string, ObjectKey>> GetThumbnailPathCache(Symbol symbol, string dir_path)
        {
            // A missing symbol or no registered creator gives an empty sequence, not an error.
            if (symbol == null || _symbol_thumbnail_creator == null)
                yield break;

            var symbol_object_key = ObjectKey.Create(symbol.Path);
            // The file name is the key ID plus the size, so a second run for the same symbol
            // targets the same file. For example, ID 42 gives "42_1280_720.thumbnail".
            yield return new Tuple<string, ObjectKey>(
                _symbol_thumbnail_creator(symbol, new Size(1280, 720), $"{dir_path}\\{symbol_object_key.ID}_1280_720.thumbnail"),
                symbol_object_key
            );

            yield return new Tuple<string, ObjectKey>(
                _symbol_thumbnail_creator(symbol, new Size(150, 150), $"{dir_path}\\{symbol_object_key.ID}_150_150.thumbnail"),
                symbol_object_key
            );
        }

        /// <summary>
        /// Footprint counterpart of the symbol overload, with the same two sizes, naming and lazy
        /// creation.
        /// </summary>
        private static IEnumerable<Tuple<string, ObjectKey>> GetThumbnailPathCache(IOFootPrint footprint, string dir_path)
        {
            if (footprint == null || _footprint_thumbnail_creator == null)
                yield break;
            var footprint_object_key = ObjectKey.Create(footprint.Path);
            yield return new Tuple<string, ObjectKey>(
                _footprint_thumbnail_creator(footprint, new Size(1280, 720), $"{dir_path}\\{footprint_object_key.ID}_1280_720.thumbnail"),
                footprint_object_key
            );

            yield return new Tuple<string, ObjectKey>(
                _footprint_thumbnail_creator(footprint, new Size(150, 150), $"{dir_path}\\{footprint_object_key.ID}_150_150.thumbnail"),
                footprint_object_key
            );
        }

        /// <summary>
        /// Yields thumbnails for every gate and gate bundle in the library's symbol groups, then
        /// for its top and bottom assigned footprints. Keys in except_object_keys are skipped, and
        /// that set must not be null once any item is reached. Symbol groups of other types yield
        /// nothing.
        /// </summary>
        private static IEnumerable<Tuple<string, ObjectKey>> GetThumbnailPathCacheForLibrary(Library library, HashSet<ObjectKey> except_object_keys, string dir_path)
        {
            if (library == null)
                yield break;

            if (_library_symbol_thumbnail_creator != null)
            {
                foreach (var baseSymbolSymbolGroup in library.AssignedSymbolGroups)
                {
                    if (baseSymbolSymbolGroup is Web.SymbolGroup symbolGroup)
                    {
                        foreach (var gate in symbolGroup.Gates)
                        {
                            //除外リストに含まれていたらスキップ
                            var symbol_object_key = ObjectKey.Create(gate.Path);
                            // When the path gives no key, a key is built from the gate's SymbolID
                            // instead.
                            if (symbol_object_key == null)
                                symbol_object_key = new ObjectKey(gate.SymbolID);
                            if (symbol_object_key == null)
                                continue;
                            if (except_object_keys.Contains(symbol_object_key))
                                continue;

                            yield return new Tuple<string, ObjectKey>(
                                _library_symbol_thumbnail_creator(gate, new Size(1280, 720), $"{dir_path}\\{symbol_object_key.ID}_1280_720.thumbnail"),
                                symbol_object_key
                            );

                            yield return new Tuple<string, ObjectKey>(
                                _library_symbol_thumbnail_creator(gate, new Size(150, 150), $"{dir_path}\\{symbol_object_key.ID}_150_150.thumbnail"),
                                symbol_object_key
                            );
                        }
                    }
                    else if (baseSymbolSymbolGroup is Web.GateBundleSymbolGroup gateBundleSymbolGroup)
                    {
                        foreach (var gateBundle in gateBundleSymbolGroup.Bundles)
                        {
                            //除外リストに含まれていたらスキップ
                            var symbol_object_key = ObjectKey.Create(gateBundle.Path);
                            // Bundles fall back to their SymbolID in the same way as gates.
                            if (symbol_object_key == null)
                                symbol_object_key = new ObjectKey(gateBundle.SymbolID);
                            if (symbol_object_key == null)
                                continue;
                            if (except_object_keys.Contains(symbol_object_key))
                                continue;

                            yield return new Tuple<string, ObjectKey>(
                                _library_gate_bundle_thumbnail_creator(gateBundle, new Size(1280, 720), $"{dir_path}\\{symbol_object_key.ID}_1280_720.thumbnail"),
                                symbol_object_key
                            );

                            yield return new Tuple<string, ObjectKey>(
                                _library_gate_bundle_thumbnail_creator(gateBundle, new Size(150, 150), $"{dir_path}\\{symbol_object_key.ID}_150_150.thumbnail"),
                                symbol_object_key
                            );
                        }
                    }
                }
            }

            if (_library_footprint_thumbnail_creator != null)
            {
                // Top footprints come before bottom ones, so their thumbnails are produced in that
                // order.
                var assigned_footprints = library.TopFootprints.AssignedFootprints.Concat(library.BottomAssignedFootprints.AssignedFootprints).ToArray();
                for (var i = 0; i < assigned_footprints.Length; i++)
                {
                    //除外リストに含まれていたらスキップ
                    var assigned_footprint = assigned_footprints[i];
                    var footprint_object_key = ObjectKey.Create(assigned_footprint.Path);
                    // Footprints fall back to a key built from their QID.
                    if (footprint_object_key == null)
                        footprint_object_key = new ObjectKey(assigned_footprint.QID);
                    if (footprint_object_key == null)
                        continue;
                    if (except_object_keys.Contains(footprint_object_key))
                        continue;

                    yield return new Tuple<string, ObjectKey>(
                        _library_footprint_thumbnail_creator(assigned_footprint, new Size(1280, 720), $"{dir_path}\\{footprint_object_key.ID}_1280_720.thumbnail"),
                        footprint_object_key
                    );

                    yield return new Tuple<string, ObjectKey>(
                        _library_footprint_thumbnail_creator(assigned_footprint, new Size(150, 150), $"{dir_path}\\{footprint_object_key.ID}_150_150.thumbnail"),
                        footprint_object_key
                    );
                }
            }
        }

        /// <summary>
        /// Walks the default hierarchy symbol, then local symbols, then local footprints. Each
        /// thumbnail is uploaded only when the check reports no error and the server does not
        /// already hold it. The first error returns false, which also stops generating the
        /// remaining thumbnails.
        /// </summary>
        private static bool StockThumbnailCcmPLIB(PLIB plib)
        {
            //サムネイルを作成する必要なし
            if (_symbol_thumbnail_creator == null && _footprint_thumbnail_creator == null)
                return true;

            //無ければフォルダも作成
            var save_dir = plib.Path + "_Ccm2\\";
            // Thumbnails are written to a folder next to the PLIB named with the "_Ccm2" suffix,
            // which is created on demand.
            if (!Directory.Exists(save_dir))
                Directory.CreateDirectory(save_dir);

            foreach (var thumbnail_path in GetThumbnailPathCache(plib.DefaultHierarchy.Symbol, save_dir))
            {
                var tag_object_key = thumbnail_path.Item2;
                // CheckThumbnail returns an error and a flag. A true flag means the server already
                // holds this image for the key's path and version.
                var (error, ccm_result) = CheckThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                //アップロード
                if (error == null && !ccm_result)
                    error = StockThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                if (error != null)
                    return false;
            }

            foreach (var symbol in plib.LocalSymbols)
            {
                foreach (var thumbnail_path in GetThumbnailPathCache(symbol, save_dir))
                {
                    var tag_object_key = thumbnail_path.Item2;
                    var (error, ccm_result) = CheckThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                    //アップロード
                    if (error == null && !ccm_result)
                        error = StockThumbnail(thumbnail_path.Item1, thumbnail_path.Item2.Path, thumbnail_path.Item2.Version);

                    if (error != null)
                        return false;
                }
            }
            foreach (var footprint in plib.LocalFootPrints)
            {
                foreach (var thumbnail_path in GetThumbnailPathCache(footprint, save_dir))
                {
                    var tag_object_key = thumbnail_path.Item2;
                    var (error, ccm_result) = CheckThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                    //アップロード
                    if (error == null && !ccm_result)
                        error = StockThumbnail(thumbnail_path.Item1, thumbnail_path.Item2.Path, thumbnail_path.Item2.Version);

                    if (error != null)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For each board that has a library and an existing "_Ccm2" folder, stocks the library
        /// thumbnails the same way as the PLIB routine. It then stocks the asset library logo and
        /// the board's asset library thumbnails. Any error returns false at once.
        /// </summary>
        private static bool StockThumbnailCcmPCC(PCC pcc)
        {
            //サムネイルを作成する必要なし
            if(_symbol_thumbnail_creator == null && _footprint_thumbnail_creator == null)
                return true;

            // Boards without a library are skipped; so are boards whose "_Ccm2" resource folder is
            // absent, since nothing was prepared for them.
            foreach (var board in pcc.PCBDocs)
            {
                if (board.Library == null)
                    continue;

                //リソースが無いならスキップ
                if (!Directory.Exists(board.Library.Path + "_Ccm2"))
                    continue;

                //ディレクトリ作成
                var save_dir = board.Library.Path + "_Ccm2\\";
                if (!Directory.Exists(save_dir))
                    Directory.CreateDirectory(save_dir);

                //キャッシュ
                foreach (var thumbnail_path in GetThumbnailPathCache(board.Library.DefaultHierarchy.Symbol, save_dir))
                {
                    var tag_object_key = thumbnail_path.Item2;
                    var (error, ccm_result) = CheckThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                    //アップロード
                    if (error == null && !ccm_result)
                        error = StockThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                    if (error != null)
                        return false;
                }

                foreach (var symbol in board.Library.LocalSymbols)
                {
                    foreach (var thumbnail_path in GetThumbnailPathCache(symbol, save_dir))
                    {
                        var tag_symbol = thumbnail_path.Item2;
                        var (error, ccm_result) = CheckThumbnail(thumbnail_path.Item1, tag_symbol.Path, tag_symbol.Version);

                        //アップロード
                        if (error == null && !ccm_result)
                            error = StockThumbnail(thumbnail_path.Item1, tag_symbol.Path, tag_symbol.Version);

                        if (error != null)
                            return false;
                    }
                }
                foreach (var footprint in board.Library.LocalFootPrints)
                {
                    foreach (var thumbnail_path in GetThumbnailPathCache(footprint, save_dir))
                    {
                        var tag_object_key = thumbnail_path.Item2;
                        var (error, ccm_result) = CheckThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                        //アップロード
                        if (error == null && !ccm_result)
                            error = StockThumbnail(thumbnail_path.Item1, tag_object_key.Path, tag_object_key.Version);

                        if (error != null)
                            return false;
                    }
                }

                //アセットライブラリ・ロゴ
                if (File.Exists(pcc.Path + "_QCEX\\AssetLibrary.pcc_Ccm2.thumbnail"))
                {
                    // The logo is checked against a target under the PCC body path. This sits
                    // inside the board loop, so it is checked once per board.
                    var coms = CheckThumbnail(pcc.Path + "_QCEX\\AssetLibrary.pcc_Ccm2.thumbnail", pcc.BodyDirPath + "AssetLibrary.thumbnail");
                    if (coms.Item1 == null && coms.Item2 == false)
                        if (StockThumbnail(pcc.Path + "_QCEX\\AssetLibrary.pcc_Ccm2.thumbnail", pcc.BodyDirPath + "AssetLibrary.thumbnail") != null)
                            return false;
                }

                //アセットライブラリ、アセットすり替え
                if (Directory.Exists(pcc.Path + "_QCEX\\pcb\\" + board.Name + "\\QCV1\\" + "asset_library"))
                {
                    // Only files with the .thumbnail extension directly in the board's
                    // asset_library folder are taken.
                    var file_paths = Directory.GetFiles(pcc.Path + "_QCEX\\pcb\\" + board.Name + "\\QCV1\\" + "asset_library", "*.thumbnail");
                    foreach (var file_path in file_paths)
                    {
                        var file_info = new FileInfo(file_path);
                        // The target path is built under the user's application data folder from
                        // the board path and the file name. It is used as the server-side key for
                        // the check and the upload.
                        var data_path = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\RENRANO\\_NOWUSE_QCEX\\pcb\\{board.Path}\\QCV1\\asset_library\\{file_info.Name}";
                        var coms = CheckThumbnail(file_path, data_path);
                        if (coms.Item1 == null && coms.Item2 == false)
                            if (StockThumbnail(file_path, data_path) != null)
                                return false;
                    }
                }
            }
            // Reached only when every board's thumbnails were found or uploaded without error, or
            // when there were none.
            return true;
        }

        #endregion

        #region CCMAPI

        /// <summary>
        /// Yields the display values of the standard attributes, then the names of all extended
        /// attribute types. Being lazy, the two API calls happen only as the caller enumerates.
        /// </summary>
        public static IEnumerable<string> GetStdAttributeList()
        {
            foreach (var element in Renrano.Soap.CCM.API.GetDisplayStdAttributes())
                yield return element.Value;

            foreach (var item in Renrano.Soap.CCM.API.GetExAttributes().GetAllAttributeType())
                yield return item.Name;
        }

        /// <summary>
        /// The callback is reported progress 0 at both initialization and completion; only the step
        /// changes. Intermediate progress comes through the upload timer instead.
        /// </summary>
        public static void UploadItem(string path, Ccm2ApproveOption option, Action<double, UploadStep> action)
        {
            //プログレスを進める
            action(0, UploadStep._1_初期化);

            //進捗報告用コールバックを登録
            API.UploadQfilesCompletedAction = request =>
            {
                //タイマーに現在時間を与えると、経過時間を最近の応答から計算できる
                OnProgressUploadQfileTimerEvent(DateTime.Now);
            };

            //タイマーリセット
            progress_upload = -1;

            //アップロード
            API.UploadQfile(path, option.PreserveStatus.ToCcmQfilesRequestOption(), "");

            //プログレスを進める
            action(0, UploadStep._6_完了);
        }

        /// <summary>
        /// Returns the validation result from the server; an exception thrown by the call is
        /// returned as the result.
        /// </summary>
        public static Exception ValidateItems(ValidateQFileParameterCollection arg)
        {
            try
            {
                // A null return means the server raised no validation problem.
                return API.ValidateQFile(arg);
            }
            catch (Exception ex)
            {
                return ex; 
            }
        }
        #endregion

        /// <summary>
        /// Collects Q files for five kinds in a fixed order: APARTS, PARTS, PCB, PCC, then PLIB.
        /// The whole list is built before returning, and duplicates between kinds are not removed.
        /// </summary>
        public static IEnumerable<string> FindQFilesFromDirectory(string parrentDir)
        {
            var fileList = new List<string>();
            fileList.AddRange(QFile.IO.PartsIO.FindQFilesFromDirectory(parrentDir, "APARTS"));
            fileList.AddRange(QFile.IO.PartsIO.FindQFilesFromDirectory(parrentDir, "PARTS"));
            fileList.AddRange(QFile.IO.PartsIO.FindQFilesFromDirectory(parrentDir, "PCB"));
            fileList.AddRange(QFile.IO.PartsIO.FindQFilesFromDirectory(parrentDir, "PCC"));
            fileList.AddRange(QFile.IO.PartsIO.FindQFilesFromDirectory(parrentDir, "PLIB"));
            return fileList;
        }
    }
}
