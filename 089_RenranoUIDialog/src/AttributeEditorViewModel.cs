/*
 * Backs an attribute list editor. The constructor wraps each attribute of an EditableBomSetting in
 * an AttributeItem2, and the commands then delete, add, reorder and toggle visibility on that
 * observable list only, without touching the model. Adding goes through a free-text input dialog
 * ("N") or a library selection dialog ("L"), and both skip names whose view name equals one
 * already listed. The window type, set in the constructor or by SetWindowType, decides whether "N"
 * can run and whether the library dialog allows duplicate names. Edits reach the model only when
 * UpdateSource runs, which rebuilds the model's attribute list in the current display order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using InputDialog = Renrano.Utility.Dialog.InputDialog;

/// <summary> アイテムウィンドウ 属性設定コントロール </summary>
internal sealed class AttributeEditorViewModel : ObservableObject
{
    #region 定数

    /// <summary>
    /// These strings equal the property names; the setters themselves raise notifications through
    /// nameof.
    /// </summary>
    public const string SelectedAttributeProperty = "SelectedAttribute";
    public const string AttributesProperty = "Attributes";

    #endregion 定数

    #region プロパティ

    /// <summary> 選択中の属性 </summary>
    public AttributeItem2 SelectedAttribute
    {
        get { return _selectedAttribute; }
        set { Set(nameof(SelectedAttribute), ref _selectedAttribute, value); }
    }

    /// <summary> 属性一覧 </summary>
    public ObservableCollection<AttributeItem2> Attributes
    {
        get { return _attributes; }
        set { Set(nameof(Attributes), ref _attributes, value); }
    }

    #endregion プロパティ

    #region フィールド

    /// <summary> 編集中のモデル </summary>
    private EditableBomSetting _model;

    /// <summary>
    /// This is read each time AddCommand's CanExecute or Execute runs, so a new value from
    /// SetWindowType applies on the next evaluation without rebuilding the command.
    /// </summary>
    private ItemWindowType _windowType;
    private AttributeItem2 _selectedAttribute;
    private Renrano.Utility.Wpf.RelayCommand<IList> _attributeDelCommand;
    private Renrano.Utility.Wpf.RelayCommand<string> _attributeAddCommand;
    private Renrano.Utility.Wpf.RelayCommand<IList> _attributeMoveUpCommand;
    private Renrano.Utility.Wpf.RelayCommand<IList> _attributeMoveDownCommand;
    private Renrano.Utility.Wpf.RelayCommand<IList> _attributeAllOnCommand;
    private Renrano.Utility.Wpf.RelayCommand<IList> _attributeAllOffCommand;

    /// <summary>
    /// UpdateSource writes back whatever this collection holds when it is called, so a collection
    /// assigned through the setter becomes the saved list.
    /// </summary>
    private ObservableCollection<AttributeItem2> _attributes = new ObservableCollection<AttributeItem2>();

    #endregion フィールド

    #region コンストラクタ

    /// <summary> コンストラクタ </summary>
    public AttributeEditorViewModel(EditableBomSetting model, ItemWindowType windowType)
    {
        if (model == null) throw new ArgumentNullException(nameof(model));
        if (windowType == null) throw new ArgumentNullException(nameof(windowType));

        _model = model;
        _windowType = windowType;

        // Items keep the model's order, and each wrapper keeps its source attribute so that
        // GetUpdatedModel can write back to that same instance.
        foreach (EditableBomSettingAttribute attribute in _model.Attributes)
        {
            Attributes.Add(new AttributeItem2(attribute));
        }
    }

    #endregion コンストラクタ

    #region メソッド

    /// <summary> アイテムウィンドウの種類をセットする </summary>
    /// <param name="windowType"> アイテムウィンドウの種類 </param>
    public void SetWindowType(ItemWindowType windowType)
    {
        // Only the field changes; a view that shows AddCommand's enabled state sees the new type
        // only when the command is re-queried.
        _windowType = windowType;
    }

    #endregion メソッド

    #region コマンドプロパティ

    /// <summary> 属性削除 </summary>
    public Renrano.Utility.Wpf.RelayCommand<IList> DelCommand
    {
        get
        {
            // The command is created on first access and then cached, so bindings always get the
            // same instance. The selection is copied to an array first because arg may be the live
            // selection, which shrinks as items leave Attributes. Remove works by reference, so an
            // item that is not in the list is skipped.
            return _attributeDelCommand
                ?? (_attributeDelCommand = new Renrano.Utility.Wpf.RelayCommand<IList>((IList arg) =>
                {
                    // 選択中の属性を取得する
                    AttributeItem2[] attributes = arg.OfType<AttributeItem2>().ToArray();
                    foreach (var attribute in attributes)
                    {
                        Int32 index = Attributes.IndexOf(attribute);

                        Attributes.Remove(attribute);
                    }
                }, (IList arg) =>
                {
                    // The command is enabled only when at least one item is passed in.
                    if (0 < arg.Count) return true;
                    return false;
                }));
        }
    }

    /// <summary> 属性追加 </summary>
    public Renrano.Utility.Wpf.RelayCommand<string> AddCommand
    {
        get
        {
            return _attributeAddCommand
                ?? (_attributeAddCommand = new Renrano.Utility.Wpf.RelayCommand<string>(AddCommand_Execute, (string arg) =>
                {
                    // "N" is allowed only for the NetEditInfo and BomEdit window types, and "L"
                    // for every type. AddCommand_Execute acts on the same two values.
                    if (arg == "N")
                    {
                        if (_windowType.ToBitType().EqualsAny(ItemWindowType.BitType.NetEditInfo, ItemWindowType.BitType.BomEdit))
                        {
                            return true;
                        }

                        return false;
                    }

                    if (arg == "L") return true;

                    return false;
                }));
        }
    }

    /// <summary> 属性を上に移動 </summary>
    public Renrano.Utility.Wpf.RelayCommand<IList> MoveUpCommand
    {
        get
        {
            return _attributeMoveUpCommand
                ?? (_attributeMoveUpCommand = new Renrano.Utility.Wpf.RelayCommand<IList>((IList arg) =>
                {
                    // Moves are made on Attributes while looping over this snapshot, because
                    // changing a collection while enumerating it invalidates its enumerator. Items
                    // are visited top to bottom, so in a block of adjacent selections the upper
                    // item moves first and their relative order is kept.
                    var attributes = new List<AttributeItem2>(Attributes.ToList());
                    var selected = new HashSet<AttributeItem2>(attributes.Intersect(arg.OfType<AttributeItem2>().ToList()));

                    // 選択されている属性一覧を上に移動する
                    foreach (AttributeItem2 attribute in attributes.Where(selected.Contains).ToList())
                    {
                        Int32 index = Attributes.IndexOf(attribute);
                        if (index == -1) continue;
                        // For example, [A,B,C,D] with B and C selected: B moves from 1 to 0 to
                        // give [B,A,C,D], then C moves from 2 to 1 to give [B,C,A,D].
                        Attributes.Move(index, index - 1);
                    }
                }, (IList arg) =>
                {
                    var first = Attributes.FirstOrDefault();
                    // A list of zero or one item cannot be reordered. Refusing when the first item
                    // is selected ensures the topmost selected item is at index 1 or lower down,
                    // so Move never gets -1 as its target.
                    if (Attributes.Count <= 1) return false;
                    if (first == null) return false;
                    if (arg.Tap().OfType<AttributeItem2>().Contains(first)) return false;
                    return true;
                }));
        }
    }

    /// <summary> 属性を下に移動 </summary>
    public Renrano.Utility.Wpf.RelayCommand<IList> MoveDownCommand
    {
        get
        {
            return _attributeMoveDownCommand
                ?? (_attributeMoveDownCommand = new Renrano.Utility.Wpf.RelayCommand<IList>((IList arg) =>
                {
                    // The reversed snapshot makes the loop visit items bottom to top, so the lower
                    // of two adjacent selected items moves first.
                    var attributes = new List<AttributeItem2>(Attributes.Reverse().ToList());
                    var selected = new HashSet<AttributeItem2>(attributes.Intersect(arg.OfType<AttributeItem2>().ToList()));

                    // 選択されている属性一覧を下に移動する
                    foreach (AttributeItem2 attribute in attributes.Where(selected.Contains).ToList())
                    {
                        Int32 index = Attributes.IndexOf(attribute);
                        if (index == -1) continue;
                        // For example, [A,B,C,D] with B and C selected: C moves from 2 to 3 to
                        // give [A,B,D,C], then B moves from 1 to 2 to give [A,D,B,C].
                        Attributes.Move(index, index + 1);
                    }
                }, (IList arg) =>
                {
                    var last = Attributes.LastOrDefault();
                    // Refusing when the last item is selected keeps every target index at Count -
                    // 1 or less.
                    if (last == null) return false;
                    if (arg.Tap().OfType<AttributeItem2>().Contains(last)) return false;
                    return true;
                }));
        }
    }

    /// <summary> 一括ON </summary>
    public Renrano.Utility.Wpf.RelayCommand<IList> AllOnCommand
    {
        get
        {
            return _attributeAllOnCommand
                ?? (_attributeAllOnCommand = new Renrano.Utility.Wpf.RelayCommand<IList>((IList arg) =>
                {
                    // 選択されている属性を表示状態にする処理
                    foreach (AttributeItem2 attribute in arg.OfType<AttributeItem2>())
                    {
                        // Items whose Enabled is false keep their current visibility. Both
                        // constructors set Enabled to true, so an item is exempt only if Enabled
                        // is cleared later.
                        if (!attribute.Enabled) continue;
                        attribute.Visible = true;
                    }
                }, (IList arg) => 0 < arg.Count));
        }
    }

    /// <summary> 一括OFF </summary>
    public Renrano.Utility.Wpf.RelayCommand<IList> AllOffCommand
    {
        get
        {
            return _attributeAllOffCommand
                ?? (_attributeAllOffCommand = new Renrano.Utility.Wpf.RelayCommand<IList>((IList arg) =>
                {
                    // 選択されている属性を非表示状態にする処理
                    foreach (AttributeItem2 attribute in arg.OfType<AttributeItem2>())
                    {
                        // This is the same Enabled rule as AllOnCommand, applied with Visible set
                        // to false.
                        if (!attribute.Enabled) continue;
                        attribute.Visible = false;
                    }
                }, (IList arg) => 0 < arg.Count));
        }
    }

    #endregion コマンドプロパティ

    #region 公開メソッド

    /// <summary> 編集中のモデルを更新する </summary>
    public void UpdateSource()
    {
        if (_model != null)
        {
            // Clearing and then refilling makes the model's membership and order follow the list,
            // so deleted items drop out and moves are kept. The Quantity attribute is always left
            // out by name. Wrapped items return their original instance updated in place, and
            // newly added items get a new instance.
            _model.Attributes.Clear();
            _model.Attributes.AddRange(Attributes.Where(o => o.Name != DefinitionedAttribute.Quantity.ToString()).Select(o => o.GetUpdatedModel()));
        }
    }

    #endregion 公開メソッド

    #region プライベートメソッド

    private void AddCommand_Execute(string arg)
    {
        if (arg == "N")
        {
            // 属性の新規登録
            using (var dialog = new InputDialog(Renrano_.Message(LM.Message.NewItemWindowSettingAttributeAddName), Renrano_.Message(LM.String.MessageBoxTitle), InputDialog.CanDoOkType.TextEmpty))
            {
                if (dialog.ShowDialog() == true)
                {
                    // The name is trimmed before the duplicate check. Names are compared through
                    // ToViewName rather than as raw strings, and a duplicate is dropped without
                    // any message.
                    var name = dialog.Text.ToTrimOrEmpty();
                    if (Attributes.Any(o => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(name))) return;

                    // 属性の追加
                    Attributes.Add(new AttributeItem2(name));
                }
            }
        }

        if (arg == "L")
        {
            var headers = new List<string>();
            // Duplicate names are allowed in the library dialog except for NetEditInfo and BomEdit
            // windows; the same flag fills several option slots.
            var allowDoubleName = true;

            // 属性ライブラリから選択
            if (_windowType.ToBitType().EqualsAny(ItemWindowType.BitType.NetEditInfo, ItemWindowType.BitType.BomEdit))
            {
                allowDoubleName = false;
            }

            foreach (var header in _windowType.GetHeader())
            {
                headers.Add(header);
            }

            using (var dialog = new SelectLibraryAttributeDialog(new SelectLibraryAttributeDialog.Option(true, allowDoubleName, allowDoubleName, allowDoubleName, headers, string.Empty, allowDoubleName, true, false)))
            {
                foreach (var attribute in Attributes)
                {
                    // Names already in the list are passed to the dialog's CanNotOkAttributes.
                    dialog.ViewModel.CanNotOkAttributes.Add(attribute.Name);
                }

                if (dialog.ShowDialog() == true)
                {
                    foreach (var model in ListViewItemModel.GetSelectedObjects(dialog.ViewModel.Attributes))
                    {
                        var name = model.Name.ToTrimOrEmpty();
                        // The check compares the untrimmed library name, but the item is created
                        // with the trimmed one. Because Attributes grows inside this loop, a
                        // second pick with the same view name is also skipped.
                        if (Attributes.Where(o => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(model.Name)).FirstOrDefault() == null)
                        {
                            // 属性の追加
                            Attributes.Add(new AttributeItem2(name));
                        }
                    }
                }
            }
        }
    }

    #endregion プライベートメソッド

    #region 入れ子クラス

    /// <summary> 属性 </summary>
    public class AttributeItem2 : Renrano.Utility.Wpf.ObservableObject
    {
        #region 定数

        public const string NameProperty = "Name";
        public const string VisibleProperty = "Visible";
        public const string LengthProperty = "Length";
        public const string IsSystemAttributeProperty = "IsSystemAttribute";
        public const string EnabledProperty = "Enabled";

        #endregion 定数

        #region プロパティ

        /// <summary> 属性名称 </summary>
        public String Name
        {
            get { return _name; }
            set { Set(nameof(Name), ref _name, value); }
        }

        /// <summary> 表示状態か </summary>
        public Boolean Visible
        {
            get { return _visible; }
            set { Set(nameof(Visible), ref _visible, value); }
        }

        /// <summary> 列の長さ </summary>
        public Double Length
        {
            get { return _length; }
            set { Set(nameof(Length), ref _length, value); }
        }

        /// <summary> システム属性か </summary>
        public Boolean IsSystemAttribute
        {
            get { return _isSystemAttribute; }
            set { Set(nameof(IsSystemAttribute), ref _isSystemAttribute, value); }
        }

        /// <summary> 属性の表示変更が可能な状態か </summary>
        public Boolean Enabled
        {
            get { return _enabled; }
            set { Set(nameof(Enabled), ref _enabled, value); }
        }

        #endregion プロパティ

        #region フィールド

        private String _name = string.Empty;
        private Boolean _visible = false;
        /// <summary>
        /// Items created by name keep this default width of 100 until it is changed.
        /// </summary>
        private Double _length = 100;
        private Boolean _isSystemAttribute = false;
        private Boolean _enabled = false;
        private EditableBomSettingAttribute _model;

        #endregion フィールド

        #region コンストラクタ

        /// <summary> 属性の新規登録時に使用 </summary>
        /// <param name="name"> 新規登録する属性 </param>
        public AttributeItem2(String name)
        {
            // An item added by name has no backing model until GetUpdatedModel creates one. It
            // starts visible and enabled.
            this.Name = name;
            this.Visible = true;
            this.Enabled = true;
        }

        /// <summary> 設定画面の属性一覧に表示する属性用に使用 </summary>
        public AttributeItem2(EditableBomSettingAttribute model)
        {
            _model = model;
            this.Name = _model.AttributeName;
            this.Visible = _model.IsVisible;
            this.Length = _model.ColumnLength;
            // IsSystemAttribute is not read from the model and is always false here.
            this.Enabled = true;
            this.IsSystemAttribute = false;
        }

        #endregion コンストラクタ

        #region メソッド

        /// <summary> 編集中のモデルを更新する </summary>
        public EditableBomSettingAttribute GetUpdatedModel()
        {
            // The wrapped instance is reused, so the model object from the constructor is changed
            // in place. Only the name, visibility and length are written; IsSystemAttribute and
            // Enabled are not stored.
            _model = _model ?? new EditableBomSettingAttribute();
            _model.AttributeName = Name;
            _model.IsVisible = Visible;
            _model.ColumnLength = this.Length;
            return _model;
        }

        #endregion メソッド
    }

    #endregion 入れ子クラス
}
