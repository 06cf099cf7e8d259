/*
 * Keeps the version string from an Ftf header's @Version tag. SetDatas takes the value from the
 * second child of the parsed node and reports the node when it has fewer than two children.
 * HeaderData keeps the VersionData that its registered command returns.
 */
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Ftfファイルヘッダーの@Versionタグのデータを解析（Renranoで使っているバージョンにはあたらない）
    /// </summary>
    [DataContract(Namespace = "http://schema.designconverter.example/2011/qconv", Name = "VersionData")]
    public class VersionData : AbstractParsecData
    {
        #region private変数

        /// <summary>
        /// バージョン文字列
        /// </summary>
        private string _Version;

        #endregion

        #region 公開メソッド

        /// <summary>
        /// ParsecDataからConvertDataへ変換する公開メソッド
        /// </summary>
        /// <param name="data">解析済みデータ</param>
        /// <returns></returns>
        public void SetDatas(ParsecData data)
        {
            // Index 1 holds the value, so at least two children are needed; otherwise the node is
            // reported and Version keeps its previous value, empty by default.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                Version = data.Propertys[1].Data;
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data,string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VersionData()
        {
            // Starts as an empty string rather than null, without raising notifications.
            this._Version = "";
        }

        #region プロパティ
        /// <summary>
        /// Getter/Setter:文字列 バージョン文字列
        /// </summary>
        [DataMember]
        public string Version
        {
            get { return this._Version; }
            set
            {
                // Assignment and notifications happen only when the stored string is null or not
                // Equals to the new one.
                if (this._Version == null || !this._Version.Equals(value))
                {
                    OnBeforePropertyChanged("Version", this);
                    this._Version = value;
                    OnAfterPropertyChanged("Version", this);
                }
            }
        }
        #endregion

        /// <summary>
        /// クローンを作成する公開メソッド
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public virtual VersionData Clone()
        {
            // Shallow copy; the version string itself is shared with the clone.
            return (VersionData)MemberwiseClone();
        }
    }
}
