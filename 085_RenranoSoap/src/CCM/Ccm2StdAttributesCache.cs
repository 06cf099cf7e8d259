/*
 * Caches standard attributes for one ccmId in a list model that is persisted through a serializer
 * under that ccmId's cache directory. The constructor builds the serializer and then loads at
 * once, so lookups work right after construction. Add merges attributes into the model and only
 * marks it dirty. Save writes the file only when something was added since the last write, and it
 * re-resolves the list first.
 */
using System.Collections.Generic;
using Renrano.Soap.CBM;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 標準属性情報をキャッシュするクラス
    /// </summary>
    internal sealed partial class Ccm2StdAttributesCache
    {
        private readonly string ccmId;
        private const string FileName = "std_attributes";
        /// <summary>Xmlシリアライザ</summary>
        private Serializer<Ccm2StdAttributeList> serializer;
        /// <summary>キャッシュをデータモデルとして管理</summary>
        private Ccm2StdAttributeList attributes;
        /// <summary>更新時にファイル書き出しするリクエスト</summary>
        private bool saveRequested = false;
        /// <summary>
        /// Combines the cache base directory with ccmId, so each ccmId gets a separate
        /// std_attributes file.
        /// </summary>
        private string GetCacheDirectory()
        {
            return Renrano.Utility.Extension.String_.PathCombine(
                            Helper.GetCacheBaseDir(),
                            this.ccmId);
        }

        internal Ccm2StdAttributesCache(string ccmId)
        {
            this.ccmId = ccmId;
            // キャッシュディレクトリ配下に指定のフォルダを作成して、シリアライザの取得。
            this.serializer = Serializer<Ccm2StdAttributeList>.Create(this.GetCacheDirectory(), Serializer.SlicingModes.NotUsed);
            // Load always assigns attributes, either the stored list or an empty one, so later
            // calls never see it null.
            this.Load();
        }
        internal void Add(StdAttributes A_0)
        {
            this.attributes.CacheStdAttributes(A_0);
            // Only marks the cache dirty; nothing is written until Save is
            // called.
            this.saveRequested = true;
        }
        internal void Save()
        {
            this.SaveIfRequested();
        }

        internal Ccm2StdAttribute GetCacheAttribute(string key)
        {
            return this.attributes.AtKey(key);
        }

        internal bool ContainsStd(string key)
        {
            // Matches on the attribute value, not the key, like GetCacheAttribute_Extension below;
            // GetCacheAttribute looks up by key instead.
            return this.attributes.ContainsValue(key);
        }

        internal Ccm2StdAttribute GetCacheAttribute_Extension(string key)
        {
            return this.attributes.AtValue(key);
        }
        private void SaveIfRequested()
        {
            if (this.saveRequested)
            {
                // Runs only on the write path, just before serializing.
                this.attributes.ReResolution();
                this.serializer.Save(this.attributes, "std_attributes");
                // Cleared only after a successful write; if Save throws, the flag stays set and
                // the next Save retries.
                this.saveRequested = false;
            }
        }
        private void Load()
        {
            Ccm2StdAttributeList ccm2StdAttributeList = this.serializer.Read("std_attributes");
            // When Read returns null, the cache starts from an empty list instead of failing.
            if (ccm2StdAttributeList == null)
            {
                ccm2StdAttributeList = new Ccm2StdAttributeList();
            }
            this.attributes = ccm2StdAttributeList;
            // The model check runs on both a loaded and a freshly created list before any lookup.
            this.attributes.AdjustForCurrentModel();
        }

        internal IEnumerable<KeyValuePair<string, Ccm2StdAttribute>> GetStdList()
        {
            return this.attributes.KeyToAttributes;
        }
    }
}
