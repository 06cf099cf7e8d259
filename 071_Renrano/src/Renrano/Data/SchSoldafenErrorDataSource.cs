using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using System;
using static System.LM;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図ERCのエラー管理
    /// </summary>
    public class SchSoldafenErrorDataSource : ISchSoldafenErrorDataSource
    {
        /// <summary>
        /// 元データ
        /// </summary>
        private ErrorDataDictionary _source;

        /// <summary>
        /// 済み (エラー) 箇所数
        /// </summary>
        public int ApprovedErrorCount
        {
            get
            {
                return this._source.SoldafenApprovedErrorCount;
            }
        }

        /// <summary>
        /// 済み (警告) 箇所数
        /// </summary>
        public int ApprovedWarningCount
        {
            get
            {
                return _source.SoldafenApprovedWarningCount;
            }
        }

        /// <summary>
        /// 未 (エラー) 箇所数
        /// </summary>
        public int UnApprovedErrorCount
        {
            get
            {
                return _source.SoldafenErrorCount;
            }
        }

        /// <summary>
        /// 未 (警告) 箇所数
        /// </summary>
        public int UnApprovedWarningCount
        {
            get
            {
                return _source.SoldafenWarningCount;
            }
        }

        /// <summary>
        /// 未・済み箇所数 (エラー)
        /// </summary>
        public int TotalErrorCount
        {
            get
            {
                // Unchecked sum that wraps past int.MaxValue. Example: 5 approved plus 0 open
                // gives 5.
                return this.ApprovedErrorCount + this.UnApprovedErrorCount;
            }
        }

        /// <summary>
        /// 未・済み箇所数 (警告)
        /// </summary>
        public int TotalWarningCount
        {
            get
            {
                return this.ApprovedWarningCount + this.UnApprovedWarningCount;
            }
        }

        /// <summary>
        /// 注意書き
        /// </summary>
        public string Notice
        {
            get
            {
                return this._source.SoldafenNotice;
            }
            set
            {
                this._source.SoldafenNotice = value;
            }
        }

        /// <summary>
        /// エラー・警告の削除箇所数
        /// </summary>
        public int DeletedCount
        {
            get
            {
                return this._source.SoldafenDeletedCount;
            }
            set
            {
                this._source.SoldafenDeletedCount = value;
            }
        }

        /// <summary>
        /// 検査実施日時
        /// </summary>
        public DateTime UpdateDate
        {
            get
            {
                return this._source.SoldafenUpdateDate;
            }
            set
            {
                this._source.SoldafenUpdateDate = value;
            }
        }

        /// <summary>
        /// 制限数を超えているかどうか
        /// </summary>
        public bool IsOverLimit
        {
            get
            {
                // Always false; the setter discards the value.
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// ソースを指定してインスタンス生成
        /// </summary>
        /// <param name="source"></param>
        public SchSoldafenErrorDataSource(ErrorDataDictionary source)
        {
            // Reads and writes only the SOLDAFEN fields of the shared dictionary.
            this._source = source;
        }

        /// <summary>
        /// 箇所数チェックメッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateErrorCheckedMessage()
        {
            // The six counts must follow the placeholder order: errors total, open, approved, then
            // warnings.
            return "SOLDAFEN" + Renrano_.Message((Message)528, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック終了メッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateRuleCheckedMessage()
        {
            // The banner and CRLF put the summary beneath the check name.
            return "============ SOLDAFEN ============\r\n" + Renrano_.Message((Message)529, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック開始メッセージ取得
        /// </summary>
        /// <returns></returns>
        public string GetRunningMessage()
        {
            return Renrano_.Message((Message)1043);
        }

        /// <summary>
        /// データ追加の排他領域生成
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_AddingData()
        {
            // SOLDAFEN type selects the locked section; dispose the result to leave it.
            return this._source.CreateSection_AddingData(ErrorDataDictionaryType.SOLDAFEN);
        }

        /// <summary>
        /// チェック時間の注意書きを更新
        /// </summary>
        /// <param name="source"></param>
        public void UpdateNotice(IRuleCheckSource source)
        {
        }

    }
}
