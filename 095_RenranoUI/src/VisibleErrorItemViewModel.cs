/*
 * Holds the visibility flags of one rule-check error category for the settings list: a label and
 * five check-box visibility switches (unsupported, needs confirmation, false positive, revision
 * request, fixed). The constructor copies the current values from an IRcVisibleErrorData once.
 * Nothing in this class writes edits back to that source, so the results must be read from these
 * properties. Initialize turns all five switches on and leaves the label alone.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

internal sealed class VisibleErrorItemViewModel : AbstractReactivePropertyViewModel
{
    //Labelの設定
    private ReactiveProperty<string> label;
    /// <summary>
    /// Label : ラベルの設定
    /// </summary>
    public ReactiveProperty<string> Label
    {
        get => label;
        private set => label = value;
    }

    //IsVisibleUnsupportedの設定
    private ReactiveProperty<bool> isVisibleUnsupported;
    /// <summary>
    /// IsVisibleUnsupported : 未対応チェックボックスの表示非表示
    /// </summary>
    public ReactiveProperty<bool> IsVisibleUnsupported
    {
        get => isVisibleUnsupported;
        private set => isVisibleUnsupported = value;
    }

    //IsVisibleApprovedの設定
    private ReactiveProperty<bool> isVisibleApproved;
    /// <summary>
    /// IsVisibleApproved : 要確認チェックボックスの表示非表示
    /// </summary>
    public ReactiveProperty<bool> IsVisibleApproved
    {
        get => isVisibleApproved;
        private set => isVisibleApproved = value;
    }

    //IsVisibleFalsePositiveの設定
    private ReactiveProperty<bool> isVisibleFalsePositive;
    /// <summary>
    /// IsVisibleFalsePositive : 誤検知チェックボックスの表示非表示
    /// </summary>
    public ReactiveProperty<bool> IsVisibleFalsePositive
    {
        get => isVisibleFalsePositive;
        private set => isVisibleFalsePositive = value;
    }

    //IsVisibleRevisionRequestの設定
    private ReactiveProperty<bool> isVisibleRevisionRequest;
    /// <summary>
    /// IsVisibleRevisionRequest :要修正チェックボックスの表示非表示
    /// </summary>
    public ReactiveProperty<bool> IsVisibleRevisionRequest
    {
        get => isVisibleRevisionRequest;
        private set => isVisibleRevisionRequest = value;
    }

    //IsVisibleFixedの設定
    private ReactiveProperty<bool> isVisibleFixed;
    /// <summary>
    /// IsVisibleFixed : 修正済み完了チェックボックスの表示非表示
    /// </summary>
    public ReactiveProperty<bool> IsVisibleFixed
    {
        get => isVisibleFixed;
        private set => isVisibleFixed = value;
    }

    /// <summary>
    ///  コンストラクタ
    /// </summary>
    /// <param name="settable">VisibleErrorインターフェースから初期化を行う</param>
    internal VisibleErrorItemViewModel(IRcVisibleErrorData settable)
    {
        // This is a one-time snapshot: later changes on settable are not observed, and later edits
        // here do not reach settable. It relies on _create_property having already built the
        // properties.
        Label.Value = settable.Label;
        IsVisibleUnsupported.Value = settable.IsVisibleUnsupported;
        IsVisibleApproved.Value = settable.IsVisibleApproved;
        IsVisibleFalsePositive.Value = settable.IsVisibleFalsePositive;
        IsVisibleRevisionRequest.Value = settable.IsVisibleRevisionRequest;
        IsVisibleFixed.Value = settable.IsVisibleFixed;
    }

    /// <summary>
    /// Visibleの設定の初期化
    /// </summary>
    internal void Initialize()
    {
        // Resets everything to visible. For example, an item read as false, true, false, true,
        // true becomes all true. Label is not touched.
        IsVisibleUnsupported.Value = true;
        IsVisibleApproved.Value = true;
        IsVisibleFalsePositive.Value = true;
        IsVisibleRevisionRequest.Value = true;
        IsVisibleFixed.Value = true;
    }

    /// <summary>
    /// This item exposes only properties, so no commands are created.
    /// </summary>
    protected override void _create_command()
    {
        //Unused
    }

    protected override void _create_property()
    {
        // Every property is registered in _cd, so disposing the item disposes them. Until the
        // constructor runs, Label is null and every flag is false.
        Label = new ReactiveProperty<string>().AddTo(_cd);
        IsVisibleUnsupported = new ReactiveProperty<bool>().AddTo(_cd);
        IsVisibleApproved = new ReactiveProperty<bool>().AddTo(_cd);
        IsVisibleFalsePositive = new ReactiveProperty<bool>().AddTo(_cd);
        IsVisibleRevisionRequest = new ReactiveProperty<bool>().AddTo(_cd);
        IsVisibleFixed = new ReactiveProperty<bool>().AddTo(_cd);
    }
}
