/*
 * Maps the MRC slice of a PCB error dictionary onto the common error data source members. Counts,
 * notice, deleted count, check date and the over-limit flag all pass straight through to the
 * Mrc-prefixed members. Derived totals and the text of the messages are built on demand from those
 * members. The dictionary is the single place where this state lives, so several sources over one
 * dictionary stay in step.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using System;
using static System.LM;

namespace Renrano.Data
{
    /// <summary>
    /// PCB-MRC エラー管理
    /// </summary>
    public class PcbMrcErrorDataSource : IPcbMrcErrorDataSource
    {
        /// <summary>
        /// 元データ
        /// </summary>
        private PCB.ErrorDataDictionary _source;

        /// <summary>
        /// 済み (エラー) 箇所数
        /// </summary>
        public int ApprovedErrorCount
        {
            get
            {
                // No caching: each read goes to the dictionary's MRC approved-error member.
                return this._source.MrcApprovedErrorCount;
            }
        }

        /// <summary>
        /// 済み (警告) 箇所数
        /// </summary>
        public int ApprovedWarningCount
        {
            get
            {
                return _source.MrcApprovedWarningCount;
            }
        }

        /// <summary>
        /// 未 (エラー) 箇所数
        /// </summary>
        public int UnApprovedErrorCount
        {
            get
            {
                // The plain MrcErrorCount serves as the unapproved count.
                return _source.MrcErrorCount;
            }
        }

        /// <summary>
        /// 未 (警告) 箇所数
        /// </summary>
        public int UnApprovedWarningCount
        {
            get
            {
                return _source.MrcWarningCount;
            }
        }

        /// <summary>
        /// 未・済み箇所数 (エラー)
        /// </summary>
        public int TotalErrorCount
        {
            get
            {
                // For example, 1 approved plus 3 unapproved errors gives a total of 4.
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
                // Warning total, computed the same way from the two warning counts.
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
                return this._source.MrcNotice;
            }
            set
            {
                // The setter writes to the dictionary, so the change is visible to every holder of
                // it.
                this._source.MrcNotice = value;
            }
        }

        /// <summary>
        /// エラー・警告の削除箇所数
        /// </summary>
        public int DeletedCount
        {
            get
            {
                return this._source.MrcDeletedCount;
            }
            set
            {
                this._source.MrcDeletedCount = value;
            }
        }

        /// <summary>
        /// 検査実施日時
        /// </summary>
        public DateTime UpdateDate
        {
            get
            {
                return this._source.MrcUpdateDate;
            }
            set
            {
                // The check date is stored as given, with no conversion or validation here.
                this._source.MrcUpdateDate = value;
            }
        }

        /// <summary>
        /// 制限数を超えているかどうか
        /// </summary>
        public bool IsOverLimit
        {
            get
            {
                // Unlike the PCB FRC source, this flag is real state, kept in the dictionary's MRC
                // over-limit member.
                return this._source.IsMrcOverLimit;
            }
            set
            {
                this._source.IsMrcOverLimit = value;
            }
        }

        /// <summary>
        /// ソースを指定してインスタンス生成
        /// </summary>
        /// <param name="source"></param>
        public PcbMrcErrorDataSource(PCB.ErrorDataDictionary source)
        {
            // The dictionary is held by reference as the only state.
            this._source = source;
        }

        /// <summary>
        /// 箇所数チェックメッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateErrorCheckedMessage()
        {
            // The MRC prefix is joined to the template text without a separator. The argument
            // order is total, unapproved, approved for errors, then the same for warnings.
            return "MRC" + Renrano_.Message((Message)528, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック終了メッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateRuleCheckedMessage()
        {
            // Adds a banner line ending in CRLF before the finished-check template, which takes
            // the same six values.
            return "============ MRC ============\r\n" + Renrano_.Message((Message)529, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック開始メッセージ取得
        /// </summary>
        /// <returns></returns>
        public string GetRunningMessage()
        {
            // Uses the running-message id that belongs to MRC.
            return Renrano_.Message((Message)1046);
        }

        /// <summary>
        /// データ追加の排他領域生成
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_AddingData()
        {
            // The MRC type picks the section. The caller must dispose the result, for example with
            // using, to leave it.
            return this._source.CreateSection_AddingData(PCB.ErrorDataDictionaryType.MRC);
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
