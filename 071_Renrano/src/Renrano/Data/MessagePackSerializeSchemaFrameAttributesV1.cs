/*
 * Defines the MessagePack layout of frame attributes: a schema version plus a plain string array,
 * written as a two-slot array with Version at index 0 and Attributes at index 1. Values live in
 * private IgnoreMember fields and pass through the properties unchanged.
 */
using MessagePack;
using Renrano.Data.Extension;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 図枠属性に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaFrameAttributesV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Null and empty arrays are kept as given, and the property hands out this same array
        /// without copying, so element edits reach the next serialization.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string[] mAttributes;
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
        /// 属性の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string[] Attributes
        {
            get
            {
                return mAttributes;
            }
            set
            {
                mAttributes = value;
            }
        }
        #endregion インタフェースの実装
    }
}
