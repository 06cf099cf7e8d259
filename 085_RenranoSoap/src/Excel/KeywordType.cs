namespace Renrano.Soap.Excel
{
    /// <summary>
    /// ICBom属性の種類
    /// </summary>
    public enum KeywordType
    {
        /// <summary>
        /// 品番情報
        /// </summary>
        None,
        /// <summary>
        /// バリエーション開始ヘッダー
        /// </summary>
        VariationStartHeader,
        /// <summary>
        /// バリエーション終了ヘッダー
        /// </summary>
        VariationEndHeader,
        /// <summary>
        /// バリエーション開始フッター
        /// </summary>
        VariationStartFooter,
        /// <summary>
        /// バリエーション終了フッター
        /// </summary>
        VariationEndFooter,
        /// <summary>
        /// 品番ID/品番名/メーカー品番名/数量/実装方式/バリエーション説明
        /// </summary>
        /// <remarks>
        /// ここまで他の列は廃止扱い
        /// </remarks>
        Variation,
        /// <summary>
        /// 品番順(つまり行番号)
        /// </summary>
        VariationOrder,
        /// <summary>
        /// 履歴
        /// </summary>
        History,
        /// <summary>
        /// 直下以外の履歴
        /// </summary>
        HistoryDirect,
        /// <summary>
        /// フリーキーワード
        /// </summary>
        FreeKeyword,
        /// <summary>
        /// 総属性名/総属性値/メーカー名/メーカー品番名/品番名/品番ID/リビジョンID/型番
        /// </summary>
        Bom,
        /// <summary>
        /// BOM以前のCustom
        /// </summary>
        BeforeBom,
        /// <summary>
        /// BOM以降のCustom
        /// </summary>
        AfterBom,
        /// <summary>
        /// 品番単位以前のCustom
        /// </summary>
        BeforeVariation,
        /// <summary>
        /// 品番単位以降のCustom
        /// </summary>
        AfterVariation,
        /// <summary>
        /// 連結
        /// </summary>
        Concat,
        /// <summary>
        /// 計算
        /// </summary>
        Arithmetic,
        /// <summary>
        /// If文
        /// </summary>
        If
    }
}
