/*
 * Checks CCM responses and forwards the objects they carry. The CarryPeek overloads go through
 * rename, search and alternative-part responses and pass each part, symbol or footprint they find
 * to bjl's Add. The CarryPeek overload with a revision and a name rebuilds a stored binary from
 * the .qpt and .qft files found under a parent temporary directory. The Check methods turn any
 * response whose status is not 200 into a specific exception. The upload checks attach overwrite
 * errors, built from the error qids paired with (id, name) tuples that come either from a search
 * or from the request parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.QFileCreator;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 常に監視します。
    /// </summary>
    internal sealed partial class CCMObserver : IDisposable
    {
        #region ドキュメント内のオブジェクトが最新版か確認するやつ
        /// <summary>
        /// ドキュメント内のオブジェクトが最新版か確認
        /// </summary>
        /// <param name="parse">CCMObserverが取得したやつ</param>
        /// <exception cref="CcmOperationException">通信時に起こったエラーを直で流します。</exception>
        private void CarryPeek(RenameResponse parse)
        {
            //条件分岐の少なくとも1つにtrueが入る事があれば以下のように渡す
            if (parse.Parts?.Parts != null || parse.Symbols?.Symbols != null || parse.Footprints?.Footprints != null)
            {
                // The peek is forwarded only when at least one of the three lists is present, and
                // it is wrapped in a new PeekResponse before being passed to Helper.UpdatePeek.
                if (parse.Peek != null)
                    Helper.UpdatePeek(new PeekResponse() { Peek = parse.Peek });
                using var temp = new TemporaryDirectory();
                // Each list is null-checked again because the outer condition only guarantees that
                // at least one of them exists. For example, if Parts is present and Symbols is
                // null, only the parts loop runs.
                if (parse.Parts != null && parse.Parts.Parts != null)
                {
                    // The null-conditional call means nothing is added, and nothing throws, when
                    // bjl is null.
                    foreach (var item in parse.Parts.Parts)
                        bjl?.Add(item.Part);
                }
                if (parse.Symbols != null && parse.Symbols.Symbols != null)
                {
                    foreach (var item in parse.Symbols.Symbols)
                        bjl?.Add(item.Symbol);
                }
                if (parse.Footprints != null && parse.Footprints.Footprints != null)
                {
                    foreach (var item in parse.Footprints.Footprints)
                        bjl?.Add(item.Footprint);
                }
            }
        }
        #endregion
        #region 素材検索で要求された物のうち、最新版が必要な物が有るかを確認するやつ
        /// <summary>
        /// 素材検索で要求された物のうち、最新版が必要な物が有るかを確認し必要な物ならダウンロードする
        /// </summary>
        /// <param name="parse"></param>
        private void CarryPeek(GetPartsSearchByResponse parse)
        {
            // This returns early when the search carried no item list. Items that have no hits are
            // skipped below, so only real hits reach bjl.
            var searchItems = parse.Items.Items;
            if (searchItems == null) return;
            foreach (var searchItem in searchItems)
            {
                if (searchItem.Hits == null) continue;
                foreach (var hit in searchItem.Hits)
                {
                    // The hit is converted with as, so a hit that is not a Part arrives at Add as
                    // null.
                    bjl?.Add(hit as Part);
                }
            }
        }
        #endregion
        #region フットプリント検索で要求された物のうち、最新版が必要な物が有るかを確認するやつ
        /// <summary>
        /// フットプリントの検索で要求された物のうち、最新版が必要な物が有るかを確認し必要な物ならダウンロードする
        /// </summary>
        /// <param name="parse"></param>
        private void CarryPeek(GetFootprintsSearchByResponse parse)
        {
            var searchItems = parse.Items.Items;
            if (searchItems == null) return;
            foreach (var searchItem in searchItems)
            {
                if (searchItem.Hits == null) continue;
                foreach (var hit in searchItem.Hits)
                {
                    bjl?.Add(hit as Footprint);
                }
            }
        }
        #endregion
        #region シンボル検索で要求された物のうち、最新版が必要な物が有るかを確認するやつ
        /// <summary>
        /// シンボルの検索で要求された物のうち、最新版が必要な物が有るかを確認し必要な物ならダウンロードする
        /// </summary>
        /// <param name="parse"></param>
        private void CarryPeek(GetSymbolsSearchByResponse parse)
        {
            var searchItems = parse.Items.Items;
            if (searchItems == null) return;
            foreach (var searchItem in searchItems)
            {
                if (searchItem.Hits == null) continue;
                foreach (var hit in searchItem.Hits)
                {
                    bjl?.Add(hit as Symbol);
                }
            }
        }
        #endregion

        //取得
        #region 代替品検索で要求された物のうち、最新版が必要な物が有るかを確認するやつ
        /// <summary>
        /// 代替品の検索で要求された物のうち、最新版が必要な物が有るかを確認し必要な物ならダウンロードする
        /// </summary>
        /// <param name="parse"></param>
        private void CarryPeek(GetAlternativePartsResponse parse)
        {
            // Alternative parts are already typed, so they are passed on without any conversion.
            var items = parse.Parts;
            if (items == null) return;
            foreach (var item in items)
                bjl?.Add(item);
        }
        #endregion

        //QFile
        /// <summary>
        /// オブジェクトの取得 (QfileCreator特化)
        /// </summary>
        /// <param name="parse"></param>
        /// <exception cref="CcmOperationException">通信時に起こったエラーを直で流します。</exception>
        private void DownloadObjects(string id, VariableStatus revision, ApprovalRequests peek) => bjl.Add(id, revision, peek);

        /// <summary>
        /// This rebuilds the binary stored under the key made from revision and name. The first
        /// .qpt and first .qft found anywhere under parentTemp are moved into a fresh temporary
        /// directory, the stored file is deleted, and the QFile is then compressed from that
        /// directory.
        /// </summary>
        private void CarryPeek(int? revision, string name, TemporaryDirectory parentTemp)
        {
            //BinariesResponseの有無を確認
            if (BinariesResponse.GetSerializer() == default) return;
            //まずbinaryを見つけます。
            var finfo = BinariesResponse.At_fileInfo(BinariesResponse.BinaryKey.Create(revision, name));
            // The QFile is opened on the stored path before the file is deleted further down. The
            // using declarations dispose temp first and then qfile, both at the end of the method.
            using var qfile = new QFile(finfo.FullName);
            using var temp = new TemporaryDirectory();
            //部品
            var p = parentTemp.GetFiles("*.qpt".F(name), SearchOption.AllDirectories).FirstOrDefault();
            //フットプリント
            var fp = parentTemp.GetFiles("*.qft".F(name), SearchOption.AllDirectories).FirstOrDefault();
            //クソと無駄の連鎖
            if (p != null)
            {
                // MoveTo takes the file out of parentTemp, so a later search of parentTemp will
                // not find it again.
                var mp = new FileInfo(p);
                mp.MoveTo(Path.Combine(temp.BaseDir, mp.Name));
            }
            //クソと無駄の連鎖
            if (fp != null)
            {
                var mfp = new FileInfo(fp);
                mfp.MoveTo(Path.Combine(temp.BaseDir, mfp.Name));
            }
            // The deletion happens only after both moves, so the compressed result is built only
            // from the files moved into temp.BaseDir.
            finfo.Delete();
            qfile.Compress(temp.BaseDir);
        }
        #region BaseResponse例外を取得するやつ
        /// <summary>
        /// <see cref="BaseResponse"/> 例外を取得します。
        /// </summary>
        /// <param name="parse"></param>
        /// <exception cref="CcmRequestException"/>
        private void Check(BaseResponse parse)
        {
            //ステータスコードが200の場合は返す
            if (parse.StatusCode == System.Net.HttpStatusCode.OK) return;
            //それ以外の場合，例外に入れ込んで返す
            CcmRequestException cex = new CcmRequestException();
            // A transport-level failure takes precedence over the HTTP code. For example, a
            // timeout yields "Timeout", while a completed request that returned 404 yields
            // "NotFound".
            if (parse.ExceptionStatusCode != System.Net.WebExceptionStatus.Success)
                cex.StatusCode = parse.ExceptionStatusCode.ToString();
            else cex.StatusCode = parse.StatusCode.ToString();
            // The server's message is copied only when IsEmpty reports false. Otherwise the
            // exception's own ErrorMessage is left unchanged.
            if (parse.ErrorMessage.IsEmpty() == false) cex.ErrorMessage = parse.ErrorMessage;
            // Every response that is not OK ends in this throw, so callers can treat a normal
            // return as success.
            throw cex;
        }
        #endregion
        #region RenameResponseの例外を取得するやつ
        /// <summary>
        /// <see cref="RenameResponse"/> 例外を取得します。
        /// </summary>
        /// <param name="parse"></param>
        /// <exception cref="CcmRenameException"/>
        private void CheckR(BaseResponse parse)
        {
            //ステータスコードが200の場合は返す
            if (parse.StatusCode == System.Net.HttpStatusCode.OK) return;
            //それ以外の場合，例外に入れ込んで返す
            CcmRenameException cex = new CcmRenameException();
            // The status is chosen the same way as in Check, with the web exception status winning
            // over the HTTP code.
            if (parse.ExceptionStatusCode != System.Net.WebExceptionStatus.Success)
                cex.StatusCode = parse.ExceptionStatusCode.ToString();
            else cex.StatusCode = parse.StatusCode.ToString();
            // ErrorQidsを参照，リネーム不可であれば例外を返す
            if (parse is RenameResponse p)
            {
                // Only the first ErrorQids entry is inspected. Both paths throw; they differ only
                // in whether IsDuplicateNameError is set.
                var info = p.ErrorQids?.FirstOrDefault();
                // The flag is set when that entry's ErrorReasons includes DuplicateName, even if
                // other reasons are also listed.
                if (info != null && info.ErrorReasons.Where(_ => _ == CcmQFilesErrorReason.DuplicateName).Any())
                {
                    cex.IsDuplicateNameError = true;
                    throw cex;
                }
            }
            throw cex;
        }
        #endregion
        #region QUploadFileResponseの例外を取得するやつ
        /// <summary>
        /// <see cref="QUploadFileResponse"/> 例外を取得します。
        /// </summary>
        /// <param name="parse"></param>
        /// <param name="objectName"></param>
        /// <exception cref="CcmUploadQfileException"/>
        private void Check(BaseResponse parse, string objectName)
        {
            //ステータスコードが200の場合は返す
            if (parse.StatusCode == System.Net.HttpStatusCode.OK) return;
            //それ以外の場合，例外に入れ込んで返す
            CcmUploadQfileException cex = new CcmUploadQfileException();
            // The status string follows the same precedence rule as the other checks.
            if (parse.ExceptionStatusCode != System.Net.WebExceptionStatus.Success)
                cex.StatusCode = parse.ExceptionStatusCode.ToString();
            else cex.StatusCode = parse.StatusCode.ToString();
            // When error qids are present, the exception is thrown with OverWriteErrors filled in
            // from a lookup under objectName, and the server ErrorMessage is not copied.
            if (parse is CcmQfilesResponse p && p.ErrorQids != null)
            {
                cex.OverWriteErrors = GetOverwruteError(p.ErrorQids, objectName);
                throw cex;
            }
            // This is reached only when there are no error qids. The message is then copied if it
            // is not empty.
            if (parse.ErrorMessage.IsEmpty() == false)
                cex.ErrorMessage = parse.ErrorMessage;
            throw cex;
        }
        private CcmUploadQfileException CheckUpload(CcmQfilesValidateResponse parse, CcmQfilesValidateRequest.RequestParameter reqParam)
        {
            // Unlike the Check methods, this returns the exception instead of throwing it, so the
            // caller decides whether to raise it.
            CcmUploadQfileException cex = new CcmUploadQfileException();
            var temp = parse?.ErrorQids;
            // OverWriteErrors stays unset when parse is null or reports no error qids.
            if (temp != default && temp.Any())
                cex.OverWriteErrors = GetOverwruteError(parse.ErrorQids, reqParam);
            return cex;
        }
        #region 上書きエラーの名前取得
        /// <summary>
        /// 上書きエラーの名前取得
        /// </summary>
        /// <param name="parse"></param>
        /// <returns></returns>
        private CcmUploadQfileException.OverWriteErrorObjects GetOverwruteError(CcmQFilesErrorQids parse, string path)
        {
            //requestparameterと結合して，かつ名前が重複する場合に限り取得
            var searchreq = new QcomSearchArgs() { Path = path, Qids = parse.Select(_ => _.Qid).ToArray() };
            // Names come from a search by path over every qid reported in the errors. The results
            // are reduced to (Qid, Name) tuples for the tuple-taking overload.
            var search = StaticResource.QcomSearchResult(searchreq);
            return GetOverwruteError(parse, search.Select(_ => (_.Qid, _.Name)));
        }
        /// <summary>
        /// 上書きエラーの名前取得
        /// </summary>
        /// <param name="parse"></param>
        /// <returns></returns>
        private CcmUploadQfileException.OverWriteErrorObjects GetOverwruteError(CcmQFilesErrorQids parse, CcmQfilesValidateRequest.RequestParameter reqParam)
        {
            // Names come from the request itself instead of a search. Parts, symbols and
            // footprints are joined in that order as (id, name) pairs.
            IEnumerable<(string id, string name)> flags = reqParam.parts.Concat(reqParam.symbols).Concat(reqParam.footprints).Select(_ => (_.id, _.name));
            return GetOverwruteError(parse, flags);
        }
        /// <summary>
        /// 同名エラーを承認依頼による上書きでかつ申請者が自分のものかを確認します。
        /// </summary>
        /// <param name="parse"></param>
        /// <returns></returns>
        private Dictionary<string, Ccm2ObjectForCheckCancelableApprovedRequest> GetOverwruteError(CcmQFilesErrorQids parse)
        {
            // Only positive Qnforder values are kept. For example, the orders [0, 3, -1] leave
            // just [3].
            var parts = parse.Parts.Select(_ => _.Qnforder).Where(_ => _ > 0);
            var symbols = parse.Symbols.Select(_ => _.Qnforder).Where(_ => _ > 0);
            var footprints = parse.Footprints.Select(_ => _.Qnforder).Where(_ => _ > 0);
            // The results are grouped by RequestId and only the first entry of each group is kept,
            // so repeated ids do not make ToDictionary throw on a duplicate key.
            return API.ConfirmCancelableApprovedRequest(parts, symbols, footprints).GetApprovedRequests().GroupBy(_ => _.RequestId).ToDictionary(_ => _.Key, _ => _.First());
        }
        #endregion
        #endregion
    }
}
