using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog.CCM2
{
    /// <summary>
    /// QBrowser から通知を受けた際に発生するイベント情報を取得します。
    /// このイベントは CCM2 関連のコマンドが一回のリクエストで複数実行された時に発生します。
    /// 例：A と B の両方の部品をダウンロードする時など
    /// </summary>
    public class QBrowserMultipleRequestsCreatedNotifyEvent : QBrowserNotifyEvent
    {

        #region メンバ変数

        /// <summary>
        /// 変化のあったオブジェクトを格納します。
        /// </summary>
        public RequestCreatedObjects ChagedObjects;

        #endregion

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="token">通知された情報が入っています。</param>
        public QBrowserMultipleRequestsCreatedNotifyEvent(Utility.Utf8JsonToken token) : base(token)
        {
            // ChagedObjects stays null when the token has no entry under this key, so consumers
            // must null-check it before reading the arrays.
            this.ChagedObjects = RequestCreatedObjects.CreateOrNull(token.In(StringTable.GetString(148119)));
        }

        /// <summary>
        /// QBrowser では一つの Uri に applyChanges を複数回実行できます。
        /// その際の結果を無理やり格納する Class です。
        /// </summary>
        public class RequestCreatedObjects
        {

            /// <summary>
            /// 読み込み済みの部品を格納します。
            /// </summary>
            public RequestCreatedObject[] Parts;

            /// <summary>
            /// 読み込み済みのシンボルを格納します。
            /// </summary>
            public RequestCreatedObject[] Symbols;

            /// <summary>
            /// 読み込み済みのフットプリントを格納します。
            /// </summary>
            public RequestCreatedObject[] Footprints;

            /// <summary>
            /// インスタンスを初期化します。
            /// </summary>
            /// <param name="token">通知の情報が入っています</param>
            public RequestCreatedObjects(Utility.Utf8JsonToken token)
            {
                // The token is not read here; all three arrays start empty so they are never null,
                // and they are filled only through SetCreatedObjectsIds.
                this.Parts = new RequestCreatedObject[0];
                this.Symbols = new RequestCreatedObject[0];
                this.Footprints = new RequestCreatedObject[0];
            }

            /// <summary>
            /// 運がよければインスタンスを初期化し、それ以外の場合は null を返却します。
            /// </summary>
            /// <param name="token">通知の情報が入っていると考えられる</param>
            /// <returns></returns>
            public static RequestCreatedObjects CreateOrNull(Utility.Utf8JsonToken token)
            {
                // A missing sub-token yields null rather than an object with three empty arrays,
                // so callers can tell "absent" from "present but empty".
                if (token is null)
                {
                    return null;
                }
                return new RequestCreatedObjects(token);
            }

            /// <summary>
            /// 配置された要素のIDをセットします。
            /// </summary>
            /// <param name="parts">配置された部品の ID</param>
            /// <param name="symbols">配置されたシンボルの ID</param>
            /// <param name="footprints">配置されたフットプリントの ID</param>
            public void SetCreatedObjectsIds(
                IEnumerable<int> parts,
                IEnumerable<int> symbols,
                IEnumerable<int> footprints
            )
            {
                // Each call replaces all three arrays, it does not append; passing an empty
                // sequence clears that kind. A null sequence throws here.
                this.Parts = parts
                    .Select(id => new RequestCreatedObject(id))
                    .ToArray();
                this.Symbols = symbols
                    .Select(id => new RequestCreatedObject(id))
                    .ToArray();
                this.Footprints = footprints
                    .Select(id => new RequestCreatedObject(id))
                    .ToArray();
            }
        }

        /// <summary>
        /// 部品/シンボル/フットプリントを置いた時の結果
        /// </summary>
        public class RequestCreatedObject
        {

            /// <summary>
            /// 配置した部品、シンボル、フットプリントが入ってる。
            /// QBrowser から設定した場合はすべて入ってるが、QCDかCliから
            /// 擬似的に再現する場合には、配置済みのデータが入っていない場合がある。
            /// </summary>
            public int? Id;

            /// <summary>
            /// インスタンスを初期化します。
            /// </summary>
            /// <param name="token">情報が入っていると考えられる</param>
            public RequestCreatedObject(Utility.Utf8JsonToken token)
            {
                // When the token holds no integer, Id is left null; this is the case where a
                // placed object has no ID.
                this.Id = token.OrDefault<int?>(default(int?));
            }

            /// <summary>
            /// インスタンスを初期化します。
            /// Id を上書きしたい時などに使用します。
            /// </summary>
            /// <param name="id"></param>
            public RequestCreatedObject(int id)
            {
                // Ids supplied this way are always non-null, unlike those read from a token.
                this.Id = id;
            }

            /// <summary>
            /// 運がよければインスタンスを初期化し、それ以外の場合は null を返却します。
            /// </summary>
            /// <param name="token">通知の情報が入っていると考えられる</param>
            /// <returns></returns>
            public static RequestCreatedObject CreateOrNull(Utility.Utf8JsonToken token)
            {
                // Same null contract as RequestCreatedObjects.CreateOrNull: no token, no instance.
                if (token is null)
                {
                    return null;
                }
                return new RequestCreatedObject(token);
            }
        }
    }
}
