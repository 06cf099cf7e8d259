/*
 * Connects the FRC members of a schematic error dictionary to the common error data source
 * members. Each count, the notice, the deleted count and the check date read or write the
 * Frc-prefixed members directly. The totals and both summary messages are recomputed from them on
 * every call. It reports no over-limit state, and it opens the dictionary's FRC section for adding
 * data.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using System;
using static System.LM;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図FRCのエラー管理
    /// </summary>
    public class SchFrcErrorDataSource : ISchFrcErrorDataSource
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
                // Read from the dictionary each time; this object keeps no count of its own.
                return this._source.FrcApprovedErrorCount;
            }
        }

        /// <summary>
        /// 済み (警告) 箇所数
        /// </summary>
        public int ApprovedWarningCount
        {
            get
            {
                return this._source.FrcApprovedWarningCount;
            }
        }

        /// <summary>
        /// 未 (エラー) 箇所数
        /// </summary>
        public int UnApprovedErrorCount
        {
            get
            {
                // FrcErrorCount in the dictionary serves as the unapproved count.
                return this._source.FrcErrorCount;
            }
        }

        /// <summary>
        /// 未 (警告) 箇所数
        /// </summary>
        public int UnApprovedWarningCount
        {
            get
            {
                return this._source.FrcWarningCount;
            }
        }

        /// <summary>
        /// 未・済み箇所数 (エラー)
        /// </summary>
        public int TotalErrorCount
        {
            get
            {
                // For example, 2 approved plus 2 unapproved errors gives 4.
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
                // Warning total, formed the same way from the two warning counts.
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
                return this._source.FrcNotice;
            }
            set
            {
                // Stored in the schematic dictionary's FRC notice, visible to every holder of that
                // dictionary.
                this._source.FrcNotice = value;
            }
        }

        /// <summary>
        /// エラー・警告の削除箇所数
        /// </summary>
        public int DeletedCount
        {
            get
            {
                return this._source.FrcDeletedCount;
            }
            set
            {
                // The deleted count is kept exactly as assigned, with no check against the other
                // counts.
                this._source.FrcDeletedCount = value;
            }
        }

        /// <summary>
        /// 検査実施日時
        /// </summary>
        public DateTime UpdateDate
        {
            get
            {
                return this._source.FrcUpdateDate;
            }
            set
            {
                this._source.FrcUpdateDate = value;
            }
        }

        /// <summary>
        /// 制限数を超えているかどうか
        /// </summary>
        public bool IsOverLimit
        {
            get
            {
                // Fixed at false; values assigned to the setter are discarded.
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
        public SchFrcErrorDataSource(ErrorDataDictionary source)
        {
            // The dictionary is kept by reference and is the only state.
            this._source = source;
        }

        /// <summary>
        /// 箇所数チェックメッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateErrorCheckedMessage()
        {
            // The FRC prefix is joined to the template text with no space. Arguments go in the
            // order total, unapproved, approved for errors, then warnings in the same order.
            return "FRC" + Renrano_.Message((Message)528, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック終了メッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateRuleCheckedMessage()
        {
            // Uses the same six values as the count message, after a banner line that ends in
            // CRLF.
            return "============ FRC ============\r\n" + Renrano_.Message((Message)529, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック開始メッセージ取得
        /// </summary>
        /// <returns></returns>
        public string GetRunningMessage()
        {
            // Shares its running-message id with the PCB FRC source.
            return Renrano_.Message((Message)1044);
        }

        /// <summary>
        /// データ追加の排他領域生成
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_AddingData()
        {
            // Opens the dictionary's FRC section. The returned object must be disposed, for
            // example with using, to leave the section.
            return this._source.CreateSection_AddingData(ErrorDataDictionaryType.FRC);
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
