using System;

namespace Renrano.Soap.CoreStaff.SearchAPI
{
    // 型番リスト（部品共有指示書の場合）
    public class CoreStaffPart : Interface.ISerializedAt
    {
        // ISerializedAt 実装
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        DateTime Interface.ISerializedAt.SerializedAt { get; set; }
        // 型番
        public string stockId { get; set; } = default;
        // メーカー名
        public string makerName { get; set; } = default;
        // 製品名
        public string productName { get; set; } = default;
        // RoHSフラグ（1:対応 0:非対応）
        public int? rohs { get; set; } = default;
        // RoHSフラグのラベル
        public string rohs_label { get; set; } = default;
        // 在庫数
        public int? qty { get; set; } = default;
        // MOQ
        public int? moq { get; set; } = default;
        // 包装形態（1:テープ＆リール 2:トレー 3:チューブ 4:カット・テープ(ATP) 5:カット・テープ 6:バラ 7:鉛フォーミング 8:ブルーテープ 9:シュリンクチューブ 10:バンド包装 11:シュリンク包装 12:リール包装 13:真空梱包 14:袋入り 15:不明）
        public int? packageType { get; set; } = default;
        // 包装形態のラベル
        public string packageType_label { get; set; } = default;
        // リール 1：リール 0：絶対ｲﾚｷﾞｭﾗ 2:不明
        public int? reeling { get; set; } = default;
        // リールのラベル
        public string reeling_label { get; set; } = default;
        // ロケーション（1:弊社現物 0:海外取寄 2:国内取寄）
        public string location { get; set; } = default;
        // ロケーションのラベル
        public string location_label { get; set; } = default;
        // 種別（1:新品 2:中古 3:在庫処分品  4:新古 5:不明）
        public int? typeStock { get; set; } = default;
        // 種別のラベル
        public string typeStock_label { get; set; } = default;
        // DATE CODE
        public string dateCode { get; set; } = default;
        // 製品画像URL
        public string img1 { get; set; } = default;
        // 製品画像URL（商品2)
        public string img2 { get; set; } = default;
        // 製品画像URL（商品3)
        public string img3 { get; set; } = default;
        // データシートURL
        public string dataSheet { get; set; } = default;
        // 数量単価_数量1[数値型]
        public long? range1 { get; set; } = default;
        // 数量単価_数量2[数値型]
        public long? range2 { get; set; } = default;
        // 数量単価_数量3[数値型]
        public long? range3 { get; set; } = default;
        // 数量単価_数量4[数値型]
        public long? range4 { get; set; } = default;
        // 数量単価_数量5[数値型]
        public long? range5 { get; set; } = default;
        // 数量単価_数量6[数値型]
        public long? range6 { get; set; } = default;
        // 数量単価_数量7[数値型]
        public long? range7 { get; set; } = default;
        // 数量単価_数量8[数値型]
        public long? range8 { get; set; } = default;
        // 数量単価_単価1[数値型]
        public decimal? price1 { get; set; } = default;
        // 数量単価_単価2[数値型]
        public decimal? price2 { get; set; } = default;
        // 数量単価_単価3[数値型]
        public decimal? price3 { get; set; } = default;
        // 数量単価_単価4[数値型]
        public decimal? price4 { get; set; } = default;
        // 数量単価_単価5[数値型]
        public decimal? price5 { get; set; } = default;
        // 数量単価_単価6[数値型]
        public decimal? price6 { get; set; } = default;
        // 数量単価_単価7[数値型]
        public decimal? price7 { get; set; } = default;
        // 数量単価_単価8[数値型]
        public decimal? price8 { get; set; } = default;
        // 保証ﾛｯﾄ制約 1:海外取寄 2:国内取寄
        public int? warrantyType { get; set; } = default;
        // 保証ﾛｯﾄ制約のラベル
        public string warrantyType_label { get; set; } = default;
        // 内容注意フラグ（0:通常注文 1:特注品 2:欠品 3:EOL 5:出荷制限品）
        public int? explt { get; set; } = default;
        // 受注制限（制限時間）
        public int? orderlimithh { get; set; } = default;
        // 受注制限（制限単位分）
        public int? orderlimitmm { get; set; } = default;
        // 内容注意フラグのラベル
        public string explt_label { get; set; } = default;
        // 詳細を見る URL
        public string detailUrl { get; set; } = default;
        // 感湿有無区分（0:感湿品ではない 空欄想定:感湿品 2:不明）
        public string msl { get; set; } = default;
        // 感湿有無区分のラベル
        public string msl_label { get; set; } = default;
        // 原産国
        public int? coo { get; set; } = default;
        // 原産国のラベル
        public string coo_label { get; set; } = default;
        // 製品コード
        public string pCategory { get; set; } = default;
        // 製品分類のラベル
        public string pCategory_label { get; set; } = default;
        // カテゴリ1[コード]
        public string category1 { get; set; } = default;
        // カテゴリ1[名称]
        public string category1_label { get; set; } = default;
        // カテゴリ2[コード]
        public string category2 { get; set; } = default;
        // カテゴリ2[名称]
        public string category2_label { get; set; } = default;
        // カテゴリ3[コード]
        public string category3 { get; set; } = default;
        // カテゴリ3[名称]
        public string category3_label { get; set; } = default;
    }
}
