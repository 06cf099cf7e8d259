/*
 * Holds the entity types built from browser JSON notifications. Two of them carry no members.
 * CpmEntity reads an id and a name from the token and maps the notification's task or type string
 * to a CpmEntitySelectType. Its one-argument constructor takes that string from the token itself,
 * and the two-argument form lets the caller supply it.
 */
using Newtonsoft.Json;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.ProjectObjects.CPM;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.UI.Dialog.ProjectObjects.CPM
{
    /// <summary>
    /// JS関数で返されるアイテム類オブジェクト に関する Project名前空間
    /// Quadcept データベースエンティティ
    /// </summary>
    public class QdbProjectEntity : IQdbProjectEntity
    {
    }

    /// <summary>
    /// JS関数で返されるアイテム類オブジェクト に関する Project名前空間
    /// QProj プロジェクトエンティティ
    /// </summary>
    public class QProjProjectEntity : IQProjProjectEntity
    {
    }

    /// <summary>
    /// JS関数で返されるアイテム類オブジェクト に関する Project名前空間
    /// CPM プロジェクトエンティティ
    /// </summary>
    public class CpmEntity : ICpmProjectEntity
    {
        #region Constractors
        /// <summary>
        /// 一般の要素を生成する
        /// </summary>
        /// <param name="token"></param>
        public CpmEntity(Utility.Utf8JsonToken token) : this(token, (token[Define.COMMON_JSON_NODE_TYPE] ?? token[Define.NOTIFY_JSON_NODE_TASK]).ToStringOrEmpty())
        {
        }

        /// <summary>
        /// 一般の要素を生成する
        /// </summary>
        /// <param name="token"></param>
        /// <param name="action">ELEMENT_TYPEを確認できるようにする</param>
        public CpmEntity(Utility.Utf8JsonToken token, string action)
        {
            // A missing id node gives -1.
            this.Id = token[Define.COMMON_JSON_NODE_ID].OrDefault(-1);
            // The SELECTED and SELECTED_ALT task values map to ELEMENT, FROM_DB and STANDS_LIBRARY
            // map to SYMBOL, and every other string, including an empty one, maps to ITEM.
            switch (action)
            {
                case Define.NOTIFY_JSON_NODE_TASK_VALUE_SELECTED: this.SelectType = CpmEntitySelectType.ELEMENT; break;
                case Define.NOTIFY_JSON_NODE_TASK_VALUE_FROM_DB: this.SelectType = CpmEntitySelectType.SYMBOL; break;
                case Define.NOTIFY_JSON_NODE_TASK_VALUE_SELECTED_ALT: this.SelectType = CpmEntitySelectType.ELEMENT; break;
                case Define.NOTIFY_JSON_NODE_TASK_VALUE_STANDS_LIBRARY: this.SelectType = CpmEntitySelectType.SYMBOL; break;
                default: this.SelectType = CpmEntitySelectType.ITEM; break;
            }

            // A missing name node gives an empty string.
            this.Name = token[Define.COMMON_JSON_NODE_NAME].OrDefault(string.Empty);
            if (this.Name.IsEmpty())
            {
                // The symbol node is used only when the name is empty, and if it is missing too,
                // Name stays empty rather than null.
                this.Name = token[Define.COMMON_JSON_NODE_SYMBOL].OrDefault(string.Empty);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CpmEntity()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 選択の種類
        /// </summary>
        public CpmEntitySelectType SelectType { get; set; }
        /// <summary>
        /// 名前
        /// </summary>
        public string Name { get; set; }
        #endregion
    }

}
