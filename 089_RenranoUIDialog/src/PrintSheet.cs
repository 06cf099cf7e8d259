/*
 * View model for one row of the sheet list to print, pairing a sheet name and IsPrint check with
 * its data object. IsPrint and Name go through SetProperty, while DataCore is a plain assignment.
 */
using Renrano.Utility.Wpf;

/// <summary>
/// 印刷対象シートテーブルビューモデル
/// </summary>
internal sealed class PrintSheet : ViewModelBase
{
    /// <summary>
    /// 印刷対象シートの実体
    /// </summary>
    public Renrano.Interface.Manager.IDataCore DataCore
    {
        get { return _dataCore; }
        set { _dataCore = value; }
    }
    private Renrano.Interface.Manager.IDataCore _dataCore;

    /// <summary>
    /// 印刷するかどうか
    /// </summary>
    public bool IsPrint
    {
        get { return _isPrint; }
        set { SetProperty(ref _isPrint, value, nameof(IsPrint)); }
    }
    private bool _isPrint;

    /// <summary>
    /// 印刷対象のシート名
    /// </summary>
    public string Name
    {
        get { return _name; }
        set { SetProperty(ref _name, value, nameof(Name)); }
    }
    private string _name;
}
