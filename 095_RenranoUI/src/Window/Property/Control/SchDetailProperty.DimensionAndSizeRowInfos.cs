/*
 * Defines property-grid rows that show and edit one value shared by the selected objects, each row
 * built around a read delegate and a write delegate supplied by the caller. Each row creates its
 * input control once in CreateInputElement and then reuses it. _readValue compares every selected
 * object's value with the first one's, and either shows that common value or blanks the control.
 * Edits go back through FixValue to _fixValue, which calls the write delegate only while the
 * parent's IsSameHashCode is true. Variants add a minimum and snap-sized step, image-specific
 * enabling, a link to a check row, a memo-layer list resynced on show, and a file dialog.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.SchRow;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// SchDetailProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class SchDetailProperty : SchPropertyControl
    {
        #region 読み取り用
        /// <summary>
        /// X,Yどちらでも編集する／読み取り専用の行
        /// <para>値が違うと空白になる</para>
        /// </summary>
        public partial class DuPointTextRowInfo : AbstractObjectRowInfo
        {
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public DuPointTextRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, Renrano.Data.AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent)
            {
                // The four constructor arguments are only stored here; nothing is read or written
                // until the input element exists and a read or commit reaches the overrides below.
                label = name;
                enableBit = enableItemBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
            }
            /// <summary>
            /// 値を読み取るUIを生成する
            /// </summary>
            /// <returns>読み取るUIのインスタンス</returns>
            public override UIElement CreateInputElement()
            {
                // The input box is created once and cached. Repeated calls return the same
                // element, so the unit binding and the FixedValueChanged handler are attached only
                // once.
                if (_input != null)
                {
                    return _input;
                }
                _input = new EditDuTextBox();
                // Binding the current unit lets the box display the distance in whatever unit
                // GetUnitBind supplies, while the value exchanged with the delegates stays a long.
                _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                // Committing a value in the box calls FixValue, which leads to the _fixValue
                // override that writes through setFunc.
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }
            ////現在の値を表示
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                //オブジェクトが無いので、表示をしない
                if (objs.Keys.Count==0)
                {
                    return;
                }
                // The value of the object under the first key is the reference. Every selected
                // object, the first one included, is compared against it in the second loop.
                var valueDefault = readFunc(core, objs[objs.Keys.First()]);

                //割り切って書く
                var editflags = (core.EditType.ToBit() & (EditType.Schematic.ToBit() | EditType.DeviceBlock.ToBit())) > 0;
                var pin_locked = editflags ? !AbstractConfig.DrawSettingConfig.CanEditPin : false;
                var pinname_locked = editflags ? !AbstractConfig.DrawSettingConfig.CanEditPinName : false;
                // enable starts false, and the loop turns it true when at least one selected
                // object is editable. Because of the continue at the top of the loop, once it is
                // true, later objects are skipped and cannot set it back to false.
                var enable = false;

                foreach (var item in objs.Objects)
                {
                    // Example: a locked pin followed by a plain attribute gives false and then
                    // true, so the row is enabled. In the reverse order the attribute gives true
                    // and the pin is skipped, with the same result.
                    if (enable) continue;

                    if (item.ObjectType == ItemType.AttributeItem)
                    {
                        if (pinname_locked && (item.SharedAttribute != null))
                        {
                            // An attribute whose parent is a Pin and whose shared attribute is
                            // PinName or PinNo leaves enable false while pin names are locked. Any
                            // other attribute, or any attribute when that lock is off, enables the
                            // row.
                            if ((item.Parent is Pin) && ((item.SharedAttribute == DefinitionedAttribute.PinName.ToString()) || (item.SharedAttribute == DefinitionedAttribute.PinNo.ToString())))
                            {
                                enable = false;
                                continue;
                            }
                        }
                        enable = true;
                    }
                    else if (item.ObjectType == ItemType.PinItem)
                    {
                        // A pin item enables the row only when pin editing is allowed in the
                        // current mode.
                        if (pin_locked)
                        {
                            enable = false;
                        }
                        else
                        {
                            enable = true;
                        }
                    }
                    else if (item.ObjectType == ItemType.LabelItem)
                    {
                        // A label item never enables the row. A selection of labels alone keeps
                        // the input disabled; labels mixed with other objects depend on those
                        // objects.
                        enable = false;
                    }
                    else
                    {
                        // Every object type not handled above enables the row.
                        enable = true;
                    }
                    
                }


                // The enabled state is applied first. A single differing value shows the field
                // blank and returns before the value below is applied.
                _input.IsEnabled = enable;
                foreach (AbstractData item in objs.Objects)
                {
                    // The first mismatch blanks the box and returns at once, so this method
                    // assigns no FixedValue in that case. A blank box is how the row shows that
                    // the selection has no common value.
                    if (valueDefault != readFunc(core, item))
                    {
                        _input.IsBlank = true;
                        return;
                    }
                }
                // Reached only when every object read the same value, which includes a single
                // selected object.
                _input.FixedValue = valueDefault;
            }
            /// <summary>
            /// 値を書き出す
            /// </summary>
            protected override void _fixValue()
            {
                // The committed value is written only while the parent's IsSameHashCode is true;
                // otherwise it never reaches setFunc. The nullable FixedValue is unwrapped with
                // .Value and cast to long before the call.
                if (_parent.IsSameHashCode)
                {
                    setFunc(_parent.DataCore, (long)_input.FixedValue.Value);
                }
            }
            /// <summary>
            /// 項目行記述
            /// </summary>
            public override string Name
            {
                get
                {
                    return label;
                }
            }
            /// <summary>
            /// EnableでReadされるオブジェクトタイプのビットフィールド
            /// </summary>
            protected override System.Numerics.BigInteger EnableItemBit
            {
                get
                {
                    return enableBit;
                }
            }
        }

        /// <summary>
        /// 画像の幅
        /// </summary>
        public class DuTextPcbImageWidthRowInfo : DuTextRowInfo
        {
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public DuTextPcbImageWidthRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, Renrano.Data.AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent, name, enableItemBit, readFunc, setFunc)
            {
            }
            /// <summary>
            /// 現在の値を表示する
            /// </summary>
            /// <param name="core"></param>
            /// <param name="objs"></param>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                // The base read fills in the value first. The enabled state is set afterwards, so
                // it replaces whatever the base read left on the input.
                base._readValue(core, objs);
                // The row is re-enabled on every read, then disabled if any selected PCBImage
                // reports IsEnableWidth as false; the first such image ends the check. OfType
                // skips selected objects that are not PCBImage, so they never disable the row.
                _input.IsEnabled = true;
                //選択されている画像が編集可能かどうかを調べる
                foreach (var image in objs.Objects.OfType<PCBImage>())
                {
                    if (!image.IsEnableWidth)
                    {
                        _input.IsEnabled = false;
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// 画像の奥行き
        /// </summary>
        public class DuTextPcbImageDepthRowInfo : DuTextRowInfo
        {
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public DuTextPcbImageDepthRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, Renrano.Data.AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent, name, enableItemBit, readFunc, setFunc)
            {
            }
            /// <summary>
            /// Works like the width row, but the enabled state follows IsEnableDepth of the
            /// selected PCBImage objects.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                // As in the width row, the base read runs first so the enabled state set below is
                // the one that remains.
                base._readValue(core, objs);
                _input.IsEnabled = true;
                //選択されている画像が編集可能かどうかを調べる
                foreach (var image in objs.Objects.OfType<PCBImage>())
                {
                    if (!image.IsEnableDepth)
                    {
                        _input.IsEnabled = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 画像の高さ
        /// </summary>
        public class DuTextPcbImageHeightRowInfo : DuTextRowInfo
        {
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public DuTextPcbImageHeightRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, Renrano.Data.AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent, name, enableItemBit, readFunc, setFunc)
            {
            }
            /// <summary>
            /// Same pattern as the width and depth rows, keyed on IsEnableHeight. Example: two
            /// selected images, one with IsEnableHeight true and one false, leave the input
            /// disabled, even when both share a height and the value is shown.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                base._readValue(core, objs);
                _input.IsEnabled = true;
                //選択されている画像が編集可能かどうかを調べる
                foreach (var image in objs.Objects.OfType<PCBImage>())
                {
                    if (!image.IsEnableHeight)
                    {
                        _input.IsEnabled = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 最小値を指定して数値を確定できる
        /// </summary>
        private class JunctionSizeRowInfo : AbstractObjectRowInfo
        {
            #region 読み取り用
            /// <summary>
            /// 入力要素
            /// </summary>
            protected NumberUpDownText numberInput;

            /// <summary>
            /// データを見るファンクション
            /// </summary>
            private Func<IDataCore, Renrano.Data.AbstractData, long> readFunc;
            /// <summary>
            /// データを入れるファンクション
            /// </summary>
            private Action<IDataCore, long> setFunc;
            /// <summary>
            /// 名前
            /// </summary>
            private string rowName;
            /// <summary>
            /// 反応するデータフラグ
            /// </summary>
            private System.Numerics.BigInteger enableBit;
            /// <summary>
            /// 最小値
            /// </summary>
            private long minValue;
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="minvalue">最小値</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public JunctionSizeRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, long minvalue, Func<IDataCore, Renrano.Data.AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent)
            {
                // minValue is kept for CreateInputElement, where it becomes the MinValue of the
                // number box. The other arguments are stored the same way as in the other rows.
                rowName = name;
                enableBit = enableItemBit;
                this.minValue = minvalue;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
            }
            /// <summary>
            /// 値を読み取るUIを生成する
            /// </summary>
            /// <returns>読み取るUIのインスタンス</returns>
            public override UIElement CreateInputElement()
            {
                // Cached like the other rows. MinValue is applied only when the box is first
                // created, so minValue affects only that creation.
                if (numberInput != null)
                {
                    return numberInput;
                }
                numberInput = new NumberUpDownText()
                {
                    MinValue = minValue
                };
                numberInput.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                numberInput.FixedValueChanged += (a, b) => FixValue();
                return numberInput;
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // Same IsSameHashCode guard as the other rows; the committed decimal is cast
                    // to long before it reaches setFunc.
                    setFunc(_parent.DataCore, (long)numberInput.FixedValue.Value);
                }
            }
            /// <summary>
            /// 現在の値を表示
            /// </summary>
            /// <param name="core"></param>
            /// <param name="objs"></param>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                // _readValue uses numberInput directly, so CreateInputElement must run before any
                // read. With no selection nothing changes, not even the increment, and the box
                // keeps its last content.
                if (objs.Keys.Count==0)
                {
                    return;
                }

                //でふぉ
                if (core != null)
                {
                    // The up/down step is the schematic snap converted from internal units to the
                    // current display unit, so one click moves the value by one snap step. When
                    // core is null the step is left unchanged.
                    numberInput.IncrementText = (decimal)UnitConverterD.Du2SomeUnit(core.SchematicEnvironment.Unit, core.SchematicEnvironment.Snap);
                }
                
                // Every object must read the same value as the first; otherwise the box is blanked
                // and no value is assigned.
                var valueDefault = readFunc(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    if (valueDefault != readFunc(core, item))
                    {
                        numberInput.IsBlank = true;
                        return;
                    }
                }
                numberInput.FixedValue = valueDefault;
            }

            /// <summary>
            /// 項目行記述
            /// </summary>
            public override string Name
            {
                get
                {
                    return rowName;
                }
            }
            /// <summary>
            /// EnableでReadされるオブジェクトタイプのビットフィールド
            /// </summary>
            protected override System.Numerics.BigInteger EnableItemBit
            {
                get
                {
                    return enableBit;
                }
            }
            #endregion
        }
        /// <summary>
        /// チェック行と連動する数値を編集できる
        /// </summary>
        private class CheckLinkedNumberRowInfo : JunctionSizeRowInfo
        {
            #region 読み取り用
            /// <summary>
            /// The check row whose check box is watched. Clicking that box, or a change in its
            /// enabled state, makes this row read its value again.
            /// </summary>
            private CheckRowInfo relativeRow; 
            /// <summary>
            /// データを見るファンクション
            /// </summary>
            private Func<IDataCore, Renrano.Data.AbstractData, long> readFunc;
            /// <summary>
            /// データを入れるファンクション
            /// </summary>
            private Action<IDataCore, long> setFunc;
            /// <summary>
            /// 読み取り専用かどうか
            /// </summary>
            private Func<IEnumerable<Renrano.Data.AbstractData>, bool> readOnlyFunc;
            /// <summary>
            /// 名前
            /// </summary>
            private string rowName;
            /// <summary>
            /// 反応するデータフラグ
            /// </summary>
            private System.Numerics.BigInteger enableBit;
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enable_item_bit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="min_value">最小値</param>
            /// <param name="read_func">項目の読み取り</param>
            /// <param name="set_func">項目の設定</param>
            /// <param name="readonly_func">読み取り専用か</param>
            /// <param name="relative">自動サイズ合わせの連鎖があるビュー</param>
            public CheckLinkedNumberRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enable_item_bit, long min_value, Func<IDataCore, Renrano.Data.AbstractData, long> read_func, Action<IDataCore, long> set_func, Func<IEnumerable<Renrano.Data.AbstractData>, bool> readonly_func, SchDetailProperty.CheckRowInfo relative) : base(parent, name, enable_item_bit, min_value, read_func, set_func)
            {
                // The base constructor keeps the same arguments in its own private fields, which
                // this class cannot reach, so they are stored again here for the overrides below.
                // min_value is passed only to the base constructor.
                rowName = name;
                enableBit = enable_item_bit;
                readFunc = read_func;
                setFunc = set_func;
                this.readOnlyFunc = readonly_func;
                this.relativeRow = relative;
            }
            /// <summary>
            /// 値を読み取るUIを生成する
            /// </summary>
            /// <returns>読み取るUIのインスタンス</returns>
            public override UIElement CreateInputElement()
            {
                if (numberInput != null)
                {
                    return numberInput;
                }
                // Unlike the base row, this box is created with EnableMinus set to false and with
                // no MinValue assignment.
                this.numberInput = new NumberUpDownText() { 
                    EnableMinus = false,
                };
                numberInput.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                // The linked row's input element is used as a CheckBox. The Click and
                // IsEnabledChanged handlers attached to it both end in _ui_checked.
                var c = this.relativeRow.CreateInputElement() as System.Windows.Controls.CheckBox;
                c.Click += _auto_fit_ui_click;
                c.IsEnabledChanged += _auto_fit_ui_isenabledchanged;
                // The first read runs here, after the check box handlers are attached and before
                // the FixedValueChanged and LostFocus handlers are hooked up.
                _ui_checked();
                numberInput.FixedValueChanged += (a, b) => FixValue();
                // Leaving the box reads the selection again, so the box shows what the selected
                // objects hold.
                numberInput.LostFocus += _input_lostfocus;
                return numberInput;
            }

            /// <summary>
            /// This handler and the two check-box handlers only call _ui_checked; their event
            /// arguments are not used.
            /// </summary>
            private void _input_lostfocus(object sender, RoutedEventArgs e)
            {
                this._ui_checked();
            }

            private void _auto_fit_ui_click(object sender, RoutedEventArgs e)
            {
                this._ui_checked();
            }

            /// <summary>
            /// チェックボックスの有効状態が変更されたら
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void _auto_fit_ui_isenabledchanged(object sender, DependencyPropertyChangedEventArgs e)
            {
                this._ui_checked();
            }
            /// <summary>
            /// 選択中のオブジェクトから値を読み直す
            /// </summary>
            private void _ui_checked()
            {
                // The null-conditional chain returns early when the row has no parent, the parent
                // has no data core, the core has no temp data manager, or there is no selection.
                // The call below then follows the same path again without null checks.
                var data = this._parent?.DataCore?.TempDataManager?.SelectedObjects ;
                if (data == null)
                {
                    return;
                }
                // Reads again with the current selection and the parent's data core.
                this.ReadValue(this._parent.DataCore, this._parent.DataCore.TempDataManager.SelectedObjects);
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // A blank box means the selection had no common value, so nothing is written
                    // while it stays blank. A value in the box is written as a long.
                    if (!numberInput.IsBlank)
                    {
                        setFunc(_parent.DataCore, (long)numberInput.FixedValue.Value);
                    }
                }
                // After every commit, whether or not anything was written, the row reads the
                // selection back so the box shows the stored result.
                this._ui_checked();
            }
            /// <summary>
            /// 現在の値を表示
            /// </summary>
            /// <param name="core"></param>
            /// <param name="objs"></param>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                // An empty selection leaves the box, its step and its enabled state as they were.
                if (objs.Keys.Count==0)
                {
                    return;
                }
                //でふぉ
                if (core != null)
                {
                    // Same snap-based step as in the base row, skipped when core is null.
                    numberInput.IncrementText = (decimal)UnitConverterD.Du2SomeUnit(core.SchematicEnvironment.Unit, core.SchematicEnvironment.Snap);
                }
                var valueDefault = readFunc(core, objs[objs.Keys.First()]);
                // Any stops at the first object whose value differs from the first object's; the
                // box is then blanked. Otherwise Value, not FixedValue, is set from the shared
                // long converted to decimal.
                if (objs.Objects.Any((c) => valueDefault != readFunc(core, c)))
                {
                    numberInput.IsBlank = true;
                }
                else
                {
                    numberInput.Value = (decimal)valueDefault;
                }
                // When readOnlyFunc is given, it decides the enabled state from the whole
                // selection, and true disables the box. Example: a readOnlyFunc that returns true
                // when any object is fixed disables the box once one such object is selected. With
                // a null readOnlyFunc the enabled state is left as it was.
                if (readOnlyFunc != null)
                {
                    numberInput.IsEnabled = !readOnlyFunc(objs.Objects);
                }
            }
            /// <summary>
            /// 項目行記述
            /// </summary>
            public override string Name
            {
                get
                {
                    return rowName;
                }
            }
            /// <summary>
            /// EnableでReadされるオブジェクトタイプのビットフィールド
            /// </summary>
            protected override System.Numerics.BigInteger EnableItemBit
            {
                get
                {
                    return enableBit;
                }
            }
            #endregion
        }

        /// <summary>
        /// フォントサイズを編集できる
        /// </summary>
        private class FontSizeRowInfo : Renrano.UI.Window.Property.Control.SchRow.AbstractObjectRowInfo
        {
            #region 読み取り用
            protected EditFontSizeComboBox fontSizeBox;

            /// <summary>
            /// データを見るファンクション
            /// </summary>
            private Func<IDataCore, Renrano.Data.AbstractData, long> readFunc;
            /// <summary>
            /// データを入れるファンクション
            /// </summary>
            private Action<IDataCore, long> setFunc;
            /// <summary>
            /// 名前
            /// </summary>
            private string rowName;
            /// <summary>
            /// 反応するデータフラグ
            /// </summary>
            private System.Numerics.BigInteger enableBit;
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public FontSizeRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, Renrano.Data.AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
            }
            /// <summary>
            /// 値を読み取るUIを生成する
            /// </summary>
            /// <returns>読み取るUIのインスタンス</returns>
            public override UIElement CreateInputElement()
            {
                // Cached like the other rows. No unit binding is attached to this combo box,
                // unlike the distance rows.
                if (fontSizeBox != null)
                {
                    return fontSizeBox;
                }
                fontSizeBox = new EditFontSizeComboBox();
                fontSizeBox.FixedValueChanged += (a, b) => FixValue();
                return fontSizeBox;
            }
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // The decimal FixedValue is cast to long, so a fraction is dropped toward zero
                    // before setFunc sees it. Example: 10.5 is written as 10.
                    setFunc(_parent.DataCore, (long)fontSizeBox.FixedValue.Value);
                }
            }
            /// <summary>
            /// 現在の値を表示
            /// </summary>
            /// <param name="core"></param>
            /// <param name="objs"></param>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                // The box is enabled at the start of every read, even when nothing is selected, so
                // this method never leaves the row disabled.
                var editor = fontSizeBox;
                editor.IsEnabled = true;
                if (objs.Keys.Count == 0)
                {
                    return;
                }
                var valueDefault = readFunc(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    if (valueDefault != readFunc(core, item))
                    {
                        // On a mismatch the value is first reset to zero and then the box is
                        // blanked; both steps run before returning.
                        fontSizeBox.FixedValue = default(decimal);
                        fontSizeBox.IsBlank = true;
                        return;
                    }
                }
                // The shared long is assigned to the decimal FixedValue by implicit conversion.
                fontSizeBox.FixedValue = valueDefault;
            }
            /// <summary>
            /// 項目行記述
            /// </summary>
            public override string Name
            {
                get
                {
                    return rowName;
                }
            }
            /// <summary>
            /// EnableでReadされるオブジェクトタイプのビットフィールド
            /// </summary>
            protected override System.Numerics.BigInteger EnableItemBit
            {
                get
                {
                    return enableBit;
                }
            }
            #endregion
        }

        /// <summary>
        /// 文字列を編集できる
        /// </summary>
        private class ComboTextRowInfo : Renrano.UI.Window.Property.Control.SchRow.AbstractObjectRowInfo
        {
            #region 読み取り用
            protected ComboBox comboBox;
            /// <summary>
            /// Backing list for the combo box's drop-down; OnVisible keeps it in step with the
            /// project's memo layer names.
            /// </summary>
            private ObservableCollection<string> items = new ObservableCollection<string>();

            /// <summary>
            /// データを見るファンクション
            /// </summary>
            private Func<IDataCore, Renrano.Data.AbstractData, string> readFunc;
            /// <summary>
            /// データを入れるファンクション
            /// </summary>
            private Action<IDataCore, string> setFunc;
            /// <summary>
            /// 名前
            /// </summary>
            private string rowName;
            /// <summary>
            /// 反応するデータフラグ
            /// </summary>
            private System.Numerics.BigInteger enableBit;
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public ComboTextRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, Renrano.Data.AbstractData, string> readFunc, Action<IDataCore, string> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
            }
            /// <summary>
            /// 値を読み取るUIを生成する
            /// </summary>
            /// <returns>読み取るUIのインスタンス</returns>
            public override UIElement CreateInputElement()
            {
                if (comboBox != null)
                {
                    return comboBox;
                }
                // The combo box is editable, so free text can be typed. Text search is off, so
                // typing does not select a matching list entry.
                comboBox = new ComboBox()
                {
                    IsEditable = true,
                    ItemsSource = items,
                    IsTextSearchEnabled = false
                };
                // Picking an entry writes the selected item's text at once; with no selected item,
                // an empty string is written.
                comboBox.SelectionChanged += (a, b) => FixValue((comboBox.SelectedItem!= null ? comboBox.SelectedItem.ToString(): string.Empty));
                // Typed text commits through _fixValue, which writes comboBox.Text.
                comboBox.TextInput += (a, b) => FixValue();
                // Each key press schedules another FixValue through OneTimer instead of running it
                // inside the key handler.
                comboBox.KeyDown += (sender, e) => { new OneTimer().SetAndStart(() => FixValue()); };

                return comboBox;
            }
            protected override void OnVisible()
            {
                // The base OnVisible runs first. The list sync and the read below are skipped when
                // there is no data core or no parent project.
                base.OnVisible();
                // シェマメモレイヤをひけるように
                var core = this._parent.DataCore;
                if (core == null)
                {
                    return;
                }
                var project = core.ParentProject;
                if (project == null)
                {
                    return;
                }
                // Except yields distinct values, so a name used by two memo layers is added only
                // once. Example: items {A, B} and layer names {B, C} give add {C} and sub {A},
                // leaving {B, C}. Existing entries keep their place and new ones go to the end.
                var now_memo = project.AllMemoLayers.Select((layer) => layer.Name).ToArray();
                var add = now_memo.Except(items).ToArray();
                // Both differences are turned into arrays before items is changed, because Except
                // over items is evaluated lazily and items is modified in the loops below.
                var sub = items.Except(now_memo).ToArray();
                foreach (var item in add)
                {
                    items.Add(item);
                }
                foreach (var item in sub)
                {
                    items.Remove(item);
                }
                // After the list has been synced, the combo's text is reread from the
                // selection.
                var selected = core.TempDataManager?.SelectedObjects;
                if (selected != null)
                {
                    ReadValue(core, selected);
                }
            }

            /// <summary>
            /// Shared write path for the selection handler and _fixValue. The text is passed as is,
            /// including an empty string, under the IsSameHashCode guard.
            /// </summary>
            private void FixValue(string text)
            {
                if (_parent.IsSameHashCode)
                {
                    setFunc(_parent.DataCore, text);
                }
            }
            protected override void _fixValue()
            {
                // A commit through the base path writes whatever text the combo box currently
                // shows, typed or selected.
                this.FixValue(this.comboBox.Text);
            }
            /// <summary>
            /// 現在の値を表示
            /// </summary>
            /// <param name="core"></param>
            /// <param name="objs"></param>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                if (objs.Keys.Count==0)
                {
                    return;
                }
                var valueDefault = readFunc(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    // String != compares contents. On any mismatch the combo text is cleared and
                    // the method returns without setting a value.
                    if (valueDefault != readFunc(core, item))
                    {
                        comboBox.Text = string.Empty;
                        return;
                    }
                }
                comboBox.Text = valueDefault;
            }
            /// <summary>
            /// 項目行記述
            /// </summary>
            public override string Name
            {
                get
                {
                    return rowName;
                }
            }
            /// <summary>
            /// EnableでReadされるオブジェクトタイプのビットフィールド
            /// </summary>
            protected override System.Numerics.BigInteger EnableItemBit
            {
                get
                {
                    return enableBit;
                }
            }
            #endregion
        }

        /// <summary>
        /// 画像ファイルを参照して設定できる
        /// </summary>
        private partial class ImagePathRowInfo : Renrano.UI.Window.Property.Control.SchRow.AbstractObjectRowInfo
        {
            #region 読み取り用
            protected EditOpenButtonTextBox pathBox;

            /// <summary>
            /// データを見るファンクション
            /// </summary>
            private Func<IDataCore, Renrano.Data.AbstractData, string> readFunc;
            /// <summary>
            /// データを入れるファンクション
            /// </summary>
            private Action<IDataCore, string> setFunc;
            /// <summary>
            /// 名前
            /// </summary>
            private string rowName;
            /// <summary>
            /// 反応するデータフラグ
            /// </summary>
            private System.Numerics.BigInteger enableBit;
            /// <summary>
            /// 項目行情報を初期化する
            /// </summary>
            /// <param name="parent">親</param>
            /// <param name="name">名前</param>
            /// <param name="enableItemBit">ロード時にアクティブにしたいアイテムのビット(ItemType.AsBit)</param>
            /// <param name="readFunc">項目の読み取り</param>
            /// <param name="setFunc">項目の設定</param>
            public ImagePathRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, Renrano.Data.AbstractData, string> readFunc, Action<IDataCore, string> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
            }
            /// <summary>
            /// 値を読み取るUIを生成する
            /// </summary>
            /// <returns>読み取るUIのインスタンス</returns>
            public override UIElement CreateInputElement()
            {
                if (pathBox != null)
                {
                    return pathBox;
                }
                // The path box is read-only, so a path changes only through the open button, whose
                // command wraps imageOpenBtnCommand.
                pathBox = new EditOpenButtonTextBox()
                {
                    IsReadOnly = true,
                    OpenButtonCommand = new ArgumentDelegateCommand(imageOpenBtnCommand),
                };
                return pathBox;
            }
            /// <summary>
            /// 画像の参照ボタンがおされたら
            /// </summary>
            /// <param name="sender"></param>
            private void imageOpenBtnCommand(object sender)
            {
                // The command parameter must be a TextBox; anything else, null included, makes the
                // button do nothing. Its Text fills in the dialog's starting file name.
                var label = sender as TextBox;
                if (label == null)
                {
                    return;
                }
                // The using block disposes the dialog whether or not a file is chosen.
                using (var dialog = FileDialog.CreateOpenImageFileDialog())
                {
                    dialog.FileName = label.Text;
                    // Only OK with a path that differs from the current one updates the box and
                    // commits. Cancelling, or choosing the same file, writes nothing.
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (pathBox.Text != dialog.FileName)
                        {
                            pathBox.Text = dialog.FileName;
                            FixValue();
                        }
                    }
                }
            }
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // The path text is passed to setFunc unchanged, under the same IsSameHashCode
                    // guard as the other rows.
                    setFunc(_parent.DataCore, pathBox.Text);
                }
            }
            /// <summary>
            /// 現在の値を表示
            /// </summary>
            /// <param name="core"></param>
            /// <param name="objs"></param>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                // An empty selection leaves the path box as it was.
                if (objs.Keys.Count==0)
                {
                    return;
                }
                var valueDefault = readFunc(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    // Differing paths clear the box, so an empty box can stand for a selection
                    // whose paths differ.
                    if (valueDefault != readFunc(core, item))
                    {
                        pathBox.Text = string.Empty;
                        return;
                    }
                }
                pathBox.Text = valueDefault;
            }
            /// <summary>
            /// EnableでReadされるオブジェクトタイプのビットフィールド
            /// </summary>
            protected override System.Numerics.BigInteger EnableItemBit
            {
                get
                {
                    return enableBit;
                }
            }
            #endregion
        }
        #endregion
    }
}
