/*
 * Wraps an ITargetLibraryInfo as a row of a target-library list. The tick state, reference, sheet
 * and address are reactive properties, while ID, LibraryReference and IsInitiallyTarget are fixed
 * at construction. Attribute cells are read through GetAttributeValue, which passes the column's
 * key string and the caller's cache on to the wrapped info. Both constructors start every row
 * ticked whatever its initial target state, so IsInitiallyTarget is the only record of that state.
 */
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Collections.Generic;
using System.Reactive.Linq;
using System;

internal sealed class TargetLibraryViewItem : AbstractReactivePropertyViewItem
{
    #region Public Property

    public ReactiveProperty<bool> IsTarget { get; private set; }
    public ReactiveProperty<string> Reference { get; private set; }
    public ReactiveProperty<string> Sheet { get; private set; }
    public ReactiveProperty<string> Address { get; private set; }

    public int ID { get; private set; }

    public bool IsInitiallyTarget { get; }
    public string LibraryReference { get; }

    #endregion

    #region Public Constructor

    /// <summary>
    /// Overload with a sheet: Reference shows either the library reference or the plain reference
    /// depending on is_use_lib_reference, while LibraryReference always holds the info's
    /// LibReference.
    /// </summary>
    public TargetLibraryViewItem(ITargetLibraryInfo target_library_info, bool is_initially_target, string sheet, string address, bool is_use_lib_reference)
    {
        this.Reference.Value = is_use_lib_reference ? target_library_info.LibReference : target_library_info.Reference;
        this.LibraryReference = target_library_info.LibReference;
        this.Sheet.Value = sheet;
        this.Address.Value = address;
        this.ID = target_library_info.ID;

        this.IsInitiallyTarget = is_initially_target;
        this.IsTarget.Value = true;

        this._target_library = target_library_info;
        
        this._subscribe();
    }

    /// <summary>
    /// Overload without a sheet: sheet and address show empty, and LibraryReference is taken from
    /// the info's Reference, not its LibReference.
    /// </summary>
    public TargetLibraryViewItem(ITargetLibraryInfo target_library_info, bool is_initially_target)
    {
        this.Reference.Value = target_library_info.Reference;
        this.LibraryReference = target_library_info.Reference;
        this.Sheet.Value = string.Empty;
        this.Address.Value = string.Empty;
        this.ID = target_library_info.ID;

        this.IsInitiallyTarget = is_initially_target;
        this.IsTarget.Value = true;

        this._target_library = target_library_info;

        this._subscribe();
    }
    #endregion

    #region Public Method

    /// <summary>
    /// Passes the key string and link_cache unchanged to the wrapped info, so any lookup and
    /// caching happen there.
    /// </summary>
    public string GetAttributeValue(ColumnKey2 column_key, IDictionary<string, string> link_cache)
    {
        return this._target_library.GetAttributeValue(column_key.Key, link_cache);
    }

    #endregion

    #region Private Field

    private ITargetLibraryInfo _target_library;

    #endregion

    #region Protected Method

    /// <summary>
    /// The properties start at their type defaults, false for IsTarget and null for the strings,
    /// and the constructors then overwrite them.
    /// </summary>
    protected override void _create_property()
    {
        this.IsTarget = new ReactiveProperty<bool>().AddTo(this._cd);

        this.Reference = new ReactiveProperty<string>().AddTo(this._cd);
        this.Sheet = new ReactiveProperty<string>().AddTo(this._cd);

        this.Address = new ReactiveProperty<string>().AddTo(this._cd);
    }

    #endregion

    #region Private Method
    
    /// <summary>
    /// Each handler runs once at subscription with the current value and does nothing; here the
    /// subscriptions are added to _cd.
    /// </summary>
    private void _subscribe()
    {
        var property_event_listener_is_target = this.IsTarget.Subscribe(_event_change_is_target).AddTo(this._cd);
        var property_event_listener_reference = this.Reference.Subscribe(_event_change_reference).AddTo(this._cd);
        var property_event_listener_sheet = this.Sheet.Subscribe(_event_change_sheet).AddTo(this._cd);
        var property_event_listener_address = this.Address.Subscribe(_event_change_address).AddTo(this._cd);
    }

    private void _event_change_is_target(bool is_target)
    {
    }

    private void _event_change_reference(string reference)
    {
    }

    private void _event_change_sheet(string sheet)
    {
    }

    private void _event_change_address(string address)
    {
    }

    #endregion
}
