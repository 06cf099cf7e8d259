using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of RevisionCompareDialog (the revision history page's compare button), in no file of the first commit;
    /// written from the dialog and the command it is for: the project's saved revision records in the saved columns; OK,
    /// with two records chosen, runs CompareRevisionCommand on them (the earlier record as "before") with the saved compare
    /// option (the page saves its edits before it opens the dialog).
    /// </summary>
    internal sealed class RevisionCompareViewModel : AbstractReactivePropertyViewModel
    {
        private readonly Dictionary<RevisionRecordItem, RevisionRecord> _records = new Dictionary<RevisionRecordItem, RevisionRecord>();

        public RevisionRecordItem[] RevisionRecords { get; }
        public ReactiveProperty<Column[]> Columns { get; private set; }
        public ReactiveProperty<RevisionRecordItem[]> SelectedRevisionRecords { get; private set; }
        public ReactiveCommand OKCommand { get; private set; }
        public ReactiveCommand CancelCommand { get; private set; }

        public RevisionCompareViewModel(IProjectManager project, RevisionHistorySettingModel revision_history)
        {
            var records = revision_history.Records ?? new List<RevisionRecord>();
            foreach (var record in records)
            {
                this._records[new RevisionRecordItem(record)] = record;
            }
            this.RevisionRecords = this._records.Keys.ToArray();
            this.Columns.Value = (revision_history.Column ?? new List<AbstractRevisionColumn>()).Select(Column.GetColumn).ToArray();

            this.OKCommand = this.SelectedRevisionRecords.Select(selected => selected != null && selected.Length == 2).ToReactiveCommand().AddTo(_cd);
            this.OKCommand.Subscribe(_ =>
            {
                var pair = this.SelectedRevisionRecords.Value.Select(item => this._records[item]).OrderBy(record => records.IndexOf(record)).ToArray();
                new CompareRevisionCommand(new ProjectDocumentContext(project), pair[0], pair[1], revision_history.CompareOption).Execute();
            }).AddTo(_cd);
        }

        protected override void _create_property()
        {
            this.Columns = new ReactiveProperty<Column[]>(new Column[0]).AddTo(_cd);
            this.SelectedRevisionRecords = new ReactiveProperty<RevisionRecordItem[]>(new RevisionRecordItem[0]).AddTo(_cd);
        }

        protected override void _create_command()
        {
            this.CancelCommand = new ReactiveCommand().AddTo(_cd);
        }
    }
}
