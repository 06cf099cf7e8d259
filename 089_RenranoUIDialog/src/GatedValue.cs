/*
 * Holds a numeric input and an on/off flag as reactive properties, and derives a read-only value
 * that follows the input while enabled and is 0 while disabled.
 */
using Reactive.Bindings;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

/// <summary>
/// 有効/無効フラグと入力値をまとめて保持する汎用クラス。
/// </summary>
internal sealed class GatedValue {
    readonly ReactiveProperty<double> _input_value;
    readonly ReactiveProperty<bool> _is_enabled;
    readonly ReadOnlyReactiveProperty<double> _actual_value;

    public GatedValue(bool is_enabled = true, double initial_value = 1) {
        _is_enabled = new ReactiveProperty<bool>(is_enabled);
        _input_value = new ReactiveProperty<double>(initial_value);
        // Both fields must already be set, since the getters read them here. Each property replays
        // its current value on subscribe, so with is_enabled false and initial_value 5 the derived
        // value starts at 0 and becomes 5 once enabled.
        _actual_value = IsEnabled
            .CombineLatest(InputValue, (enabled, val) => enabled ? val : 0d)
            .ToReadOnlyReactiveProperty(0d);
    }

    /// <summary>入力値（数値）</summary>
    public ReactiveProperty<double> InputValue => _input_value;

    /// <summary>有効/無効</summary>
    public ReactiveProperty<bool> IsEnabled => _is_enabled;

    /// <summary>
    /// IsEnabled が true のとき:入力値をそのまま返す。
    /// IsEnabled が false のとき:0 を返す。
    /// </summary>
    public ReadOnlyReactiveProperty<double> ActualValue => _actual_value;
}
