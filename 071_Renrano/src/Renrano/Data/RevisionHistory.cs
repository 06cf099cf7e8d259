/*
 * Keeps a project's revision records in order, along with the column definitions for their fields,
 * a compare option and a review status. Most of IRevisionHistory is implemented explicitly, so
 * callers holding the interface get read-only sequences and lookups: a record by index or by
 * target such as first edition, previous or latest, a column key by position, and one column's
 * values across records. Records are appended with AddRecord, so the last one counts as the
 * latest.
 */
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class RevisionHistory : IRevisionHistory
    {
        public List<RevisionRecord> Records { get; private set; }

        public List<AbstractRevisionColumn> Column { get; private set; }

        IEnumerable<AbstractRevisionColumn> IRevisionHistory.Column => Column;

        public List<string> RevisionComparisonAttributes;

        public RevisionCompareOption CompareOption { get; set; }
        RevisionCompareOption IRevisionHistory.CompareOption => CompareOption;

        /// <summary>
        /// True only while SetStatus has set UnderReview; both constructors start at UnApproved.
        /// </summary>
        public bool IsUnderReview => _status == Status.UnderReview;
        bool IRevisionHistory.IsUnderReview => IsUnderReview;
        IEnumerable<RevisionRecord> IRevisionHistory.Records => Records;

        /// <summary>
        /// 指定した改訂番号のもつ改訂記録を返す
        /// </summary>
        RevisionRecord IRevisionHistory.GetRevisionRecord(int revision_index)
        {
            // A negative index goes through the Placed target, which yields null. So any negative
            // index, and any index at or past Count, gives null; with three records, index 2
            // returns the last.
            if (-1 >= revision_index)
            { return ((IRevisionHistory)this).GetRevisionRecord(ExportSchematicsExcelDiffSetting.RevisionTarget.Placed, -1); }
            else if (revision_index >= Records.Count)
            { return null; }
            return Records[revision_index];
        }

        /// <summary>
        /// 指定した改訂区分、改訂番号のもつ改訂記録を返す
        /// <para>改訂区分により、任意の改訂番号を再定義する</para>
        /// </summary>
        RevisionRecord IRevisionHistory.GetRevisionRecord(ExportSchematicsExcelDiffSetting.RevisionTarget revision_target, int revision_index)
        {
            // FirstEdition and Latest give the first and last record, or null when the list is
            // empty. Previous gives the second to last when there are at least two, e.g. index 3
            // of five, and otherwise the first. Placed and unknown targets give null;
            // revision_index is read only for ByIndex.
            switch (revision_target)
            {
                case ExportSchematicsExcelDiffSetting.RevisionTarget.FirstEdition:
                    return Records.FirstOrDefault();
                case ExportSchematicsExcelDiffSetting.RevisionTarget.Previous:
                    if (Records.Count >= 2)
                    { return Records[Records.Count - 2]; }
                    else
                    {
                        return Records.FirstOrDefault();
                    }

                case ExportSchematicsExcelDiffSetting.RevisionTarget.Latest:
                    return Records.LastOrDefault();
                case ExportSchematicsExcelDiffSetting.RevisionTarget.Placed:
                    return null;
                case ExportSchematicsExcelDiffSetting.RevisionTarget.ByIndex:
                    return ((IRevisionHistory)this).GetRevisionRecord(revision_index);
                default:
                    return null;
            }
        }

        /// <summary>
        /// インデックスの存在確認を行い、存在する場合はその列情報のキーを返す
        /// </summary>
        AbstractRevisionColumn.ColumnKey IRevisionHistory.GetColumnKey(int index)
        {
            // The null-conditional turns a missing column from At into a null key.
            return Column.At(index)?.Key;
        }

        IEnumerable<string> IRevisionHistory.GetRevisionInfo(AbstractRevisionColumn.ColumnKey key, int offset_index, int? data_count)
        {
            List<string> revisions = new List<string>();
            // With a count, the result has exactly data_count entries from the first record,
            // padded with empty strings, and offset_index is ignored. E.g. two records and a count
            // of 4 give [v0, v1, "", ""], and a count of 0 or less gives an empty list.
            if (data_count.HasValue)
            {
                //先頭から指定件数分の改訂記録を取得
                for (int i = 0; i < data_count.Value; i++)
                {
                    if (i < Records.Count)
                    {
                        RevisionRecord revision = Records[i];
                        revisions.Add(revision?.GetRevisionInfo(key)?.Value ?? string.Empty);
                    }
                    else
                    {
                        revisions.Add(string.Empty);
                    }
                }
            }
            else
            {
                //指定した位置から最後まで
                foreach (RevisionRecord revision in Records.Skip(offset_index))
                {
                    // Without a count, records from offset_index to the end are read; an offset at
                    // or past Count yields nothing and a negative one skips none. Missing info or
                    // a null value becomes an empty string.
                    revisions.Add(revision.GetRevisionInfo(key)?.Value ?? string.Empty);
                }
            }

            return revisions;
        }

        #region Status
        public enum Status
        {
            UnApproved,
            UnderReview,
            Approved
        }

        private Status _status;
        #endregion Status

        public RevisionHistory()
        {
            RevisionComparisonAttributes = new List<string>();
            Records = new List<RevisionRecord>();
            Column = new List<AbstractRevisionColumn>();
            CompareOption = new RevisionCompareOption();
            _status = Status.UnApproved;
        }

        /// <summary>
        /// 設定モデルからRevisionHistoryのインスタンスを生成する
        /// </summary>
        public RevisionHistory(RevisionHistorySettingModel model)
        {
            RevisionComparisonAttributes = model.RevisionComparisonAttributes;
            Records = model.Records;
            Column = model.Column;
            CompareOption = model.CompareOption;
            // Status is not taken from the model; it always starts at UnApproved.
            _status = Status.UnApproved;
        }

        /// <summary>
        /// 改訂記録を追加する
        /// </summary>
        public void AddRecord(RevisionRecord revision_record)
        {
            Records.Add(revision_record);
        }

        public void SetStatus(Status status)
        {
            _status = status;
        }

        public static RevisionHistory CreateTestData()
        {
            RevisionHistory revision_history = new RevisionHistory();

            //列の作成
            revision_history.Column.Clear();
            // Test data: four columns, the first a restricted revision column, then records built
            // from them and a compare option with no diff attributes keyed to that first column.
            revision_history.Column.Add(new RestrictedRevisionColumn(
                "改訂",
                "改訂",
                RestrictedColumnsType.RestrictedColumnsRegexLimit,
                4,
                "^(?!.*[IOZioz])[A-HJ-NP-Ya-hj-np-y]{1,4}$",
                string.Empty));
            revision_history.Column.Add(new FlexibleRevisionColumn(
                "改訂日",
                "改訂日"));
            revision_history.Column.Add(new FlexibleRevisionColumn(
                "照合",
                "照合"));
            revision_history.Column.Add(new FlexibleRevisionColumn(
                "改訂内容",
                "改訂内容"));

            //改訂記録の作成
            revision_history.Records.AddRange(RevisionRecord.CreateTestData(revision_history.Column));

            //改訂記録表示設定
            revision_history.CompareOption = new RevisionCompareOption(new List<DiffAttribute>(), revision_history.Column.First().Key);

            return revision_history;
        }
    }

}
