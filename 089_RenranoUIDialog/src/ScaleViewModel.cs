using System;
using System.Reactive.Disposables;
using Renrano.Type;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data.Web;

/// <summary>
/// 倍率設定　ViewModel
/// </summary>
internal sealed class ScaleViewModel : Renrano.UserControlLibrary.AbstractReactivePropertyViewModel
{
    /// <summary>
    /// Gets or sets the OK command.<br/>
    /// OKコマンド
    /// </summary>
    public ReactiveCommand OKCommand
    {
        get { return _OKCommand; }
        private set { _OKCommand = value; }
    }
    private ReactiveCommand _OKCommand;

    /// <summary>
    /// Gets or sets the cancel command.<br/>
    /// キャンセルコマンド
    /// </summary>
    public ReactiveCommand CancelCommand
    {
        get { return _CancelCommand; }
        private set { _CancelCommand = value; }
    }
    private ReactiveCommand _CancelCommand;

    /// <summary>
    /// 倍率X
    /// </summary>
    public ReactiveProperty<long> Numerator
    {
        get { return _Numerator; }
        private set { _Numerator = value; }
    }
    private ReactiveProperty<long> _Numerator;

    /// <summary>
    /// 倍率Y
    /// </summary>
    public ReactiveProperty<long> Denominator
    {
        get { return _Denominator; }
        private set { _Denominator = value; }
    }
    private ReactiveProperty<long> _Denominator;

    /// <summary>
    /// 倍率設定の下限値(X)
    /// </summary>
    public ReactiveProperty<long> NumeratorMinValue
    {
        get { return _NumeratorMinValue; }
        private set { _NumeratorMinValue = value; }
    }
    private ReactiveProperty<long> _NumeratorMinValue;

    /// <summary>
    /// 倍率設定の下限値(Y)
    /// </summary>
    public ReactiveProperty<long> DenominatorMinValue
    {
        get { return _DenominatorMinValue; }
        private set { _DenominatorMinValue = value; }
    }
    private ReactiveProperty<long> _DenominatorMinValue;

    /// <summary>
    /// 倍率設定の上限値(X)
    /// </summary>
    public ReactiveProperty<long> NumeratorMaxValue
    {
        get { return _NumeratorMaxValue; }
        private set { _NumeratorMaxValue = value; }
    }
    private ReactiveProperty<long> _NumeratorMaxValue;

    /// <summary>
    /// 倍率設定の上限値(Y)
    /// </summary>
    public ReactiveProperty<long> DenominatorMaxValue
    {
        get { return _DenominatorMaxValue; }
        private set { _DenominatorMaxValue = value; }
    }
    private ReactiveProperty<long> _DenominatorMaxValue;

    /// <summary>
    /// 収録単位倍精度
    /// </summary>
    public ReactiveProperty<bool> IsDoubleSize
    {
        get { return _IsDoubleSize; }
        private set { _IsDoubleSize = value; }
    }
    private ReactiveProperty<bool> _IsDoubleSize;

    /// <summary>
    /// スケーリング指定
    /// </summary>
    public ReactiveProperty<bool> IsScalingSize
    {
        get { return _IsScalingSize; }
        private set { _IsScalingSize = value; }
    }
    private ReactiveProperty<bool> _IsScalingSize;

    /// <summary>
    /// Initializes a new instance of the <see cref="ScaleViewModel"/> class.
    /// <br/>
    /// コンストラクタ
    /// </summary>
    public ScaleViewModel()
    {
        // The properties used below must already exist, and this constructor does not create them.
        // Subscribing replays the current IsScalingSize value, so the range update runs once more
        // for the initial mode.
        _initialize_property();
        _subscribe();
    }

    /// <summary>
    /// 入力した倍率の値を取得する
    /// </summary>
    internal Renrano.Data.Scale GetFixedScale()
    {
        // Values are fixed-point with 1,000,000,000 per unit. For example, a numerator of
        // 1,000,000,000 and a denominator of 2,500,000,000 give 1.0 and 2.5.
        return Renrano.Data.Scale.CreateScale(Numerator.Value / 1000000000.0, Denominator.Value / 1000000000.0);
    }
    
    /// <summary>
    /// プロパティを生成
    /// </summary>
    protected override void _create_property()
    {
        Numerator = new ReactiveProperty<long>().AddTo(_cd);
        NumeratorMinValue = new ReactiveProperty<long>().AddTo(_cd);
        NumeratorMaxValue = new ReactiveProperty<long>().AddTo(_cd);
        Denominator = new ReactiveProperty<long>().AddTo(_cd);
        DenominatorMinValue = new ReactiveProperty<long>().AddTo(_cd);
        DenominatorMaxValue = new ReactiveProperty<long>().AddTo(_cd);
        IsDoubleSize = new ReactiveProperty<bool>().AddTo(_cd);
        IsScalingSize = new ReactiveProperty<bool>().AddTo(_cd);
    }

    /// <summary>
    /// コマンドを生成
    /// </summary>
    protected override void _create_command()
    {
        OKCommand = new ReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// プロパティの初期化
    /// </summary>
    private void _initialize_property()
    {
        // Starts in scaling mode at 1:1, with both values at 1,000,000,000.
        IsScalingSize.Value = true;
        Denominator.Value = 1000000000L;
        Numerator.Value = 1000000000L;
        _change_scaling_type(IsScalingSize.Value);
    }

    /// <summary>
    /// 倍率以外の値が変更された時
    /// </summary>
    private void _subscribe()
    {

        IsScalingSize.Subscribe((is_scaling_size) =>
        {
            _change_scaling_type(is_scaling_size);
        });
    }

    /// <summary>
    /// チェックボックスの値により、倍率用テキストボックスの範囲変更
    /// </summary>
    private void _change_scaling_type(bool is_scaling_size)
    {
        if (is_scaling_size)
        {
            // Scaling mode pins the numerator at 1 and lets the denominator run from 1 to 50,
            // where 50,000,000,000 / 1,000,000,000 = 50.
            NumeratorMinValue.Value = 1000000000L; //固定値「1」
            NumeratorMaxValue.Value = 1000000000L; //固定値「1」
            DenominatorMinValue.Value = 1000000000L; //1倍
            DenominatorMaxValue.Value = 50000000000L; //50倍
            if (Numerator.Value > NumeratorMaxValue.Value)
            {
                Numerator.Value = NumeratorMaxValue.Value;
            }
        }
        else
        {
            // The other mode lets the numerator run from 1 to 10 and pins the denominator at 1.
            // Numerator is pulled down to its fixed maximum when switching back to scaling mode.
            NumeratorMinValue.Value = 1000000000L; //1倍
            NumeratorMaxValue.Value = 10000000000L; //10倍
            DenominatorMinValue.Value = 1000000000L; //固定値「1」
            DenominatorMaxValue.Value = 1000000000L; //固定値「1」
            // A denominator left over from scaling mode is pulled down to the new maximum. For
            // example, 3,000,000,000 becomes 1,000,000,000.
            if (Denominator.Value > DenominatorMaxValue.Value)
            {
                Denominator.Value = DenominatorMaxValue.Value;
            }
        }
    }
}
