using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Text drawing for the unmounted-part mark. Sizes, line width and spacing are long values in
    /// the same units as other board lengths. TextColor is a raw uint, stored without any
    /// conversion here. IsChained is only stored, and no ratio between X and Y size is enforced in
    /// this class.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbTextMarkSetting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// アクティブかどうか(表示ON)
        /// </summary>
        [Key(1)]
        public bool IsActive { get; set; }

        /// <summary>
        /// テキストの文字列
        /// </summary>
        [Key(2)]
        public string Text { get; set; }

        /// <summary>
        /// フォント名
        /// </summary>
        [Key(3)]
        public string FontName { get; set; }

        /// <summary>
        /// 線の太さ
        /// </summary>
        [Key(4)]
        public long LineWidth { get; set; }

        /// <summary>
        /// テキストサイズ X
        /// </summary>
        [Key(5)]
        public long TextSizeX { get; set; }

        /// <summary>
        /// テキストサイズ Y
        /// </summary>
        [Key(6)]
        public long TextSizeY { get; set; }

        /// <summary>
        /// 拡大縮小の連動有効かどうか
        /// </summary>
        [Key(7)]
        public bool IsChained { get; set; }

        /// <summary>
        /// 1文字ごとの間隔
        /// </summary>
        [Key(8)]
        public long TextSpace { get; set; }

        /// <summary>
        /// テキストの色
        /// </summary>
        [Key(9)]
        public uint TextColor { get; set; }
    }
}
