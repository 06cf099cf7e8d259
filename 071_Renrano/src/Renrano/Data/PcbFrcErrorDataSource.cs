/*
 * Presents the FRC part of a PCB error dictionary through the common error data source shape.
 * Counts, notice, deleted count and check date read or write the dictionary's Frc-prefixed
 * members. Totals and messages are recomputed from those members on each call, so nothing goes
 * stale between calls. Unlike the PCB DRC source, it keeps no over-limit state.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using System;
using static System.LM;

namespace Renrano.Data
{
    /// <summary>
    /// PCB-FRC エラー管理
    /// </summary>
    public class PcbFrcErrorDataSource : IPcbFrcErrorDataSource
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
            // Read live from the dictionary's FRC approved-error member on every access.
            get
            {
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
                return _source.FrcApprovedWarningCount;
            }
        }

        /// <summary>
        /// 未 (エラー) 箇所数
        /// </summary>
        public int UnApprovedErrorCount
        {
            get
            {
                // Maps to the plain FrcErrorCount, which serves here as the unapproved count.
                return _source.FrcErrorCount;
            }
        }

        /// <summary>
        /// 未 (警告) 箇所数
        /// </summary>
        public int UnApprovedWarningCount
        {
            get
            {
                return _source.FrcWarningCount;
            }
        }

        /// <summary>
        /// 未・済み箇所数 (エラー)
        /// </summary>
        public int TotalErrorCount
        {
            get
            {
                // For example, 4 approved plus 0 unapproved gives 4; both parts are read fresh for
                // each call.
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
                return this._source.FrcNotice;
            }
            set
            {
                // Stored in the dictionary, not in this object, so another holder of the same
                // dictionary sees the new notice.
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
                // The deleted count is kept as given; this class neither checks it nor relates it
                // to the other counts.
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
            // Reads always return false for this source and assignments have no effect, so the
            // value never depends on the dictionary.
            get
            {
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
        public PcbFrcErrorDataSource(PCB.ErrorDataDictionary source)
        {
            // Holds the dictionary by reference; all state lives there.
            this._source = source;
        }

        /// <summary>
        /// 箇所数チェックメッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateErrorCheckedMessage()
        {
            // Six values in a fixed order: total, unapproved and approved errors, then the same
            // three for warnings. The check name is prepended with no space.
            return "FRC" + Renrano_.Message((Message)528, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック終了メッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateRuleCheckedMessage()
        {
            // Same arguments as the count message, under an FRC banner line ended by CRLF.
            return "============ FRC ============\r\n" + Renrano_.Message((Message)529, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック開始メッセージ取得
        /// </summary>
        /// <returns></returns>
        public string GetRunningMessage()
        {
            // Uses a running-message id of its own, distinct from the DRC and MRC sources.
            return Renrano_.Message((Message)1044);
        }

        /// <summary>
        /// データ追加の排他領域生成
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_AddingData()
        {
            // The FRC type chooses which section the dictionary opens. Dispose the returned
            // object, ideally through using, to leave the section.
            return this._source.CreateSection_AddingData(PCB.ErrorDataDictionaryType.FRC);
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
