/*
 * Partial members of a managing worker thread that keep file and query caches in step with a
 * remote service through DirectAPI. Upload can first invalidate each target project and abort with
 * a conflict exception before posting. It then feeds the response into the stream caches, arx and
 * the upload cache, and afterwards passes each composition project the response names to another
 * ExecUpload call. The read methods invalidate or refresh first when asked, then answer from arx
 * or arz. Dispose sets arr, clears arx, arz and arw, then disposes asa and the base thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Helper = Renrano.Soap.CPM.Helper;

namespace Renrano.Soap.CPM
{
    partial class CPMObserver
    {
        #region Private Class CpmManageThread
        private partial class CpmManageThread : ForceManageBaseThread
        {
            /// <summary>uploadを行う。ローカルキャッシュは更新されるがキャッシュには保存していないため都度キャッシュに反映する必要があることに注意。</summary>
            public IForceCpmFile[] ExecUpload(IForceCpmProjectId p, IEnumerable<IForceCpmFile[]> files, bool check, IEnumerable<CadItems.CcmLink> ccmLinks)
            {
                // The check runs in two passes, so every batch's project is invalidated before any
                // conflict search starts.
                if (check)
                {
                    //アップロードの衝突を調べる
                    var queries = files.Select(file_s => (file: file_s.FirstOrDefault(), file_s)).ToArray();

                    for (int i = 0; i < queries.Length; i++)
                    {
                        // A batch with no files yields a null first element and gets no
                        // invalidation. Otherwise the project id comes from the first file's
                        // FileId.
                        if (queries[i].file == null) continue;
                        var cadProject = new ForceCpmCadProjectFileId(queries[i].file.Info.FileId.Id);

                        // An id that fails IsValid is skipped without invalidating anything.
                        if (cadProject.IsValid())
                            ExecInvalidate(cadProject, true);
                    }

                    for (int i = 0; i < queries.Length; i++)
                    {
                        // The first conflicting batch throws with each conflicting pair's remote
                        // and local file name and creation time, so no upload request is sent.
                        var (conflict, conflictInfo) = ExecSearchConflict(queries[i].file_s);
                        if (!conflict)
                            continue;

                        throw new Utility.CpmUploadConflictException(
                            conflictInfo.Select(v => (v.target.Info.FileName, v.target.Info.CreateDateTime, v.local.Info.FileName, v.local.Info.CreateDateTime)));
                    }
                }

                //アップロード
                CadItems.UploadResponse result = null;
                {
                    {
                        #region Error Check
                        // A negative CadProjectId is rejected before any request.
                        // Debug.Setting.Break runs before the throw.
                        if (p.CadProjectId < 0)
                        {
                            Renrano.Utility.Debug.Setting.Break();
                            throw new InvalidOperationException("不正なCpmCadProjectIdです。");
                        }
                        #endregion

                        // With links, the batches go through CreateUploadFileInfoProviders and the
                        // links are sent along. Without them, ConvertUploadFileInfoProviders
                        // builds the providers and the request carries no links.
                        if (ccmLinks != null)
                            result = DirectAPI.PostUpload(new CadItems.UploadRequest(p, files.Select(file_s => (IEnumerable<IUploadFileInfoProvider>)CreateUploadFileInfoProviders(file_s)), ccmLinks));
                        else
                            result = DirectAPI.PostUpload(new CadItems.UploadRequest(p, files.Select(file_s => (IEnumerable<IUploadFileInfoProvider>)ConvertUploadFileInfoProviders(file_s))));

                        // The response reaches the stream caches and arx before the upload cache.
                        // As the summary notes, arx is updated here, but the cache still has to be
                        // reflected afterwards.
                        AddStreamCaches(result);

                        arx.AddOrUpdate(result);
                    }

                    Helper.UploadCache.AddUploadCacheFromFile(result);
                }
                // files is enumerated again here, so a lazily built sequence is evaluated once
                // more. The flattened array is both the return value and the file list handed to
                // each composition below.
                var retGetFiles = files.SelectMany(v => v).ToArray();

                //クライアントとサーバーのキャッシュを合わせる
                var compositions = result.GetCompositions();
                if (compositions != null)
                {
                    // Each composition with a non-null CpmCadProjectFileId is wrapped and passed
                    // with the uploaded files to another ExecUpload call. Its return value is
                    // discarded.
                    foreach (var cadProjectFileId in compositions.Select(v => v.CpmCadProjectFileId).Where(v => v != null).Select(v => new ForceCpmCadProjectFileId(v)))
                        ExecUpload(cadProjectFileId, retGetFiles);
                }

                return retGetFiles;
            }

            /// <summary>キャッシュを更新したうえで指定されたファイルを取得する。</summary>
            public IForceCpmFile[] ExecUpload(IForceCpmProjectId p, IForceCpmFileId[] ids)
            {
                var cadProjectFileId = p.ToCadProjectFileId();
                ExecInvalidate(cadProjectFileId, false);

                // Ids for which ExecGetFile returns null are dropped, so the result can be shorter
                // than ids.
                return ids.Select(ExecGetFile).Where(v => v != null).ToArray();
            }

            /// <summary>キャッシュを更新したうえでプロジェクトのファイルを取得する。</summary>
            public IForceCpmFile[] ExecUpload(IForceCpmProjectId p)
            {
                var cadProjectFileId = p.ToCadProjectFileId();
                ExecInvalidate(cadProjectFileId, false);

                return arx.Read(cadProjectFileId).ToArray();
            }

            /// <summary>エクスポート用のファイルを取得し、ファイル名を設定する。</summary>
            public IForceCpmCadExportFile ExecGetFileCadData(IForceCpmFileId p)
            {
                // The name is looked up before the file. It is assigned only when arx returns a
                // file, and null is returned otherwise.
                var fileName = ExecGetFileName(p);

                var temp = arx.GetFile(p);
                if (temp != null)
                    temp.Info.FileName = fileName;

                return temp;
            }

            public void ExecSyncFiles(IForceCpmProjectId p)
            {
                IForceCpmCadProjectFileId projectFileId = p.ToCadProjectFileId();
                IForceCpmFileId fileId = projectFileId.ToFileId();
                // Both derived ids must be valid; otherwise the call does nothing.
                if (!projectFileId.IsValid() || !fileId.IsValid())
                    return;

                ExecUploadFromCadItems(fileId.Id);
            }

            /// <summary>クエリを取得する。必要に応じてローカルキャッシュは更新される。</summary>
            public IForceCpmCadItemsQueriesProject ExecGetCadItemsQueriesProject(IForceCpmProjectId p, bool invalidate)
            {
                #region リクエスト
                {
                    // The shared query cache arz is refreshed by one PostQueries call when
                    // invalidate is set or the cache has expired. The request carries no project,
                    // so the whole query set is fetched whatever p is.
                    if (invalidate || arz.IsExpired())
                    {
                        var recv = DirectAPI.PostQueries(new CadItems.QueriesRequest());
                        AddStreamCaches(recv);
                        arz.TryAddCache(recv);
                    }
                }
                #endregion

                // A positive Id looks up by project id. Zero or a negative value falls back to
                // CadProjectId.
                if (p.Id > 0)
                    return arz.GetCache(p.Id);
                else
                    return arz.GetCacheByCadProjectId(p.CadProjectId);
            }

            /// <summary>
            /// Refreshes like ExecGetCadItemsQueriesProject, but the lookup always uses
            /// CadProjectId.
            /// </summary>
            public IForceCpmCadItemsQueriesCadProject ExecGetCadItemsQueries(IForceCpmProjectId p, bool invalidate = false)
            {
                #region リクエスト
                {
                    if (invalidate || arz.IsExpired())
                    {
                        var recv = DirectAPI.PostQueries(new CadItems.QueriesRequest());
                        AddStreamCaches(recv);
                        arz.TryAddCache(recv);
                    }
                }
                #endregion

                return arz.ExecGetCache(p.CadProjectId);
            }

            public IForceCpmFileInfo ExecGetFileInfo(IForceCpmProjectId p, bool invalidate, bool check)
            {
                var cadProjectFileId = p.ToCadProjectFileId();

                // check only has an effect when invalidate is true, since it is passed only to
                // ExecInvalidate.
                if (invalidate)
                    ExecInvalidate(cadProjectFileId, check);

                //ファイルリストを取る
                var fileId = p.ToFileId();

                return arx.GetFileInfo(fileId);
            }

            public IForceCpmFileInfo ExecGetFileInfo(IForceCpmFileId p, bool invalidate, bool check)
            {
                System.ValueTuple<bool, IForceCpmCadProjectFileId, IForceCpmFile> isExist = ExecGetCadProjectFileId(p);

                // When the file is not found, null is returned and nothing is invalidated. Item2
                // is the project id used for invalidation.
                if (!isExist.Item1)
                    return null;

                if (invalidate)
                    ExecInvalidate(isExist.Item2, check);

                return arx.GetFileInfo(p);
            }

            public override void Dispose()
            {
                // arr is set before the caches are cleared and asa is disposed. base.Dispose runs
                // last.
                arr = true;

                arx.ClearCache();
                arz.ClearCache();
                arw.ClearCache();

                asa.SafeDispose(false);

                base.Dispose();
            }

            /// <summary>最終使用から一定時間が経過したかを判定する</summary>
            /// <param name="update">最終使用時刻を更新するか否か</param>
            /// <returns>一定時間が経過していればtrue</returns>
            public bool CachesStateDisposal(bool update = false)
            {
                // The previous time is read before any update, so a call with update true is still
                // judged against the earlier use. Example: with last use at t and CacheTime 60000,
                // the method returns false until t plus 60 seconds and true from then on.
                var last = arv;

                if (update)
                    arv = System.DateTime.Now;

                //一定期間使わなかったかを調べる
                if (System.DateTime.Now < last.AddMilliseconds(Helper.Setting.CacheTime))
                    return false;

                return true;
            }

            protected override void __nbc07fdc0d074166add6118ab()
            {
                // The local invalidation runs before the base implementation.
                ExecInvalidate(false);

                base.__nbc07fdc0d074166add6118ab();
            }
        }
        #endregion
    }
}
