/*
 * Mirrors a ConnectionInfo as reactive properties for binding: group name, the pin array, a
 * comma-joined pin text, the pin count, and the drawing color and visibility. Subscribe lets a
 * caller react when color or visibility changes, and Unsubscribe or Dispose ends those
 * subscriptions.
 */
using System;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;

// 接続情報クラスのReactive対応版
internal sealed class ConnectionViewModel : AbstractReactivePropertyViewModel
{
    public ReactiveProperty<string> ConnectedGroupName { get; private set; }
    public ReactiveProperty<PinInfo[]> ConnectedPins { get; private set; }
    public ReactiveProperty<string> ConnectedPinsString { get; private set; }
    public ReactiveProperty<int> PinCount { get; private set; }
    public ReactiveProperty<uint> Color { get; private set; }
    public ReactiveProperty<bool> IsVisible { get; private set; }

    /// <summary>
    /// Subscriptions created by Subscribe, held so Unsubscribe and Dispose can release them.
    /// </summary>
    private IDisposable _color_connection = null;
    private IDisposable _visibility_connection = null;

    public ConnectionViewModel(ConnectionInfo connection_info)
    {
        // The properties are assigned, not created, here, so they must already exist from
        // _create_property or these lines would fail.
        this.ConnectedGroupName.Value = connection_info.ConnectedGroupName;
        this.ConnectedPins.Value = connection_info.PinInfos.ToArray();
        // Joins each PinInfo's ToString with commas, e.g. pins printing as A1 and B2 give "A1,B2";
        // no pins give an empty string.
        this.ConnectedPinsString.Value = string.Join(",", connection_info.PinInfos.Select(pin => pin.ToString()));
        this.PinCount.Value = connection_info.PinInfos.Count;
        this.Color.Value = connection_info.DrawingSetting.Color;
        this.IsVisible.Value = connection_info.DrawingSetting.IsVisible;
    }

    public void Subscribe(Action<ConnectionViewModel> action)
    {
        // ReactiveProperty sends its current value on subscribe; the flag stays false during both
        // Subscribe calls so that first value is dropped and only later color or visibility
        // changes call action.
        bool subscribe_enable = false;
        _color_connection = this.Color.Subscribe(_ => { if (subscribe_enable) action(this); });
        _visibility_connection = this.IsVisible.Subscribe(_ => { if (subscribe_enable) action(this); });
        subscribe_enable = true;
    }

    public void Unsubscribe()
    {
        _color_connection.SafeDispose();
        _visibility_connection.SafeDispose();
    }

    protected override void _create_property()
    {
        // Each property is added to _cd so it is released along with that collection.
        this.ConnectedGroupName = new ReactiveProperty<string>().AddTo(_cd);
        this.ConnectedPins = new ReactiveProperty<PinInfo[]>().AddTo(_cd);
        this.ConnectedPinsString = new ReactiveProperty<string>().AddTo(_cd);
        this.PinCount = new ReactiveProperty<int>().AddTo(_cd);
        this.Color = new ReactiveProperty<uint>().AddTo(_cd);
        this.IsVisible = new ReactiveProperty<bool>().AddTo(_cd);
    }

    protected override void _create_command()
    {
    }

    public override void Dispose()
    {
        // Disposes the base resources first, then the two change subscriptions, which are not in
        // _cd.
        base.Dispose();
        _color_connection.SafeDispose();
        _visibility_connection.SafeDispose();
    }
}
