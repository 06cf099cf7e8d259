/*
 * Builds the choices for a netlist format dialog from a set of attribute names, splitting them
 * into part-name and value-name candidates with the defined-attribute table. The derived view
 * model adds an OK command that is enabled only once a format, a part name and a value name are
 * chosen. When executed, it hands control back to the dialog through DoOk.
 */
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Type;
using Renrano.UI.Dialog;

/// <summary>
/// ネットリストフォーマットビューモデル
/// </summary>
class NetListFormatViewModel : ViewModelBase
{
    string _selectedFormat;
    string _selectedPartName;
    string _selectedValueName;
    string[] _formats;
    string[] _partNames;
    string[] _valueNames;

    /// <summary>
    /// The name lists are filled during construction, while Formats and the three selections are
    /// not set here.
    /// </summary>
    public NetListFormatViewModel(IEnumerable<string> attributes)
    {
        this._init_items_source(attributes);
    }

    public string[] Formats
    {
        get => this._formats;
        set => this.SetProperty(ref this._formats, value);
    }

    public string[] PartNames
    {
        get => this._partNames;
        set => this.SetProperty(ref this._partNames, value);
    }

    public string SelectedFormat
    {
        get => this._selectedFormat;
        set => this.SetProperty(ref this._selectedFormat, value);
    }

    public string SelectedPartName
    {
        get => this._selectedPartName;
        set => this.SetProperty(ref this._selectedPartName, value);
    }

    public string SelectedValueName
    {
        get => this._selectedValueName;
        set => this.SetProperty(ref this._selectedValueName, value);
    }

    public string[] ValueNames
    {
        get => this._valueNames;
        set => this.SetProperty(ref this._valueNames, value);
    }

    private void _init_items_source(IEnumerable<string> attributes)
    {
        this._init_parts_names(attributes);
    }

    private void _init_parts_names(IEnumerable<string> attributes)
    {
        var names = new List<string>();
        var values = new List<string>();
        // A defined attribute goes to part names if it is flagged as a netlist part name,
        // otherwise to value names if it is flagged as a value, otherwise nowhere. An undefined
        // attribute goes to both. For example, a defined attribute with both flags lands only in
        // PartNames, and an unknown "X" lands in both.
        foreach (var attribute in attributes)
        {
            var name = attribute;
            if (DefinitionedAttribute.Dictionary.ContainsKey(name))
            {
                if (DefinitionedAttribute.Dictionary[name].IsNetListPartName)
                {
                    names.Add(name);
                }
                else if (DefinitionedAttribute.Dictionary[name].IsNetListValue)
                {
                    values.Add(name);
                }
            }
            else
            {
                names.Add(name);
                values.Add(name);
            }
        }
        this.ValueNames = values.ToArray();
        this.PartNames = names.ToArray();
    }

}

/// <summary>
/// ネットリストフォーマット選択ダイアログビューモデルクラス
/// </summary>
sealed class SelectNetListFormatViewModel : NetListFormatViewModel
{
    /// <summary>
    /// ネットリストフォーマット選択ダイアログクラス
    /// </summary>
    readonly SelectNetListFormatDialog _dialog;

    /// <summary>
    /// OKボタンコマンドを保持
    /// </summary>
    RelayCommand _okCommand;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dialog">ネットリストフォーマット選択ダイアログクラス</param>
    public SelectNetListFormatViewModel(
        SelectNetListFormatDialog dialog
        , IEnumerable<string> attributes
    ) : base(attributes)
    {
        // The base constructor has already filled the name lists before the dialog is stored.
        this._dialog = dialog;
    }

    /// <summary>
    /// OKボタンコマンドプロパティ
    /// </summary>
    public RelayCommand OKCommand
    {
        get => this._okCommand
            ?? (
                this._okCommand = new RelayCommand(
                    this._execute_ok_command
                    , this._can_execute_ok_command
                )
            );
    }

    /// <summary>
    /// OKボタンが実行可能か
    /// </summary>
    private bool _can_execute_ok_command()
    {
        // For example, with a format chosen and part name "REF" but an empty value name, the
        // result is false. A null format disables OK whatever the names are.
        if (this.SelectedFormat != null)
        {
            if (this.SelectedPartName.IsEmpty())
            {
                return false;
            }
            return ! this.SelectedValueName.IsEmpty();
        }
        return false;
    }

    /// <summary>
    /// OKボタンが実行された場合の処理
    /// </summary>
    private void _execute_ok_command()
    {
        // OK is delegated to the dialog passed in at construction.
        this._dialog.DoOk();
    }
}
