/*
 * Keeps one Ccm2StdAttributesCache per part attribute name in a dictionary and sends every lookup,
 * enumeration and clear through whichever cache is current. Each constructor builds the dictionary
 * and picks a current cache by name through ChgCurCache, which creates and registers the cache if
 * the name is new. The first constructor also seeds that cache with a StdAttributes, and the first
 * two then register one empty cache per extension name. Callers switch caches with ChgCurCache
 * before querying, so the same key can give different results under different part names.
 */
#region Using Directives

using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Soap.Interface;

#endregion

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// CCM2設定ファイル標準アトリビュートクラス
    /// </summary>
    /// <seelso class="Ccm2StdAttribute"/>
    /// <seelso class="StdAttributes"/>
    internal sealed partial class Ccm2StdAttributes
    {
        #region プロパティ変数

        /// <summary>
        /// Mutable statics shared by all instances; the first three start with fixed key strings,
        /// while the other five are not assigned in this class and start as null or zero.
        /// </summary>
        internal static string Net = "STD_NET";
        internal static string Pin = "STD_PIN";
        internal static string Net_pin = "STD_NET_PIN";
        internal static string Ref;
        internal static string Prt;
        internal static string Nid;
        internal static string Pid;
        internal static int Rev;

        #endregion
        #region フィールド変数

        /// <summary>
        /// Maps a part attribute name to its cache; entries are only ever added, never removed, so
        /// a cache lives as long as this object.
        /// </summary>
        private Dictionary<string, Ccm2StdAttributesCache> mDicAttribute;
        private Ccm2StdAttributesCache mCurCache = null;

        #endregion

        /// <summary>
        /// CCM2設定ファイル標準アトリビュートクラス コンストラクタ
        /// </summary>
        /// <param name="sStd">採用する標準アトリビュート</param>
        /// <param name="strPrimary">一次キャッシュ対象部品属性名</param>
        /// <param name="strExtensions">拡張対象部品属性名</param>
        internal Ccm2StdAttributes(StdAttributes sStd, string strPrimary, IEnumerable<string> strExtensions)
        {
            mDicAttribute = new Dictionary<string, Ccm2StdAttributesCache>();

            // 標準セット名をデフォルトのキーとする
            ChgCurCache(strPrimary);
            // Only this constructor fills the primary cache; the other constructors leave it
            // empty.
            mCurCache.Add(sStd);

            // 拡張対象部品属性名をキーにディクショナリーへ登録
            AddDicInstance(strExtensions);
        }

        /// <summary>
        /// CCM2設定ファイル標準アトリビュートクラス コンストラクタ
        /// </summary>
        /// <param name="strPrimary">一次キャッシュ対象部品属性名</param>
        /// <param name="strExtensions">拡張対象部品属性名</param>
        internal Ccm2StdAttributes(string strPrimary, IEnumerable<string> strExtensions)
        {
            mDicAttribute = new Dictionary<string, Ccm2StdAttributesCache>();

            // Registers the primary name first, so naming it again in strExtensions makes the Add
            // in AddDicInstance throw ArgumentException.
            ChgCurCache(strPrimary);

            // 拡張対象部品属性名をキーにディクショナリーへ登録
            AddDicInstance(strExtensions);
        }

        /// <summary>
        /// CCM2設定ファイル標準アトリビュートクラス コンストラクタ
        /// </summary>
        internal Ccm2StdAttributes()
        {
            mDicAttribute = new Dictionary<string, Ccm2StdAttributesCache>();
            // With no arguments the current cache is keyed by Ccm2SettingFile.BOARD and no
            // extension caches are created.
            ChgCurCache(Ccm2SettingFile.BOARD);

        }

        #region 非公開メソッド

        /// <summary>
        /// カレントのインスタンスを変更する
        /// </summary>
        /// <param name="strPartsName">部品属性名</param>
        internal void ChgCurCache(string strPartsName)
        {
            // 登録済みの部品属性名の場合
            Ccm2StdAttributesCache s_att = mDicAttribute.At(strPartsName);
            // An unknown name gets a new, empty cache rather than an error, so a mistyped name
            // silently selects an empty cache.
            if (s_att == null)
            {
                // 存在しなければ、
                s_att = new Ccm2StdAttributesCache(strPartsName);
            }

            // カレントのキャッシュ更新
            mCurCache = s_att;
            // The indexer overwrites, so re-selecting a known name just stores the same cache
            // again, while a new name is registered here.
            mDicAttribute[strPartsName] = mCurCache;
        }
        /// <summary>
        /// 拡張アトリビュート対応部品属性用のインスタンス生成
        /// </summary>
        /// <param name="strExtensions">拡張アトリビュート対応部品属性用のリスト</param>
        internal void AddDicInstance(IEnumerable<string> strExtensions)
        {
            // Dictionary.Add throws ArgumentException on a name already present, and a null
            // sequence throws before anything is added.
            foreach (string item in strExtensions)
            {
                // ディクショナリーへ拡張アトリビュート対応部品属性名を設定
                mDicAttribute.Add(item, new Ccm2StdAttributesCache(item));
            }
        }

        #endregion
        #region 操作メソッド(スクリプト開放)

        /// <summary>
        /// キャッシュ内の標準アトリビュートの取得
        /// </summary>
        /// <param name="strStdKey">標準アトリビュートのキー</param>
        /// <returns>指定のアトリビュート</returns>
        internal Ccm2StdAttribute GetCacheAttribute(string strStdKey)
        {
            // The null guards make every query give an empty result (null, false or nothing)
            // instead of throwing when no cache is selected.
            if (mCurCache == null)
                return null;

            // ディクショナリーから取得
            return mCurCache.GetCacheAttribute(strStdKey);
        }
        /// <summary>
        /// キャッシュ内の標準アトリビュートの有無
        /// </summary>
        /// <param name="strStdKey">標準アトリビュートのキー</param>
        /// <returns>指定のアトリビュート</returns>
        internal bool ContainsAttribute(string strStdKey)
        {
            if (mCurCache == null)
                return false;

            // ディクショナリーから取得
            return mCurCache.ContainsStd(strStdKey);
        }

        /// <summary>
        /// キャッシュ内の標準アトリビュートの拡張アトリビュートの取得
        /// </summary>
        /// <param name="strExKey">拡張アトリビュートのキー</param>
        /// <returns>指定のアトリビュート</returns>
        internal Ccm2StdAttribute GetCacheAttributeExtension(string strExKey)
        {
            if (mCurCache == null)
                return null;

            // ディクショナリーから取得
            return mCurCache.GetCacheAttribute_Extension(strExKey);
        }

        /// <summary>
        /// 標準アトリビュートの列挙
        /// SOAPスクリプトは文字列だけだが、列挙値を返す
        /// </summary>
        /// <returns>標準アトリビュートの列挙コレクション</returns>
        internal IEnumerable<KeyValuePair<string, Ccm2StdAttribute>> EnumerateAttributes()
        {
            // Because this is an iterator, mCurCache is read when enumeration starts, not when the
            // method is called, so a ChgCurCache in between changes what is listed.
            if (mCurCache != null)
            {
                foreach (KeyValuePair<string, Ccm2StdAttribute> item in mCurCache.GetStdList())
                {
                    yield return item;
                }
            }
        }
        /// <summary>
        /// 標準アトリビュートの列挙
        /// (AttributeSideから呼ばれる部品やFIXの列挙のみ)
        /// ※生成中以外の標準アトリビュートも含む。
        /// </summary>
        /// <returns>標準アトリビュートの列挙コレクション</returns>
        internal IEnumerable<IStdAttribute> EnumerateStdAttributes()
        {
            if (mCurCache != null)
            {
                foreach (KeyValuePair<string,Ccm2StdAttribute> item in mCurCache.GetStdList())
                {
                    // Drops entries keyed PIN, FID, GID or VDV and yields only the attribute
                    // values, not their keys.
                    if(!item.Key.EqualsAny(Ccm2SettingFile.PIN,Ccm2SettingFile.FID,Ccm2SettingFile.GID,Ccm2SettingFile.VDV) )
                        yield return item.Value;
                }
            }
        }

        /// <summary>
        /// キャッシュ開放
        /// </summary>
        /// <remarks>旧標準キャッシュの保持を控える</remarks>
        internal void Clear()
        {
            // 現在のインスタンスが生存していれば
            if (mCurCache == null)
                return;

            // インスタンス開放
            mCurCache.Clear();
        }

        /// <summary>
        /// すべての標準アトリビュートの削除
        /// </summary>
        internal void RemoveAllStdAtribute()
        {
            // Empties every registered cache, the current one included, but keeps the dictionary
            // entries, so a later ChgCurCache reuses the now-empty cache.
            foreach (Ccm2StdAttributesCache item in mDicAttribute.Values)
            {
                // インスタンス開放
                item.Clear();
            }
        }
        #endregion
    }
}
