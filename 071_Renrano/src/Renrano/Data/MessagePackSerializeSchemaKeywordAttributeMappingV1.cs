/*
 * Defines the MessagePack layout of keyword-to-attribute mappings: a root object with two arrays
 * of the same pair type, one for general mappings and one for variation attributes. Each pair
 * holds its own Version, a keyword and an attribute name. Every type is written as an array
 * indexed by its Key numbers, with data kept in IgnoreMember fields behind plain properties that
 * neither copy nor check what they are given.
 */
using MessagePack;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    /// <summary>
    /// キーワードと属性のマッピング情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaKeywordAttributeMappingV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Nothing here enforces unique keywords; duplicate pairs are stored and written in array
        /// order.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaKeywordAttributePairV1[] mMappingData;
        /// <summary>
        /// Same element type as mMappingData, so both lists are written identically and differ only
        /// by their slot, 1 versus 2.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaKeywordAttributePairV1[] mVariationAttrMappingData;
        #endregion フィールド
        
        #region インタフェースの実装
        /// <summary>
        /// スキーマのバージョンを取得または設定します。
        /// </summary>
        [MessagePack.Key(0)]
        public int Version
        {
            get
            {
                return mVersion;
            }
            set
            {
                mVersion = value;
            }
        }

        /// <summary>
        /// キーワードと属性のペアの配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaKeywordAttributePairV1[] MappingData
        {
            get
            {
                // Returns the stored array itself; element changes made by a caller affect what is
                // later serialized.
                return mMappingData;
            }
            set
            {
                mMappingData = value;
            }
        }

        /// <summary>
        /// バリエーションの属性情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaKeywordAttributePairV1[] VariationAttrMappingData
        {
            get
            {
                return mVariationAttrMappingData;
            }
            set
            {
                mVariationAttrMappingData = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// キーワードと属性のペア情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaKeywordAttributePairV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Each pair carries a Version of its own, independent of the mapping root's Version.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Keyword as free text; empty strings and null are stored as given.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mKeyword;
        [MessagePack.IgnoreMember]
        private string mAttributeName;
        #endregion フィールド

        #region インタフェースの実装
        /// <summary>
        /// スキーマのバージョンを取得または設定します。
        /// </summary>
        [MessagePack.Key(0)]
        public int Version
        {
            get
            {
                return mVersion;
            }
            set
            {
                mVersion = value;
            }
        }

        /// <summary>
        /// キーワードを取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string Keyword
        {
            get
            {
                return mKeyword;
            }
            set
            {
                mKeyword = value;
            }
        }

        /// <summary>
        /// 属性名を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string AttributeName
        {
            get
            {
                return mAttributeName;
            }
            set
            {
                mAttributeName = value;
            }
        }
        #endregion インタフェースの実装
    }
}
