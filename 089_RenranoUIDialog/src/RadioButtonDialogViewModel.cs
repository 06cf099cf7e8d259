/*
 * Backs a dialog that edits a RadioButton in place. The constructor copies the button's current
 * values into backing fields without validation. Each property setter then writes the new value
 * straight onto that same button, exposed as PreviewItem, so the preview reflects edits as they
 * are made. Thickness and padding are clamped to half the size, and Name is checked against a list
 * of names already in use. SaveUI persists the cache entry keyed by the concrete type name.
 */
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Renrano.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static Renrano.Utility.Extension.Object_;
using static Renrano.Utility.Extension.String_;

namespace Renrano.UI.Dialog
{
        #region クラス定義
        public class RadioButtonDialogViewModel : ViewModelBase
        {

                #region Proprerty
                 
                #region 非公開Property

                /// <summary>
                /// ダイアログに表示しているRadioButton
                /// </summary>
                private RadioButton _PreviewItem;

                /// <summary>
                /// その他の名前候補
                /// </summary>
                private readonly IEnumerable<string> _ExistingNames;

                /// <summary>
                /// グループ名
                /// </summary>
                private string _GroupName;
                /// <summary>
                /// 内円色
                /// </summary>
                private uint _InsideColor;
                /// <summary>
                /// 内円幅
                /// </summary>
                private long _InsideThickness;
                /// <summary>
                /// チェック
                /// </summary>
                private bool _IsChecked;
                /// <summary>
                /// 名前
                /// </summary>
                private string _Name;
                /// <summary>
                /// 外円色
                /// </summary>
                private uint _OutsideColor;
                /// <summary>
                /// 外円幅
                /// </summary>
                private long _OutsideThickness;
                /// <summary>
                /// パディング
                /// </summary>
                private long _Padding;
                /// <summary>
                /// サイズ
                /// </summary>
                private long _Size;
                /// <summary>
                /// スタイル
                /// </summary>
                private RadioButtonStyle _Style;
                #endregion

                #region 公開Property

                /// <summary>
                /// グループ名
                /// </summary>
                public string GroupName
                {
                        get
                        {
                                return _GroupName;
                        }
                        set
                        {
                                // As in the other SetProperty-based setters here, the preview is
                                // updated only when SetProperty reports a change, so assigning the
                                // current value writes nothing to PreviewItem.
                                if (SetProperty(ref _GroupName, value))
                                {
                                        PreviewItem.SetGroupName(value);
                                }
                        }
                }

                /// <summary>
                /// 内円色
                /// </summary>
                public uint InsideColor
                {
                        get
                        {
                                return _InsideColor;
                        }
                        set
                        {
                                if (SetProperty(ref _InsideColor, value))
                                {
                                        PreviewItem.InsideColor = value;
                                }
                        }
                }

                /// <summary>
                /// 内円幅
                /// </summary>
                public long InsideThickness
                {
                        get
                        {
                                return _InsideThickness;
                        }
                        set
                        {
                                // Clamps to half the size using integer division. With Size 101, a
                                // value of 70 becomes 50.
                                if (value > Size / 2)
                                {
                                        value = Size / 2;
                                }
                                if (SetProperty(ref _InsideThickness, value))
                                {
                                        // Passes the stored, already clamped value rather than the
                                        // raw input.
                                        PreviewItem.InsideThicknessSetter = InsideThickness;
                                }
                        }
                }

                /// <summary>
                /// チェック
                /// </summary>
                public bool IsChecked
                {
                        get
                        {
                                return _IsChecked;
                        }
                        set
                        {
                                if (SetProperty(ref _IsChecked, value))
                                {
                                        PreviewItem.SetCheckState(value);
                                }
                        }
                }

                /// <summary>
                /// 名前
                /// </summary>
                public string Name
                {
                        get
                        {
                                return _Name;
                        }
                        set
                        {
                                // A blank or whitespace-only name is rejected with a message that
                                // includes the rejected text. The backing field is kept and no
                                // change notification is raised.
                                if (string.IsNullOrEmpty(value.Trim()))
                                {
                                        MessageDialog.Show(System.Renrano_.Message(LM.Message.RadioButtonDialogViewModel_003).F(value));
                                        return;

                                }
                                else if (_ExistingNames.Contains(value))
                                {
                                        MessageDialog.Show(System.Renrano_.Message(LM.Message.RadioButtonDialogViewModel_003).F(value));
                                        return;
                                }
                                else
                                {
                                        // An accepted name goes to the preview first, then to the
                                        // backing field. Because SetProperty is not used here, the
                                        // notification below fires even when the name is
                                        // unchanged.
                                        PreviewItem.TrySetName(value);
                                        _Name = value;
                                }
                                OnPropertyChanged(nameof(Name));
                        }
                }

                /// <summary>
                /// 外円色
                /// </summary>
                public uint OutsideColor
                {
                        get
                        {
                                return _OutsideColor;
                        }
                        set
                        {
                                if (SetProperty(ref _OutsideColor, value))
                                {
                                        PreviewItem.OutsideColor = value;
                                }
                        }
                }

                /// <summary>
                /// 外円幅
                /// </summary>
                public long OutsideThickness
                {
                        get
                        {
                                return _OutsideThickness;
                        }
                        set
                        {
                                if (value > Size / 2)
                                {
                                        // Uses the same half-size clamp as InsideThickness. With
                                        // Size 60, a value of 40 becomes 30.
                                        value = Size / 2;
                                }
                                if (SetProperty(ref _OutsideThickness, value))
                                {
                                        PreviewItem.OutsideThicknessSetter = OutsideThickness;
                                }
                        }
                }

                /// <summary>
                /// パディング
                /// </summary>
                public long Padding
                {
                        get
                        {
                                return _Padding;
                        }
                        set
                        {
                                if (value > Size / 2)
                                {
                                        // Padding is clamped to half the size in the same way.
                                        value = Size / 2;
                                }
                                if (SetProperty(ref _Padding, value))
                                {
                                        PreviewItem.PaddingSetter = Padding;
                                }
                        }
                }

                /// <summary>
                /// プレピューアイテムを取得
                /// </summary>
                public RadioButton PreviewItem
                {
                        get
                        {
                                return _PreviewItem;
                        }
                        set
                        {
                                // Only replaces the reference. The backing fields are not reloaded
                                // from the new button.
                                SetProperty(ref _PreviewItem, value);
                        }
                }

                /// <summary>
                /// サイズ
                /// </summary>
                public long Size
                {
                        get
                        {
                                return _Size;
                        }
                        set
                        {
                                if (SetProperty(ref _Size, value))
                                {
                                        // Reassigning each thickness to itself runs its setter
                                        // again, re-clamping it to the new Size / 2. For example,
                                        // a thickness of 40 drops to 30 when Size changes to 60.
                                        OutsideThickness = OutsideThickness;
                                        InsideThickness = InsideThickness;
                                }
                                // Runs even when the size is unchanged, after any thickness
                                // updates.
                                PreviewItem.SizeSetter = value;
                        }
                }

                /// <summary>
                /// スタイル
                /// </summary>
                public RadioButtonStyle Style
                {
                        get
                        {
                                return _Style;
                        }
                        set
                        {
                                if (SetProperty(ref _Style, value))
                                {
                                        // The style is stored as an enum, but the preview receives
                                        // its name as a string; the constructor parses it back
                                        // with ToEnum.
                                        PreviewItem.Style = value.ToString();
                                }
                        }
                }


                /// <summary>
                /// Uses the runtime type's full name, so each derived dialog has its own cache key.
                /// </summary>
                protected string UiTag => GetType().FullName;

                #endregion
                #endregion
                #region メソッド


                /// <summary>
                /// 設定を保存
                /// </summary>
                public void SaveUI()
                {
                        // Loads the cache entry for UiTag and saves it.
                        Cache.Load(UiTag).Save();
                }
                #endregion
                #region コンストラクタ


                /// <summary>
                /// コンストラクタ
                /// </summary>
                /// <param name="existing_names"></param>
                /// <param name="radio_button"></param>
                public RadioButtonDialogViewModel(IEnumerable<string> existing_names, RadioButton radio_button)
                {
                        // Fields are assigned directly, bypassing the setters, so construction
                        // does no clamping, no name check and no writes to the preview. For
                        // example, a thickness larger than Size / 2 on the button stays as it is
                        // until edited.
                        _PreviewItem = radio_button;

                        _GroupName = radio_button.GroupName;
                        _Name = radio_button.Name;
                        _IsChecked = radio_button.IsChecked;

                        _OutsideThickness = radio_button.OutsideThickness;
                        _OutsideColor = radio_button.OutsideColor;
                        _InsideThickness = radio_button.InsideThickness;
                        _InsideColor = radio_button.InsideColor;
                        _Size = radio_button.Size;
                        _Padding = radio_button.Padding;
                        _Style = radio_button.Style.ToEnum<RadioButtonStyle>();

                        // The enumerable is stored as given and enumerated again each time Name is
                        // set.
                        _ExistingNames = existing_names;
                }
                #endregion
        }
        #endregion
}
