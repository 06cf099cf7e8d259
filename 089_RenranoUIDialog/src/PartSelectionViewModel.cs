/*
 * View model for a list of parts to tick. OK is enabled only while the list is non-empty and every
 * part's IsChecked is true. The OK condition is rebuilt whenever the Parts collection changes, so
 * added or removed parts are taken into account. Check and uncheck commands set IsChecked on all
 * parts in SelectedParts together.
 */
using System;
using Renrano.UserControlLibrary;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using System.Reactive.Linq;
using System.Reactive;

internal sealed class PartSelectionViewModel : AbstractReactivePropertyViewModel
{
    /// <summary>
    /// 部品の一覧
    /// </summary>
    public ReactiveCollection<PartLibraryMappingItem> Parts { get; private set; }

    /// <summary>
    /// 選択中のアイテム
    /// </summary>
    public ReactiveProperty<PartLibraryMappingItem> SelectedPart { get; private set; }

    /// <summary>
    /// 選択中のアイテム一覧
    /// </summary>
    public ReactiveProperty<PartLibraryMappingItem[]> SelectedParts { get; private set; }

    public ReactiveCommand OKCommand { get; private set; }
    public ReactiveCommand CancelCommand { get; private set; }
    public ReactiveCommand CheckSelectedCommand { get; private set; }
    public ReactiveCommand UncheckSelectedCommand { get; private set; }

    public DisplayAttributeSetting CcmSortSetting { get; } = new DisplayAttributeSetting() { EnableSorting = true };

    public PartSelectionViewModel(IEnumerable<PartLibraryMappingItem> parts)
    {
        foreach (PartLibraryMappingItem part in parts)
        {
            Parts.Add(part);
        }
        // Null when no parts were given.
        SelectedPart.Value = Parts.FirstOrDefault();
    }

    protected override void _create_property()
    {
        Parts = new ReactiveCollection<PartLibraryMappingItem>().AddTo(_cd);
        SelectedPart = new ReactiveProperty<PartLibraryMappingItem>().AddTo(_cd);
        // Starts as an empty array, so the commands do nothing until a selection is pushed.
        SelectedParts = new ReactiveProperty<PartLibraryMappingItem[]>(new PartLibraryMappingItem[0]).AddTo(_cd);
    }

    protected override void _create_command()
    {
        // Each collection change emits a Unit. StartWith builds the first pipeline immediately.
        // Select makes a fresh all-checked stream for the current parts, and Switch drops the old
        // one so removed parts stop counting. The outer StartWith(false) keeps OK disabled until a
        // value arrives. For example, with 3 parts and 2 checked the value is false, and checking
        // the third makes it true. Adding an unchecked fourth rebuilds the stream and gives false.
        var can_ok = Observable.FromEvent<NotifyCollectionChangedEventHandler, Unit>(handler => { void Handler(object sender, NotifyCollectionChangedEventArgs e) => handler(Unit.Default); return Handler; }, handler => Parts.CollectionChanged += handler, handler => Parts.CollectionChanged -= handler)
            .StartWith(Unit.Default)
            .Select(_ => _observe_all_is_checked())
            .Switch()
            .StartWith(false)
            .ToReactiveCommand()
            .AddTo(_cd);
        OKCommand = can_ok;

        CancelCommand = new ReactiveCommand().AddTo(_cd);

        CheckSelectedCommand = new ReactiveCommand().AddTo(_cd);
        CheckSelectedCommand.Subscribe(_ => _set_selected_checked(true)).AddTo(_cd);

        UncheckSelectedCommand = new ReactiveCommand().AddTo(_cd);
        UncheckSelectedCommand.Subscribe(_ => _set_selected_checked(false)).AddTo(_cd);
    }

    /// <summary>
    /// 全て選択されているかのパイプラインを生成
    /// </summary>
    private IObservable<bool> _observe_all_is_checked()
    {
        // Empty gives false explicitly, so an empty list can never be confirmed.
        if (Parts.Count == 0) return Observable.Return(false);
        // Gives true only when the latest value of every part's IsChecked is true, and
        // re-evaluates on each change.
        return Parts.Select(part => part.IsChecked).CombineLatest(values => values.All(value => value));
    }

    /// <summary>
    /// 選択中のアイテムの選択状態を一度に設定する
    /// </summary>
    /// <param name="value"></param>
    private void _set_selected_checked(bool value)
    {
        // A null selection is treated as empty, so nothing changes.
        foreach (var part in SelectedParts.Value ?? Array.Empty<PartLibraryMappingItem>()) part.IsChecked.Value = value;
    }
}
