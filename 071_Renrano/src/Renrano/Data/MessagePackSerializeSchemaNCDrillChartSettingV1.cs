/*
 * Defines the MessagePack layout of drill chart settings: one root object with 23 keyed properties
 * covering origin, offsets, flip, number digits, line and text sizes, margin, mark size, visible
 * columns, unit, outline flags, print grouping, font and a plated split, plus a nested array of
 * per-mark rows. Each property reads and writes a private IgnoreMember field directly, with no
 * conversion or range check, and serialization writes the values as an array ordered by Key 0 to
 * 22. The mark rows use a second type written the same way with Keys 0 to 11, and each row carries
 * its own Version.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    /// <summary>
    /// ドリルチャートの設定に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillChartSettingV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Version of the chart setting as a whole; each MarkTable row holds a separate Version of
        /// its own.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Origin location as free text; no list of allowed values is checked here, so any string,
        /// including null, is stored.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mPosition;
        /// <summary>
        /// Offsets and the sizes that follow are long integers, so only whole drawing units can be
        /// held and no unit conversion happens in this type.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mOffsetX;
        /// <summary>
        /// Paired with mOffsetX; the two are independent and either may be negative, zero or
        /// positive.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mOffsetY;
        /// <summary>
        /// Backing field of FlipType; the field and property names differ, but the array slot is
        /// fixed by Key(4) on the property, so renaming either one does not change stored data.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mFlip;
        /// <summary>
        /// An int with no range check; zero or negative counts are stored as given.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mDigitOfFloat;
        /// <summary>
        /// Line width of the drill marks, stored as is with no check against MarkSize.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mOutLineThickness;
        [MessagePack.IgnoreMember]
        private long mTextLineThickness;
        /// <summary>
        /// Width, height and pitch of the text are three independent values; none is derived from
        /// another here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mTextWidth;
        [MessagePack.IgnoreMember]
        private long mTextHeight;
        [MessagePack.IgnoreMember]
        private long mTextPitch;
        /// <summary>
        /// Stored as a long with no lower bound enforced.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mMargin;
        /// <summary>
        /// A single mark size for the whole chart; per-row sizes such as Diameter sit in the mark
        /// table instead.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mMarkSize;
        /// <summary>
        /// Column identifiers; array order is written and read back unchanged, and duplicates are
        /// not removed.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string[] mVisibleColumns;
        /// <summary>
        /// One row per drill mark; rows are not keyed by Tool here, so two rows with the same Tool
        /// number are both kept.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaNCDrillChartSettingMarkTableV1[] mMarkTable;
        /// <summary>
        /// Unit name as free text; the long sizes above are not converted when it changes.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mUnit;
        /// <summary>
        /// The four outline flags are independent, one per drill shape, and each is false until
        /// assigned.
        /// </summary>
        [MessagePack.IgnoreMember]
        private bool mShowRoundDrillOutline;
        [MessagePack.IgnoreMember]
        private bool mShowSquareDrillOutline;
        [MessagePack.IgnoreMember]
        private bool mShowSlotDrillOutline;
        [MessagePack.IgnoreMember]
        private bool mShowRectangleDrillOutline;
        /// <summary>
        /// Grouping kind for printing, held as free text with no fixed set checked here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mPrintGroupType;
        /// <summary>
        /// Font chosen by name only; whether such a font exists is not checked here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mFontName;
        /// <summary>
        /// Plating of each drill is held separately in its mark row's Plated flag; this field only
        /// holds the chart-wide choice to split.
        /// </summary>
        [MessagePack.IgnoreMember]
        private bool mIsDivideByPlated;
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
        /// 原点の場所を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string Position
        {
            get
            {
                return mPosition;
            }
            set
            {
                mPosition = value;
            }
        }

        /// <summary>
        /// X座標の描画オフセットを描画単位で取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public long OffsetX
        {
            get
            {
                return mOffsetX;
            }
            set
            {
                mOffsetX = value;
            }
        }

        /// <summary>
        /// Y座標の描画オフセットを描画単位で取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public long OffsetY
        {
            get
            {
                return mOffsetY;
            }
            set
            {
                mOffsetY = value;
            }
        }

        /// <summary>
        /// ミラーを行うか指定する値を取得または設定します。
        /// Original: 変更なし、X: X座標軸を反転、Y: Y座標軸を反転、XY: X座標軸とY座標軸を反転します。
        /// </summary>
        [MessagePack.Key(4)]
        public string FlipType
        {
            get
            {
                return mFlip;
            }
            // Accepts any string; values other than the four listed above are stored unchanged.
            set
            {
                mFlip = value;
            }
        }

        /// <summary>
        /// 整数部に対し、何桁の小数部があるか取得または設定します。
        /// </summary>
        [MessagePack.Key(5)]
        public int DigitOfFloat
        {
            get
            {
                return mDigitOfFloat;
            }
            set
            {
                mDigitOfFloat = value;
            }
        }

        /// <summary>
        /// ドリルマークの線幅を取得または設定します。
        /// </summary>
        [MessagePack.Key(6)]
        public long OutLineThickness
        {
            get
            {
                return mOutLineThickness;
            }
            set
            {
                mOutLineThickness = value;
            }
        }

        /// <summary>
        /// テキストに表示される文字の線幅を取得または設定します。
        /// </summary>
        [MessagePack.Key(7)]
        public long TextLineThickness
        {
            get
            {
                return mTextLineThickness;
            }
            set
            {
                mTextLineThickness = value;
            }
        }

        /// <summary>
        /// テキストに表示される文字の文字幅を取得または設定します。
        /// </summary>
        [MessagePack.Key(8)]
        public long TextWidth
        {
            get
            {
                return mTextWidth;
            }
            set
            {
                mTextWidth = value;
            }
        }

        /// <summary>
        /// テキストに表示される文字の文字高を取得または設定します。
        /// </summary>
        [MessagePack.Key(9)]
        public long TextHeight
        {
            get
            {
                return mTextHeight;
            }
            set
            {
                mTextHeight = value;
            }
        }

        /// <summary>
        /// テキストに表示される文字の間隔を取得または設定します。
        /// </summary>
        [MessagePack.Key(10)]
        public long TextPitch
        {
            get
            {
                return mTextPitch;
            }
            set
            {
                mTextPitch = value;
            }
        }

        /// <summary>
        /// 余白を取得または設定します。
        /// </summary>
        [MessagePack.Key(11)]
        public long Margin
        {
            get
            {
                return mMargin;
            }
            set
            {
                mMargin = value;
            }
        }

        /// <summary>
        /// ドリルマークのサイズを取得または設定します。
        /// </summary>
        [MessagePack.Key(12)]
        public long MarkSize
        {
            get
            {
                return mMarkSize;
            }
            set
            {
                mMarkSize = value;
            }
        }

        /// <summary>
        /// 表示されるカラムの列を取得または設定します。
        /// </summary>
        [MessagePack.Key(13)]
        public string[] VisibleColumns
        {
            get
            {
                return mVisibleColumns;
            }
            set
            {
                mVisibleColumns = value;
            }
        }
        
        /// <summary>
        /// ドリルマーク毎の詳細設定情報のリストを取得または設定します。
        /// </summary>
        [MessagePack.Key(14)]
        public MessagePackSerializeSchemaNCDrillChartSettingMarkTableV1[] MarkTable
        {
            get
            {
                // Returns the same array the field holds; replacing elements through it changes
                // this setting's serialized rows.
                return mMarkTable;
            }
            set
            {
                // Stores the reference; a null table is written as nil, which stays distinct from
                // an empty array.
                mMarkTable = value;
            }
        }
        
        /// <summary>
        /// 単位を取得または設定します。
        /// </summary>
        [MessagePack.Key(15)]
        public string Unit
        {
            get
            {
                return mUnit;
            }
            set
            {
                mUnit = value;
            }
        }

        /// <summary>
        /// ラウンドドリル記号（アウトライン）表示のための設定を取得または設定します。
        /// </summary>
        [MessagePack.Key(16)]
        public bool ShowRoundDrillOutline
        {
            get
            {
                return mShowRoundDrillOutline;
            }
            set
            {
                mShowRoundDrillOutline = value;
            }
        }

        /// <summary>
        /// スクエアードリル記号（アウトライン）表示のための設定を取得または設定します。
        /// </summary>
        [MessagePack.Key(17)]
        public bool ShowSquareDrillOutline
        {
            get
            {
                return mShowSquareDrillOutline;
            }
            set
            {
                mShowSquareDrillOutline = value;
            }
        }

        /// <summary>
        /// スロットドリル記号（アウトライン）表示のための設定を取得または設定します。
        /// </summary>
        [MessagePack.Key(18)]
        public bool ShowSlotDrillOutline
        {
            get
            {
                return mShowSlotDrillOutline;
            }
            set
            {
                mShowSlotDrillOutline = value;
            }
        }

        /// <summary>
        /// 矩形ドリル記号（アウトライン）表示のための設定を取得または設定します。
        /// </summary>
        [MessagePack.Key(19)]
        public bool ShowRectangleDrillOutline
        {
            get
            {
                return mShowRectangleDrillOutline;
            }
            set
            {
                mShowRectangleDrillOutline = value;
            }
        }

        /// <summary>
        /// 印刷時のグループ分けの種類を取得または設定します。
        /// </summary>
        [MessagePack.Key(20)]
        public string PrintGroupType
        {
            get
            {
                return mPrintGroupType;
            }
            set
            {
                mPrintGroupType = value;
            }
        }
        
        /// <summary>
        /// フォント名を取得または設定します。
        /// </summary>
        [MessagePack.Key(21)]
        public string FontName
        {
            get
            {
                return mFontName;
            }
            set
            {
                mFontName = value;
            }
        }

        /// <summary>
        /// ドリル図上で表示するときにメッキドリルかノンメッキドリルかで図を分割するかを表す値を取得または設定します。
        /// </summary>
        [MessagePack.Key(22)]
        public bool IsDivideByPlated
        {
            get
            {
                return mIsDivideByPlated;
            }
            set
            {
                mIsDivideByPlated = value;
            }
        }
        #endregion プロパティ
    }

    /// <summary>
    /// ドリルマーク単位の詳細設定情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillChartSettingMarkTableV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Row-level Version, independent of the Version on the owning chart setting.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Mark shape as free text; no fixed set of shapes is checked here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mMarkType;
        /// <summary>
        /// Drill tool number for this mark; no range or uniqueness check happens here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mTool;
        /// <summary>
        /// Drill kind as free text, kept apart from MarkType so mark shape and drill kind can be
        /// set independently.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mDrillType;
        /// <summary>
        /// Diameter and Length are long integers, so sizes hold only whole units.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mDiameter;
        [MessagePack.IgnoreMember]
        private long mLength;
        /// <summary>
        /// PlusTolerance and MinusTolerance are separate longs; nothing here fixes their signs or
        /// requires one to exceed the other.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mPlusTolerance;
        [MessagePack.IgnoreMember]
        private long mMinusTolerance;
        /// <summary>
        /// Plating of this drill; false until assigned.
        /// </summary>
        [MessagePack.IgnoreMember]
        private bool mPlated;
        /// <summary>
        /// Rotation for this mark alone, held as a long, so only whole steps of its unit can be
        /// stored.
        /// </summary>
        [MessagePack.IgnoreMember]
        private long mAngle;
        /// <summary>
        /// StartLayer and EndLayer are plain ints; nothing here keeps StartLayer at or below
        /// EndLayer, so a reversed pair is stored as given.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mStartLayer;
        [MessagePack.IgnoreMember]
        private int mEndLayer;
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
        /// マークの形状を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string MarkType
        {
            get
            {
                return mMarkType;
            }
            set
            {
                mMarkType = value;
            }
        }

        /// <summary>
        /// 選択されたマークに対応するドリルツールを取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public int Tool
        {
            get
            {
                return mTool;
            }
            set
            {
                mTool = value;
            }
        }
        
        /// <summary>
        /// ドリルの種類を取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public string DrillType
        {
            get
            {
                return mDrillType;
            }
            set
            {
                mDrillType = value;
            }
        }
        
        /// <summary>
        /// ドリルの直径を取得または設定します。
        /// </summary>
        [MessagePack.Key(4)]
        public long Diameter
        {
            get
            {
                return mDiameter;
            }
            set
            {
                mDiameter = value;
            }
        }
        
        /// <summary>
        /// ドリルの長さを取得または設定します。
        /// </summary>
        [MessagePack.Key(5)]
        public long Length
        {
            get
            {
                return mLength;
            }
            set
            {
                mLength = value;
            }
        }
        
        /// <summary>
        /// ドリルの直径に対する公差の上極限値を取得または設定します。
        /// </summary>
        [MessagePack.Key(6)]
        public long PlusTolerance
        {
            get
            {
                return mPlusTolerance;
            }
            set
            {
                mPlusTolerance = value;
            }
        }
        
        /// <summary>
        /// ドリルの直径に対する公差の下極限値を取得または設定します。
        /// </summary>
        [MessagePack.Key(7)]
        public long MinusTolerance
        {
            get
            {
                return mMinusTolerance;
            }
            set
            {
                mMinusTolerance = value;
            }
        }
        
        /// <summary>
        /// メッキの有無を取得または設定します。
        /// </summary>
        [MessagePack.Key(8)]
        public bool Plated
        {
            get
            {
                return mPlated;
            }
            set
            {
                mPlated = value;
            }
        }
        
        /// <summary>
        /// マーク単位の回転角度を取得または設定します。
        /// </summary>
        [MessagePack.Key(9)]
        public long Angle
        {
            get
            {
                return mAngle;
            }
            set
            {
                mAngle = value;
            }
        }
        
        /// <summary>
        /// 開始層を取得または設定します。
        /// </summary>
        [MessagePack.Key(10)]
        public int StartLayer
        {
            get
            {
                return mStartLayer;
            }
            set
            {
                mStartLayer = value;
            }
        }
        
        /// <summary>
        /// 終了層を取得または設定します。
        /// </summary>
        [MessagePack.Key(11)]
        public int EndLayer
        {
            get
            {
                return mEndLayer;
            }
            set
            {
                // Key(11) is the last slot of a row; any new member needs Key(12) or higher so
                // rows already written still line up.
                mEndLayer = value;
            }
        }

        #endregion プロパティ
    }
}
