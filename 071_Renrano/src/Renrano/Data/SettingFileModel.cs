/*
 * Data contract for a setting file holding a header, an entity and an origin model; only the
 * DataMember properties serialize, under a fixed contract namespace that stored files must match.
 */
using System.Runtime.Serialization;
using Renrano.Data.Web;

namespace Renrano.Data
{
    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    public class SettingFileModel
    {
        /// <summary>
        /// ヘッダ
        /// </summary>
        [DataMember]
        public AbstractHeader Header { get; set; }

        /// <summary>
        /// 個別要素型
        /// </summary>
        [DataMember]
        public ClonableEntity ClonableEntity { get; set; }

        /// <summary>
        /// 元となるモデルがどちらのRenranoか
        /// </summary>
        [DataMember]
        public string OriginModel { get; set; }
    }
}
