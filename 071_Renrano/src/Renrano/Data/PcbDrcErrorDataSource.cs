/*
 * Exposes the DRC slice of a PCB error dictionary as an error data source. Every count, the
 * notice, the deleted count, the check date and the over-limit flag read or write the dictionary's
 * Drc-prefixed members directly. Nothing is cached here, so a change made by any other holder of
 * the same dictionary shows up at once. Totals add the approved and unapproved counts, and the
 * message builders pass those six numbers to localized templates. UpdateNotice inspects the design
 * rule of the checked data and rewrites the notice to name the checks that are switched off.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using System;
using System.Collections.Generic;
using static System.LM;

namespace Renrano.Data
{
    /// <summary>
    /// PCB-DRC エラー管理
    /// </summary>
    public class PcbDrcErrorDataSource : IPcbDrcErrorDataSource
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
            // Read from the dictionary on every access; this object holds no copy, so the value is
            // only as current as the dictionary.
            get
            {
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
                // The unapproved count maps to the dictionary's plain DrcErrorCount; there is no
                // separately named unapproved member.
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
                // Sum of the two error counts, for example 2 approved plus 5 unapproved gives 7.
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
                // Writes through to the dictionary, so the notice is shared with anything else
                // that reads DrcNotice from it.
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
                // Backed by the dictionary's DRC flag, so a value set through one holder of the
                // dictionary is seen by every other.
                return this._source.IsDrcOverLimit;
            }
            set
            {
                this._source.IsDrcOverLimit = value;
            }
        }

        /// <summary>
        /// ソースを指定してインスタンス生成
        /// </summary>
        /// <param name="source"></param>
        public PcbDrcErrorDataSource(PCB.ErrorDataDictionary source)
        {
            // The dictionary is kept by reference and is the only state this object has.
            this._source = source;
        }

        /// <summary>
        /// 箇所数チェックメッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateErrorCheckedMessage()
        {
            // The check name is placed directly before the template text with no separator. The
            // arguments go in a fixed order: total, unapproved and approved for errors, then the
            // same three for warnings.
            return "DRC" + Renrano_.Message((Message)528, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック終了メッセージ生成
        /// </summary>
        /// <returns></returns>
        public string CreateRuleCheckedMessage()
        {
            // Takes the same six arguments as the count message, placed under a banner line that
            // ends in CRLF.
            return "============ DRC ============\r\n" + Renrano_.Message((Message)529, this.TotalErrorCount, this.UnApprovedErrorCount, this.ApprovedErrorCount, this.TotalWarningCount, this.UnApprovedWarningCount, this.ApprovedWarningCount);
        }

        /// <summary>
        /// ルールチェック開始メッセージ取得
        /// </summary>
        /// <returns></returns>
        public string GetRunningMessage()
        {
            return Renrano_.Message((Message)1042);
        }

        /// <summary>
        /// データ追加の排他領域生成
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_AddingData()
        {
            // Returns the dictionary's section for the DRC type. Use a using block so the section
            // is disposed even if adding data throws.
            return this._source.CreateSection_AddingData(PCB.ErrorDataDictionaryType.DRC);
        }

        /// <summary>
        /// チェック時間の注意書きを更新
        /// </summary>
        /// <param name="source"></param>
        public void UpdateNotice(IRuleCheckSource source)
        {
            // If the data is not PCB core info, the method returns here and leaves the existing
            // notice as it was, without clearing it.
            var data_source = source.DataSource as IPCBDataCoreInfo;
            if (data_source == null) return;
            var not_check_rules = new List<string>();
            var rule = data_source.Environment.DesignRule;
            // Each disabled check adds one entry, built by inserting the check's name into a
            // shared entry template. Entries come in this fixed order: UnConnectedNet, Clearance,
            // SameNetClearance, Eco, RestrictedArea.
            if (false == rule.Check.UnConnectedNet.Enable) not_check_rules.Add(Renrano_.Message((System.LM.String)59, Renrano_.Message((System.LM.String)691)));
            if (false == rule.Check.Clearance.Enable) not_check_rules.Add(Renrano_.Message((System.LM.String)59, Renrano_.Message((System.LM.String)686)));
            if (false == rule.Check.SameNetClearance.Enable) not_check_rules.Add(Renrano_.Message((System.LM.String)59, Renrano_.Message((System.LM.String)687)));
            if (false == rule.Check.Eco.Enable) not_check_rules.Add(Renrano_.Message((System.LM.String)59, Renrano_.Message((System.LM.String)303)));
            if (false == rule.Check.RestrictedArea.Enable) not_check_rules.Add(Renrano_.Message((System.LM.String)59, Renrano_.Message((System.LM.String)309)));

            // When every check is enabled, the notice is cleared to empty rather than left as it
            // was.
            if (not_check_rules.Count <= 0)
            {
                this.Notice = string.Empty;
                return;
            }

            var message_list = new List<string>(not_check_rules);
            // Entries are joined with no separator, so any spacing must come from the entry
            // template. For example, with Clearance and Eco off, the Clearance entry is followed
            // directly by the Eco entry.
            var message = string.Join("", message_list.ToArray());

            // The joined entries become format argument 0 of the notice template, and the result
            // replaces the shared notice.
            this.Notice = string.Format(Renrano_.Message((Message)830), message);
        }
    }
}
