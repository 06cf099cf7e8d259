using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Display options for the board view. Some keys say to hide something (IsHide...) and others
    /// say to show something (Visible...). Reference has both IsHideReference and VisibleReference,
    /// and the code does not keep the two in agreement, so each is kept under its own index.
    /// IsCopperOutlineType is a string despite its name. NoMountMarkSetting is nested, and it is
    /// null when the data has no value at key 17.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDesignSetting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// ネットごとに色分け表示するかどうか
        /// </summary>
        [Key(1)]
        public bool VisibleNetColorPcb { get; set; }

        /// <summary>
        /// ピン番号を表示しないかどうか
        /// </summary>
        [Key(2)]
        public bool IsHidePinNumber { get; set; }

        /// <summary>
        /// 参照名を表示しないかどうか
        /// </summary>
        [Key(3)]
        public bool IsHideReference { get; set; }

        /// <summary>
        /// 動的銅箔の輪郭を表示しないかどうか
        /// </summary>
        [Key(4)]
        public bool IsHideDynamicCopperOutline { get; set; }

        /// <summary>
        /// パッドのネット名を表示しないかどうか
        /// </summary>
        [Key(5)]
        public bool IsHidePadNetName { get; set; }

        /// <summary>
        /// 部品実装の高さを表示しないかどうか
        /// </summary>
        [Key(6)]
        public bool IsHideAssemblyHeight { get; set; }

        /// <summary>
        /// すべてのオブジェクトを輪郭表示するかどうか
        /// </summary>
        [Key(7)]
        public bool IsAllObjectsOutline { get; set; }

        /// <summary>
        /// ビアのネット名を表示しないかどうか
        /// </summary>
        [Key(8)]
        public bool IsHideViaNetName { get; set; }

        /// <summary>
        /// 部品の高さ制限を表示しないかどうか
        /// </summary>
        [Key(9)]
        public bool IsHideHeightLimit { get; set; }

        /// <summary>
        /// 銅箔の輪郭表示の種類
        /// </summary>
        [Key(10)]
        public string IsCopperOutlineType { get; set; }

        /// <summary>
        /// ルートのネット名を表示しないかどうか
        /// </summary>
        [Key(11)]
        public bool IsHideRouteNetName { get; set; }

        /// <summary>
        /// 固定されたフットプリントにロックマークを表示するかどうか
        /// </summary>
        [Key(12)]
        public bool VisibleFootprintLockMark { get; set; }

        /// <summary>
        /// 参照名を表示するかどうか
        /// </summary>
        [Key(13)]
        public bool VisibleReference { get; set; }

        /// <summary>
        /// ピンの層名を表示しないかどうか
        /// </summary>
        [Key(14)]
        public bool IsHidePinLayer { get; set; }

        /// <summary>
        /// 指定された部品にバルーンを表示するかどうか
        /// </summary>
        [Key(15)]
        public bool VisibleBalloonOnDirectedComponent { get; set; }

        /// <summary>
        /// 実装なしのマークを表示するかどうか
        /// </summary>
        [Key(16)]
        public bool VisibleNoMountMark { get; set; }

        /// <summary>
        /// 実装なしのマークの表示設定
        /// </summary>
        [Key(17)]
        public MessagePackSerializeSchemaNoMountMarkSetting NoMountMarkSetting { get; set; }
    }
}
