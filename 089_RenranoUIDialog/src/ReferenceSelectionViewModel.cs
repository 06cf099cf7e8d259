/*
 * Holds the state for a reference picker: a deduplicated, sorted list of candidate names, the
 * current single and multiple selection, a filter string, and OK and Cancel commands. The
 * constructor fills the candidates, sets the filter text and then wires the handlers. It uses
 * CandidateReferences, FilterText and the commands directly, so _create_property and
 * _create_command must already have created them. OK is enabled only while the multiple selection
 * holds at least one name. The owning dialog subscribes to the commands and the filter text
 * itself.
 */
using Renrano.Utility.Collection;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Collections.Specialized;
using Renrano.UserControlLibrary;
using RenranoViewModel = Renrano.UserControlLibrary.AbstractReactivePropertyViewModel;
using Renrano.Utility.Extension;

internal sealed class ReferenceSelectionViewModel : RenranoViewModel
{
    public const string WildcardText = "*";

    public ReactiveCollection<string> CandidateReferences { get; private set; }

    public ReactiveProperty<string> SelectedReference { get; private set; }

    public ReactiveProperty<string[]> SelectedReferences { get; private set; }

    public ReactiveProperty<string> FilterText { get; private set; }

    public ReactiveCommand OKCommand { get; private set; }

    public ReactiveCommand CancelCommand { get; private set; }


    internal ReferenceSelectionViewModel(IEnumerable<string> candidate_references)
    {
        // Passing through a set drops duplicates, so {"b","a","b"} becomes two entries before
        // sorting. The final order then comes from ReferenceComparer, not from the input order.
        var mask_reference = candidate_references.ToHashSet().ToList();

        mask_reference.Sort(ReferenceComparer.Instance);

        CandidateReferences.AddRange(mask_reference);

        FilterText.Value = StringTable.GetString(21905);

        _subscribe();
    }


    protected override void _create_command()
    {
        // Enabled only for a non-null, non-empty selection: ["A"] gives true, while an empty array
        // or null gives false. initialValue only sets CanExecute until the selection publishes its
        // first value.
        OKCommand = SelectedReferences
            .Select(selected_references => selected_references is not null && selected_references.Any())
            .ToReactiveCommand(initialValue: true)
            .AddTo(_cd);

        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        CandidateReferences = new ReactiveCollection<string>().AddTo(_cd);

        SelectedReference = new ReactiveProperty<string>().AddTo(_cd);

        SelectedReferences = new ReactiveProperty<string[]>().AddTo(_cd);

        FilterText = new ReactiveProperty<string>().AddTo(_cd);
    }

    private void _subscribe()
    {
        CandidateReferences.CollectionChangedAsObservable().Subscribe(_event_change_candidate_references);

        SelectedReference.Subscribe(_event_changed_seleced_reference);

        SelectedReferences.Subscribe();

        FilterText.Subscribe();

        OKCommand.Subscribe(_event_ok);

        CancelCommand.Subscribe(_event_cancel);
    }

    private void _event_change_candidate_references(NotifyCollectionChangedEventArgs args)
    { }

    private void _event_changed_seleced_reference(string selected_reference)
    { }

    private void _event_changed_selected_references(string[] selected_refernces)
    { }

    private void _event_changed_filter_text()
    { }

    private void _event_ok()
    { }

    private void _event_cancel()
    { }
}
