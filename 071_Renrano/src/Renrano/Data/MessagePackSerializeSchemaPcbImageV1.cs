/*
 * Defines the MessagePack layout of PCB image snapshots: a root object holds an array of snapshot
 * entries, and each entry nests a key object, raw image bytes, a format string, a scale object and
 * a view direction. The key pairs an image ID with the ID of the board it refers to, and the scale
 * stores a ratio as separate numerator and denominator doubles. Every type keeps its data in
 * IgnoreMember fields behind plain properties and is written as an array indexed by Key, with
 * nested objects written inside their parent's slot.
 */
using MessagePack;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    /// <summary>
    /// PCB画像情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageSnapV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Version of the snapshot collection; each entry, key and scale below carries its own
        /// Version as well.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// One entry per PCB image; entries are neither sorted nor deduplicated by key here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaPcbImageSnapImageV1[] mPcbImageSnapImages;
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
        /// PCB画像数分のPCB画像スナップショット情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaPcbImageSnapImageV1[] PcbImageSnapImages
        {
            get
            {
                return mPcbImageSnapImages;
            }
            set
            {
                mPcbImageSnapImages = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// PCB画像｢スナップショット」情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageSnapImageV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Nested key object with its own Version; a null key is written as nil, not as an empty
        /// key.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaPcbImageKeyV1 mKey;
        /// <summary>
        /// Raw image bytes, written as a MessagePack binary value; they are not decoded or checked
        /// against ImageFormat here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private byte[] mData;
        /// <summary>
        /// Format name as free text; nothing in this type ties it to the actual contents of mData.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mImageFormat;
        /// <summary>
        /// Nested scale object; null is written as nil and no default ratio is filled in.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaPcbImageScaleV1 mScale;
        /// <summary>
        /// ViewDirection is an enum, which MessagePack stores by its underlying number, so
        /// renumbering that enum changes how saved snapshots are read.
        /// </summary>
        [MessagePack.IgnoreMember]
        private ViewDirection mPcbImageViewDirection;
        #endregion フィールド

        #region プロパティ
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
        /// Keyを表すMessagePack用シリアライザクラスを取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaPcbImageKeyV1 Key
        {
            get
            {
                return mKey;
            }
            set
            {
                mKey = value;
            }
        }

        /// <summary>
        /// 画像のバイトデータを取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public byte[] Data
        {
            get
            {
                // Returns the same array the field holds, so writing into it changes this
                // snapshot's image data directly.
                return mData;
            }
            set
            {
                // Stores the reference without copying; a later change to the caller's array also
                // changes this snapshot.
                mData = value;
            }
        }

        /// <summary>
        /// 画像ファイル形式を取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public string ImageFormat
        {
            get
            {
                return mImageFormat;
            }
            set
            {
                mImageFormat = value;
            }
        }

        /// <summary>
        /// Scaleを表すMessagePack用シリアライザクラスを取得または設定します。
        /// </summary>
        [MessagePack.Key(4)]
        public MessagePackSerializeSchemaPcbImageScaleV1 Scale
        {
            get
            {
                return mScale;
            }
            set
            {
                mScale = value;
            }
        }

        /// <summary>
        /// 画像保存時の視点方向を取得または設定します。
        /// </summary>
        [MessagePack.Key(5)]
        public ViewDirection PcbImageViewDirection
        {
            get
            {
                return mPcbImageViewDirection;
            }
            set
            {
                mPcbImageViewDirection = value;
            }
        }
        #endregion プロパティ
    }

    /// <summary>
    /// PCB画像｢スナップショット」情報のKeyに関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageKeyV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Identifier of this image as text; uniqueness across PcbImageSnapImages is not checked
        /// here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mPcbImageId;
        /// <summary>
        /// Identifier of the referenced board, separate from the image's own ID, so nothing here
        /// stops several images from naming the same board.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mRefPcbID;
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
        /// PCB画像IDを取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string PcbImageId
        {
            get
            {
                return mPcbImageId;
            }
            set
            {
                mPcbImageId = value;
            }
        }

        /// <summary>
        /// 参照する基板のIDを取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string RefPcbID
        {
            get
            {
                return mRefPcbID;
            }
            set
            {
                mRefPcbID = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// PCB画像｢スナップショット」情報のScaleに関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageScaleV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// The scale is kept as a ratio: Numerator 1 with Denominator 2 gives 1 / 2 = 0.5, a
        /// half-size image.
        /// </summary>
        [MessagePack.IgnoreMember]
        private double mNumerator;
        /// <summary>
        /// Zero is accepted and stored like any other value; no default of 1 is set, so a fresh
        /// object has 0 in both parts.
        /// </summary>
        [MessagePack.IgnoreMember]
        private double mDenominator;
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
        /// 変倍率の分子を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public double Numerator
        {
            get
            {
                return mNumerator;
            }
            set
            {
                mNumerator = value;
            }
        }

        /// <summary>
        /// 変倍率の分母を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public double Denominator
        {
            get
            {
                return mDenominator;
            }
            set
            {
                mDenominator = value;
            }
        }
        #endregion インタフェースの実装
    }
}
