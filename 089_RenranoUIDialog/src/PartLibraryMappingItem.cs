/*
 * View item for one part's library reassignment row. It holds the part name, part ID, a check
 * flag, and the library before and after the change, each as a ReactiveProperty for binding.
 * _create_property creates the properties with default values, the constructor then fills them,
 * and only after that is a handler subscribed to each one.
 */
using System;
using Renrano.Data;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

/// <summary>
/// 部品記号もしくは部品IDの変更情報割り当てのVM項目です。
/// </summary>
internal sealed class PartLibraryMappingItem : AbstractReactivePropertyViewItem
{
    /// <summary>
    /// 部品名
    /// </summary>
    public ReactiveProperty<string> PartName { get; private set; }

    /// <summary>
    /// 部品ID
    /// </summary>
    public ReactiveProperty<string> PartId { get; private set; }

    /// <summary>
    /// チェック状態
    /// </summary>
    public ReactiveProperty<bool> IsChecked { get; private set; }

    /// <summary>
    /// 更新前の設定値①
    /// </summary>
    public ReactiveProperty<Library[]> OriginalLibrary { get; private set; }

    /// <summary>
    /// 更新後の設定値②
    /// </summary>
    public ReactiveProperty<Library[]> MappedLibrary { get; private set; } 

    /// <summary>
    /// Null names become empty strings. Each library is wrapped in a one-element array, so a null
    /// library gives an array holding one null, not an empty array.
    /// </summary>
    internal PartLibraryMappingItem(string part_name, string part_id, Library original_library, Library mapped_library)
    {
        PartName.Value = part_name ?? string.Empty;
        PartId.Value = part_id ?? string.Empty;
        IsChecked.Value = false;
        OriginalLibrary.Value = new[] { original_library };
        MappedLibrary.Value = new[] { mapped_library };

        // Subscribing after the values are set means each handler first receives these constructor
        // values, because Default mode raises the latest value on subscription.
        _subscribe();
    }

    /// <inheritdoc />
    protected override void _create_property()
    {
        // Default mode combines DistinctUntilChanged and RaiseLatestValueOnSubscribe, so assigning
        // an equal value raises nothing. For the array properties equality is by reference, so a
        // new array with the same contents still notifies.
        PartName = new ReactiveProperty<string>(string.Empty, ReactivePropertyMode.Default).AddTo(_cd);
        PartId = new ReactiveProperty<string>(string.Empty, ReactivePropertyMode.Default).AddTo(_cd);
        IsChecked = new ReactiveProperty<bool>(false, ReactivePropertyMode.Default).AddTo(_cd);
        // The library properties start as empty arrays, not null, until the constructor replaces
        // them.
        OriginalLibrary = new ReactiveProperty<Library[]>(System.Array.Empty<Library>(), ReactivePropertyMode.Default).AddTo(_cd);
        MappedLibrary = new ReactiveProperty<Library[]>(System.Array.Empty<Library>(), ReactivePropertyMode.Default).AddTo(_cd);
    }

    private void _subscribe()
    {
        PartName.Subscribe(_event_changed_part_name);
        PartId.Subscribe(_event_changed_part_id);
        IsChecked.Subscribe(_event_changed_is_checked);
        OriginalLibrary.Subscribe(_event_changed_original_library);
        MappedLibrary.Subscribe(_event_changed_mapping_library);
    }

    #region event receiver

    /// <summary>
    /// PartName プロパティの変更時に発火するイベントの受信メソッドです。
    /// </summary>
    /// <param name="part_name"></param>
    private void _event_changed_part_name(string part_name)
    {

    }

    /// <summary>
    /// PartId プロパティの変更時に発火するイベントの受信メソッドです。
    /// </summary>
    /// <param name="part_id"></param>
    private void _event_changed_part_id(string part_id)
    {

    }

    /// <summary>
    /// IsChecked プロパティの変更時に発火するイベントの受信メソッドです。
    /// </summary>
    /// <param name="is_chacked"></param>
    private void _event_changed_is_checked(bool is_chacked)
    {

    }

    /// <summary>
    /// OriginalLibrary プロパティの変更時に発火するイベントの受信メソッドです。
    /// </summary>
    /// <param name="original_libraries"></param>
    private void _event_changed_original_library(Library[] original_libraries)
    {

    }

    /// <summary>
    /// MappedLibrary プロパティの変更時に発火するイベントの受信メソッドです。
    /// </summary>
    /// <param name="mapping_libraries"></param>
    private void _event_changed_mapping_library(Library[] mapping_libraries)
    {

    }

    #endregion
}
