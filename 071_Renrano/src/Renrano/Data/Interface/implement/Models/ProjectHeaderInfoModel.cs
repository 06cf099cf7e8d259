/*
 * Holds the project header as a data contract. Each public property is a DataMember over a private
 * field, so DataContractSerializer reads and writes all five values, and nothing is computed here.
 * The namespace on the contract must match for stored headers to deserialize into this class.
 */
using System;
using System.Runtime.Serialization;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.Interface.implement.Models
{
    /// <summary>
    /// ProjectFileHeader.xmlのモデルクラス
    /// </summary>
    [DataContract(Namespace = "http://schemas.zaldarel.com/2011")]
    public class ProjectHeaderInfoModel
    {
        string _breath;
        string _id;
        Web.Meta[] _metas;
        /// <summary>
        /// Nullable, so a header may carry no modification time.
        /// </summary>
        DateTime? _project_modified_at;
        string _origin_model;

        [DataMember]
        public string Breath { get { return _breath; } set { _breath = value; } }

        /// <summary>
        /// wikiで管理するためのkey
        /// </summary>
        [DataMember]
        public string Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// metaデータ
        /// </summary>
        [DataMember]
        public Web.Meta[] Metas { get { return _metas; } set { _metas = value; } }

        /// <summary>
        /// プロジェクトの最終更新日時
        /// </summary>
        [DataMember]
        public DateTime? ProjectModifiedAt { get { return _project_modified_at; } set { _project_modified_at = value; } }

        /// <summary>
        /// 戻る用のモデル情報
        /// </summary>
        [DataMember]
        public string OriginModel { get { return _origin_model; } set { _origin_model = value; } }
    }
}
