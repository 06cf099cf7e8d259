using System.Collections.Generic;

namespace Renrano.Soap.CoreStaff.SearchAPI
{
    // CoreStaffServer.getParts返答
    public class ResultParts
    {
        // ステータス（0:成功 1:失敗 2:条件に達するデータが0件）
        public int? status { get; set; } = default;
        // 結果セット件数
        public int? resultCnt { get; set; } = default;
        // 応答ページ番号
        public int? pageNo { get; set; } = default;
        // stockList STRUCT型
        public List<CoreStaffPart> stockList { get; set; } = default;
    }

}
