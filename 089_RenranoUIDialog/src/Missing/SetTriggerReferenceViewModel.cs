using System;
using System.Collections.Generic;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of SetTriggerReferenceDialog (the revision history page's "set trigger references"), in no file of the
    /// first commit; written from the dialog: the revision records (their columns), the references of the chosen record's
    /// source BOM, and OK, which makes the references selected in the list the chosen record's trigger references (the
    /// records are the page's own rows, so the page sees the change). Cancel leaves the records as they were.
    /// </summary>
    internal sealed class SetTriggerReferenceViewModel : AbstractReactivePropertyViewModel
    {
        public RevisionRecordItem[] RevisionRecords { get; }
        public ReactiveProperty<Column[]> Columns { get; private set; }
        public ReactiveProperty<RevisionRecordItem> SelectedRevisionRecord { get; private set; }
        public ReactiveProperty<TriggerReference[]> References { get; private set; }
        public ReactiveProperty<TriggerReference[]> SelectedTriggerReferences { get; private set; }
        public ReactiveCommand OKCommand { get; private set; }
        public ReactiveCommand CancelCommand { get; private set; }

        public SetTriggerReferenceViewModel(IEnumerable<RevisionRecordItem> revision_records, IEnumerable<Column> columns)
        {
            this.RevisionRecords = revision_records.ToArray();
            this.Columns.Value = columns.ToArray();
            this.SelectedRevisionRecord.Subscribe(record =>
            {
                this.References.Value = record?.GetSourceBomReferences().Select(reference => new TriggerReference(reference)).ToArray() ?? new TriggerReference[0];
                this.SelectedTriggerReferences.Value = new TriggerReference[0];
            }).AddTo(_cd);
            this.OKCommand.Subscribe(_ =>
            {
                var record = this.SelectedRevisionRecord.Value;
                if (record == null) return;
                record.TriggerReference.Clear();
                foreach (var reference in this.SelectedTriggerReferences.Value ?? new TriggerReference[0])
                {
                    record.TriggerReference.Add(reference);
                }
            }).AddTo(_cd);
        }

        protected override void _create_property()
        {
            this.Columns = new ReactiveProperty<Column[]>(new Column[0]).AddTo(_cd);
            this.SelectedRevisionRecord = new ReactiveProperty<RevisionRecordItem>().AddTo(_cd);
            this.References = new ReactiveProperty<TriggerReference[]>(new TriggerReference[0]).AddTo(_cd);
            this.SelectedTriggerReferences = new ReactiveProperty<TriggerReference[]>(new TriggerReference[0]).AddTo(_cd);
        }

        protected override void _create_command()
        {
            this.OKCommand = new ReactiveCommand().AddTo(_cd);
            this.CancelCommand = new ReactiveCommand().AddTo(_cd);
        }
    }
}
