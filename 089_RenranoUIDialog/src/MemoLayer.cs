/*
 * View model for one memo layer row: a layer name and a visibility flag, each stored through
 * SetProperty so bound views can observe their changes.
 */
using Renrano.Utility.Wpf;

/// <summary>
/// メモ層グループ ビューモデル
/// </summary>
internal sealed class MemoLayer : ViewModelBase
{
    /// <summary>
    /// 表示／非表示
    /// </summary>
    public bool IsVisible
    {
        get { return _isVisible; }
        set { SetProperty(ref _isVisible, value, nameof(IsVisible)); }
    }
    private bool _isVisible;

    /// <summary>
    /// 対象層の名称
    /// </summary>
    public string Name
    {
        get { return _name; }
        set { SetProperty(ref _name, value, nameof(Name)); }
    }
    private string _name;
}
