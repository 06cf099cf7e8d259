/*
 * Runs one round of adding rule-check errors to an error dictionary, keeping the approvals of
 * earlier results. The constructor chooses an adapter by dictionary type, saves the entries that
 * report IsEdited, and empties the dictionary. Each AddError call then builds a record, takes
 * approval from a matching saved entry, and updates the counts. Dispose has to run after the last
 * AddError. It passes approval data to matching new records and adds back the saved entries that
 * found no match. NavigationObject pairs a data object with an index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Utility;
using Debug = Renrano.Utility.Debug;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data
{
    public class AddingErrorDataSection : IDisposable
    {
        public int ErrorCount { get; private set; } = 0;
        public int WarningCount { get; private set; } = 0;
        public int ApprovedErrorCount { get; private set; } = 0;
        public int ApprovedWarningCount { get; private set; } = 0;

        private IErrorDataDictionary _error_data_dictionary;
        private int _counter;

        //承認情報のみ保存しておくリスト
        private List<IRuleCheckErrorDataForAdding> _backup_approved_data = new List<IRuleCheckErrorDataForAdding>();

        //追加する日時を統一する
        private DateTime _date_time;

        /// <summary>
        /// Both constructors follow the same steps and differ only in which adapters they can pick.
        /// One takes the PCB dictionary types and the other takes the legacy types.
        /// </summary>
        public AddingErrorDataSection(PCB.ErrorDataDictionary parent, PCB.ErrorDataDictionaryType type)
        {
            _date_time = DateTime.Now;
            switch(type)
            {
                case PCB.ErrorDataDictionaryType.DRC:
                    _error_data_dictionary = new PcbDrcErrorDictionaryAdapter(parent);
                    break;
                case PCB.ErrorDataDictionaryType.MRC:
                    _error_data_dictionary = new PcbMrcErrorDictionaryAdapter(parent);
                    break;
                case PCB.ErrorDataDictionaryType.FRC:
                    _error_data_dictionary = new PcbFrcErrorDictionaryAdapter(parent);
                    break;
                default:
                    Debug.Setting.Break();
                    break;
            }
            // This must run before Clear, or the edited entries would be gone before they could be
            // saved.
            _backup_approved_data.AddRange(_error_data_dictionary.GetErrors().Where(a => a.IsEdited()));
            _error_data_dictionary.Clear();
            _counter = 0;
        }

        public AddingErrorDataSection(ErrorDataDictionary parent, ErrorDataDictionaryType type)
        {
            _date_time = DateTime.Now;
            switch (type)
            {
                case ErrorDataDictionaryType.DRC:
                    _error_data_dictionary = new LegacyDrcErrorDictionaryAdapter(parent);
                    break;
                case ErrorDataDictionaryType.SOLDAFEN:
                    _error_data_dictionary = new LegacySoldafenErrorDictionaryAdapter(parent);
                    break;
                case ErrorDataDictionaryType.FRC:
                    _error_data_dictionary = new LegacyFrcErrorDictionaryAdapter(parent);
                    break;
                default:
                    Debug.Setting.Break();
                    break;
            }
            _backup_approved_data.AddRange(_error_data_dictionary.GetErrors().Where(a => a.IsEdited()));
            _error_data_dictionary.Clear();
            _counter = 0;
        }

        public void Dispose()
        {
            // Works on a copy so that removing matches does not change the saved list.
            List<IRuleCheckErrorDataForAdding> errors = _backup_approved_data.ToList();
            foreach(var err in _error_data_dictionary.GetErrors().Where(a => a.IsEdited()).ToArray())
            {
                // Removing the first IsSame match keeps that saved entry from being added back
                // again in the loop below.
                var originalError = errors.FirstOrDefault(a => a.IsSame(err));
                if (originalError == null) continue;
                err.CopyApprovedApproverAndCommand(originalError);
                errors.Remove(originalError);
            }
            foreach(var erd in errors)
            {
                // The count is read again on each pass. For example, with 5 records present the
                // first entry gets 6, and after it is added the next one gets 7.
                erd.UpdateIsPast(_error_data_dictionary.GetErrors().Count() + 1);
                _error_data_dictionary.AddErrorData(erd);
                if (erd.IsError()) ApprovedErrorCount++;
                else ApprovedWarningCount++;
            }
            _error_data_dictionary.ClearAddingErrorData();
        }

        public void AddError(IRuleCheckErrorConfig config)
        {
            if (config.IsNoReport())
                return;
            // Indexes run 1, 2, 3 and so on. A config that returns early through IsNoReport uses
            // no index.
            config.SetIndex(_counter += 1);
            var er = _error_data_dictionary.CreateErrorData(config);

            var backup_er = GetExistError(er);
            if (backup_er != null)
                er.CopyApproved(backup_er);

            _error_data_dictionary.AddErrorData(er);

            // A saved match whose status is not Unsupported is counted as approved. It returns
            // early, so it never gets the section's timestamp.
            if (backup_er != null && backup_er.ApprovedStatusType != Type.ApprovedStatusType.Unsupported)
            {
                if (config.IsError()) ApprovedErrorCount++;
                else ApprovedWarningCount++;
                return;
            }
            // Any other record is counted as new and stamped with the single time taken when the
            // section was built.
            if (config.IsError()) ErrorCount++;
            else WarningCount++;
            er.UpdateDateTime(_date_time);
        }

        /// <summary>
        /// Looks through the saved entries in order and returns the first IsSame match, or null if
        /// there is none.
        /// </summary>
        public IRuleCheckErrorDataForAdding GetExistError(IRuleCheckErrorDataForAdding er_a)
        {
            foreach (IRuleCheckErrorDataForAdding er_b in _backup_approved_data)
            {
                if (er_b.IsSame(er_a))
                    return er_b;
            }
            return null;
        }
    }

    public class NavigationObject
    {
        public AbstractData TargetObject { get; private set; }
        /// <summary>
        /// Reads ID from TargetObject each time it is asked.
        /// </summary>
        public int TargetID { get => TargetObject.ID; }
        public int TargetIndex { get => _TargetIndex; set => _TargetIndex = value; }
        /// <summary>
        /// Holds -1 until an index is set.
        /// </summary>
        private int _TargetIndex = -1;
        public NavigationObject(AbstractData obj)
        {
            TargetObject = obj;
        }
    }
}
