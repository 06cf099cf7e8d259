/*
 * Turns JSON notifications from the browser into typed event objects. Each class keeps the raw
 * token in the base Token property and reads only the fields its kind needs, all in its
 * constructor. An action string maps to a per-class enum, selected items become Ccm2Entity
 * objects, and a request-canceled notice is parsed into status records. Parsing happens once, at
 * construction. Token, Type, Entity and Entities have private setters, so they stay fixed after
 * the object is built. Fields read through In(...) fall back to a default value or null when they
 * are absent.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.CCM;
using Renrano.UI.Dialog.PartsObjects.CCM2;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.UI.Dialog.CCM2
{
    /// <summary>
    /// ブラウザからの通知イベント
    /// </summary>
    public class QBrowserNotifyEvent
    {
        /// <summary>
        /// 通知内容のトークン
        /// </summary>
        public Utf8JsonToken Token { get; private set; }

        /// <summary>
        /// Stores the token unchanged; the constructors of derived classes run after this one and
        /// parse their fields from the same token.
        /// </summary>
        public QBrowserNotifyEvent(Utf8JsonToken token)
        {
            Token = token;
        }

        /// <summary>
        /// Names the kinds of browser notification, one value per kind.
        /// </summary>
        public enum NOTIFY_TYPE
        {
            SELECT,
            MULTI_SELECT,
            PUSH,
            APPROVED,
            RESET_TABLE,
            CHANGE_TAB,
            CHANGE_MULTIPLE,
            REQUEST_CREATED,
        }
    }

    /// <summary>
    /// 選択通知イベント
    /// </summary>
    public class QBrowserSelectNotifyEvent : QBrowserNotifyEvent
    {
        public SELECT_TYPE Type { get; private set; }

        public Ccm2Entity Entity { get; private set; }

        /// <summary>
        /// Maps the action to SELECT_TYPE by exact, case-sensitive comparison with "footprint",
        /// "symbol" or "part". Any other value, including null, gives INVALID and calls the debug
        /// break hook. The entity is built from the whole token in every case.
        /// </summary>
        public QBrowserSelectNotifyEvent(Utf8JsonToken token, string action) : base(token)
        {
            if (action == "footprint")
            {
                Type = SELECT_TYPE.FOOTPRINT;
            }
            else if (action == "symbol")
            {
                Type = SELECT_TYPE.SYMBOL;
            }
            else if (action == "part")
            {
                Type = SELECT_TYPE.PART;
            }
            else
            {
                Type = SELECT_TYPE.INVALID;
                Renrano.Utility.Debug.Setting.Break();
            }
            Entity = new Ccm2Entity(token);
        }

        public enum SELECT_TYPE
        {
            PART,
            SYMBOL,
            FOOTPRINT,
            INVALID,
        }
    }

    /// <summary>
    /// 複数選択通知イベント
    /// </summary>
    public class QBrowserMultiSelectNotifyEvent : QBrowserNotifyEvent
    {
        public MULTI_SELECT_TYPE Type { get; private set; }

        public Ccm2Entity[] Entities { get; private set; }

        /// <summary>
        /// The same mapping of the action as for one selection; each object of the token's items is one entity.
        /// </summary>
        public QBrowserMultiSelectNotifyEvent(Utf8JsonToken token, string action) : base(token)
        {
            if (action == "footprint")
            {
                Type = MULTI_SELECT_TYPE.FOOTPRINT;
            }
            else if (action == "symbol")
            {
                Type = MULTI_SELECT_TYPE.SYMBOL;
            }
            else if (action == "part")
            {
                Type = MULTI_SELECT_TYPE.PART;
            }
            else
            {
                Type = MULTI_SELECT_TYPE.INVALID;
                Renrano.Utility.Debug.Setting.Break();
            }
            // If "items" is missing, the null-conditional gives null and the fallback yields an
            // empty Entities array instead of throwing. Unlike the single-select entity, each
            // entity here also receives the action string.
            Entities = (token["items"]?.ObjectTap() ?? Enumerable.Empty<Utf8JsonToken>()).Select(o => new Ccm2Entity(o, action)).ToArray();
        }

        public enum MULTI_SELECT_TYPE
        {
            PART,
            SYMBOL,
            FOOTPRINT,
            INVALID,
        }
    }

    /// <summary>
    /// プッシュ通知イベント
    /// </summary>
    public class QBrowserPushNotifyEvent : QBrowserNotifyEvent
    {
        public PUSH_TYPE Type { get; private set; }

        /// <summary>
        /// A push event parses nothing beyond Type. "request" is accepted here as well as the three
        /// selection actions; any other value gives INVALID and calls the debug break hook.
        /// </summary>
        public QBrowserPushNotifyEvent(Utf8JsonToken token, string action) : base(token)
        {
            if (action == "request")
            {
                Type = PUSH_TYPE.REQUEST;
            }
            else if (action == "footprint")
            {
                Type = PUSH_TYPE.FOOTPRINT;
            }
            else if (action == "symbol")
            {
                Type = PUSH_TYPE.SYMBOL;
            }
            else if (action == "part")
            {
                Type = PUSH_TYPE.PART;
            }
            else
            {
                Type = PUSH_TYPE.INVALID;
                Renrano.Utility.Debug.Setting.Break();
            }
        }

        public enum PUSH_TYPE
        {
            REQUEST,
            PART,
            SYMBOL,
            FOOTPRINT,
            INVALID,
            Show,
        }
    }

    /// <summary>
    /// 複数選択モード変更通知イベント
    /// </summary>
    public class QBrowserChangeMultipleNotifyEvent : QBrowserNotifyEvent
    {
        public bool IsMultiple { get; private set; }

        public QBrowserChangeMultipleNotifyEvent(Utf8JsonToken token) : base(token)
        {
            // A missing "isMultiple" member reads as false.
            IsMultiple = token.In("isMultiple").OrDefault<bool>(false);
        }
    }

    /// <summary>
    /// テーブルリセット通知イベント
    /// </summary>
    public class QBrowserResetTableNotifyEvent : QBrowserNotifyEvent
    {
        public QBrowserResetTableNotifyEvent(Utf8JsonToken token) : base(token)
        {
        }
    }

    /// <summary>
    /// タブ変更通知イベント
    /// </summary>
    public class QBrowserChangeTabNotifyEvent : QBrowserNotifyEvent
    {
        public QBrowserChangeTabNotifyEvent(Utf8JsonToken token) : base(token)
        {
        }
    }

    /// <summary>
    /// リクエスト取り消し通知イベント
    /// </summary>
    public class QBrowserRequestCanceledNotifyEvent : QBrowserNotifyEvent
    {
        /// <summary>
        /// Null when the token has no "changedObjects" member, so readers must check it before use.
        /// </summary>
        public StatusChangedObjects ChagedObjects;

        public QBrowserRequestCanceledNotifyEvent(Utf8JsonToken token) : base(token)
        {
            ChagedObjects = StatusChangedObjects.CreateOrNull(token.In("changedObjects"));
        }

        public class StatusChangedObjects
        {
            public StatusChangedObject[] ChangedObjects;

            /// <summary>
            /// Adds one entry per element that ObjectTap yields, in the same order, so the length
            /// of ChangedObjects equals the number of elements.
            /// </summary>
            public StatusChangedObjects(Utf8JsonToken token)
            {
                var list = new List<StatusChangedObject>();
                foreach (Utf8JsonToken item in token.ObjectTap())
                {
                    list.Add(StatusChangedObject.CreateOrNull(item));
                }
                ChangedObjects = list.ToArray();
            }

            /// <summary>
            /// Returns null for a null token, so callers can pass the result of In(...) straight in
            /// without checking it first.
            /// </summary>
            public static StatusChangedObjects CreateOrNull(Utf8JsonToken token)
            {
                if (token is null)
                {
                    return null;
                }
                return new StatusChangedObjects(token);
            }
        }

        public class StatusChangedObject
        {
            public string Qid;
            public VariableStatus Status;
            public ApprovalRequests ApprovalRequests;

            /// <summary>
            /// A missing "qid" becomes an empty string. Status and ApprovalRequests are built by
            /// their own CreateOrNull factories from the sub-tokens as found.
            /// </summary>
            public StatusChangedObject(Utf8JsonToken token)
            {
                Qid = token.In("qid").OrDefault<string>("");
                Status = VariableStatus.CreateOrNull(token.In("status"));
                ApprovalRequests = Renrano.Soap.CCM.ApprovalRequests.CreateOrNull(token.In("approvalRequests"));
            }

            public static StatusChangedObject CreateOrNull(Utf8JsonToken token)
            {
                if (token is null)
                {
                    return null;
                }
                return new StatusChangedObject(token);
            }
        }
    }
}
