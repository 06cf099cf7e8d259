/*
 * Shared base for PCB and panel file models, which pair a header with a serialized entity.
 * Identity comes from Key, which is built lazily from the header and the runtime type and is used
 * by both Equals and GetHashCode. Content comparison uses an MD5 of the entity's XML form. The
 * static Create picks the subclass from the identifier type. IsUnSupportedModel is true when
 * OriginModel is non-empty and the header is a ProjectNode whose known models lack it.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    /// <summary>
    /// Schema.PCBとPanが共有する部分
    /// </summary>
    abstract public class SchemaPanelPcbFileModel : IModel, ISchemaHasHeaderModel, IDifferentiableModel, ILegacyModel
    {
        /// <summary>
        /// ヘッダー
        /// </summary>
        public AbstractHeader Header { get; set; }
        /// <summary>
        /// シリアライズされたCDBの個別要素型
        /// </summary>
        public Renrano.Data.PCB.ClonableEntity SerializedEntity { get; set; }
        /// <summary>
        /// 元となるモデルがどちらのRenranoか
        /// </summary>
        public string OriginModel { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Both keys read Header directly and throw NullReferenceException while Header is null.
        /// </summary>
        public string KeyName => Header.Name;
        public string KeyID => Header.ID;

        /// <summary>
        /// 履歴上の一意なキー
        /// </summary>
        public IDifferentialbeModelKey Key
        {
            get
            {
                // Built on first access and then cached, so later changes to Header or its ID do
                // not change the key or the hash code.
                if (_key == null)
                {
                    _key = new ModelKey(Header, GetType());
                }
                return _key;
            }
        }

        private ModelKey _key;

        /// <summary>
        /// 同じRenranoで処理できないモデルならTrue
        /// </summary>
        public bool IsUnSupportedModel => !OriginModel.IsEmpty() && (Header as ProjectNode)?.KnownModels().Contains(OriginModel) == false;

        /// <summary>
        /// ハッシュ値を取得する
        /// </summary>
        /// <returns></returns>
        public string GetMD5()
        {
            return GetMD5(SerializedEntity);
        }

        private string GetMD5(Renrano.Data.PCB.ClonableEntity ce)
        {
            using (var sm = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.Binary).CreateStreamWriter())
            {
                ce.SerializeXml(sm);
                // Writing leaves the stream at its end; rewinding lets the hash cover the whole
                // serialized XML, so entities with identical XML share a hash.
                sm.Seek(0, System.IO.SeekOrigin.Begin);
                return sm.ToMD5();
            }
        }

        /// <summary>
        /// ファイル名を取得する
        /// </summary>
        /// <returns></returns>
        abstract public string GetFileName();

        /// <summary>
        /// モデルを生成する
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        public static SchemaPanelPcbFileModel Create(FileIdentifier identifier)
        {
            switch (identifier)
            {
                case PCBFileIdentifier f:
                    return SchemaPcbFileModel.Create(f);
                case PanelFileIdentifier p:
                    return SchemaPanelFileModel.Create(p);
            }
            // Any other identifier type, or null, matches no case and yields null.
            return null;
        }

        /// <summary>
        /// ハッシュコードを取得する
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return Key.GetHashCode();
        }

        /// <summary>
        /// 比較する
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Equality is delegated to the key's Equals, which is passed the other object as
            // given.
            return Key.Equals(obj);
        }
    }
}
