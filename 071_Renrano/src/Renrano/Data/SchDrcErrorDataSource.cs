/*
 * Adapts the DRC members of a schematic error dictionary to the common error data source members.
 * Counts, notice, deleted count and check date pass straight through to the Drc-prefixed members,
 * and totals are sums read at call time. The message builders format those six counts into shared
 * templates. It keeps no over-limit state, and it opens the dictionary's DRC section for adding
 * data.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using System;
using static System.LM;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図DRCのエラー管理
    /// </summary>
    public class SchDrcErrorDataSource : ISchDrcErrorDataSource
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
                // Takes its value from a dictionary type other than the one the PCB DRC source
                // uses, even though the member names match.
                return this._source.DrcApprovedErrorCount;
            }
        }

        /// <summary>
        /// 済み (警告) 箇所数
        /// </summary>
        public int ApprovedWarningCount
        {
            get
            {
                return _source.DrcApprovedWarningCount;
            }
        }

        /// <summary>
        /// 未 (エラー) 箇所数
        /// </summary>
        public int UnApprovedErrorCount
        {
            get
            {
                // The plain DrcErrorCount serves as the unapproved count.
                return _source.DrcErrorCount;
            }
        }

        /// <summary>
        /// 未 (警告) 箇所数
        /// </summary>
        public int UnApprovedWarningCount
        {
            get
            {
                return _source.DrcWarningCount;
            }
        }

        /// <summary>
        /// 未・済み箇所数 (エラー)
        /// </summary>
        public int TotalErrorCount
        {
            get
            {
                // For example, 0 approved plus 6 unapproved gives 6.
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
                return this._source.DrcNotice;
            }
            set
            {
                // Writes through to the schematic dictionary, so the notice is shared with its
                // other holders.
                this._source.DrcNotice = value;
            }
        }

        /// <summary>
        /// エラー・警告の削除箇所数
        /// </summary>
        public int DeletedCount
        {
            get
            {
                return this._source.DrcDeletedCount;
            }
            set
            {
                this._source.DrcDeletedCount = value;
            }
        }

        /// <summary>
        /// 検査実施日時
        /// </summary>
        public DateTime UpdateDate
        {
            get
            {
                return this._source.DrcUpdateDate;
            }
            set
            {
                // The check date is stored as given.
                this._source.DrcUpdateDate = value;
            }
        }

        /// <summary>
        /// 制限数を超えているかどうか
        /// </summary>
        public bool IsOverLimit
        {
            get
            {
                // Reads return false for this source and assignments have no effect.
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
        public SchDrcErrorDataSource(ErrorDataDictionary source)
        {
            // Holds the dictionary by reference; every property below depends on it.
            this._source = source;
        }

        /// <summary>
        /// 箇所数チェックメッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateErrorCheckedMessage()
        {
            // The DRC prefix is placed directly before the template output. Counts go in the order
            // total, unapproved, approved for errors, then the same three for warnings.
            return "DRC" + Renrano_.Message((Message)528, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック終了メッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateRuleCheckedMessage()
        {
            // Banner line ended by CRLF, then the finished-check template with the same six
            // values.
            return "============ DRC ============\r\n" + Renrano_.Message((Message)529, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック開始メッセージ取得
        /// </summary>
        /// <returns></returns>
        public string GetRunningMessage()
        {
            // Same running-message id as the PCB DRC source, so the two cannot be told apart by
            // this text.
            return Renrano_.Message((Message)1042);
        }

        /// <summary>
        /// データ追加の排他領域生成
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_AddingData()
        {
            // Opens the DRC section of the schematic dictionary. Dispose the result, for example
            // with using, to leave it even when adding data fails.
            return this._source.CreateSection_AddingData(ErrorDataDictionaryType.DRC);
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
