/*
 * Shows a WPF dialog that creates or edits one attribute text object and draws it live in a
 * preview. The constructor looks at the parent object (pin, symbol or library) and the editing
 * mode. From these it picks which of three text boxes holds the text, how the attribute name is
 * shown, and whether the name and text can be edited. Because DataContext is the dialog itself,
 * bindings reach the shared AttributeText through PreviewObject, Attribute and IsReadOnly. Each
 * VisualDrawingChanged on that object re-validates it, toggles OK and refits the preview. DoOk
 * adds net-name and forbidden-character checks before the base handling runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class AttributeTextDialog :
        RenranoWindow,
        IAttributeTextDialog,
        IDisposable,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region PropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the event to a local first means a handler removed between the null check
            // and Invoke cannot cause a null call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            handler?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Property

        /// <summary>
        /// Exposes the same instance that the preview draws, so bound edits show up in the preview
        /// straight away.
        /// </summary>
        public AttributeText PreviewObject
        {
            get
            {
                return ataText;
            }
        }

        public string Attribute
        {
            get
            {
                return ataText.Attribute;
            }
            set
            {
                // Returning early on an equal name skips recomputing the read-only state. Any real
                // change re-runs the read-only rules against the new name.
                if (value == ataText.Attribute) return;
                ataText.Attribute = value;
                _set_text_box_read_only_attribute();
            }
        }

        #region IsReadOnly
        /// <summary>
        /// Backs IsReadOnly. The setter raises PropertyChanged only when the value actually flips.
        /// </summary>
        private bool isReadOnly = false;
        public const string IsReadOnlyProperty = nameof(IsReadOnly);
        public bool IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                if (isReadOnly == value) return;
                isReadOnly = value;
                OnPropertyChanged(nameof(IsReadOnly));
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Explicit interface member that forwards to the Window's own DialogResult, so callers
        /// that hold only the IDialog interface can read or set it.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// Creating a new attribute uses this path: with no object and no parent, the constructor
        /// builds a fresh AttributeText and leaves all parent-derived flags false.
        /// </summary>
        public AttributeTextDialog(IDataCore doc) : this(doc, null, null)
        {
        }

        #region メンバ
        /// <summary>
        /// One validator instance serves two purposes: it decides read-only state and it filters
        /// the names offered in the symbol combo.
        /// </summary>
        private InputValidator<string> attributeValidator = new InputRestrictionAttributeValidator();
        /// <summary>
        /// True when the parent is a port or power pin. In schematic mode it triggers the duplicate
        /// net-name check in DoOk and selects the net-name text box.
        /// </summary>
        private bool is_parts = false;
        private AttributeText ataText;
        private IDataCore doc;
        /// <summary>
        /// True only when the parent is a Symbol. DoOk uses it to apply the forbidden-character
        /// check for reference text.
        /// </summary>
        private bool is_title_visible;
        private TextBoxEx focus_text_box;
        private bool is_new;
        private Symbol symbol = null;
        /// <summary>
        /// Set when a non-UCR/CCM library marks this attribute as not editable. Either this flag or
        /// is_from_not_sch_attribute forces IsReadOnly.
        /// </summary>
        private bool is_from_parts = false;
        private bool is_from_not_sch_attribute = false;
        #endregion

        #region コンストラクタ
        /// <param name="obj">アトリビュートはnullにならない</param>
        public AttributeTextDialog(IDataCore core, AttributeText obj, AbstractData parent)
        {
            InitializeComponent();

            doc = core;

            var setting = doc.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

            if (parent != null)
            {
                is_parts = parent.ObjectType.EqualsAny(ItemType.PortPinItem, ItemType.PowerPinItem);
                is_title_visible = parent is Symbol;
                // A Library parent is used directly. A Symbol parent is replaced by its
                // ParentLibrary, and other parent types leave library null, so no edit-restriction
                // flags are set for them.
                var library = parent as Library;
                if (is_title_visible)
                {
                    library = (parent as Symbol).ParentLibrary;
                }

                if (obj != null && library != null)
                {
                    if (library.IsUcrOrCcm)
                    {
                        if (!Parts.IsEditableAttribute(obj.Attribute))
                        {
                            is_from_not_sch_attribute = true;
                        }
                    }
                    else
                    {
                        if (library.SpiceItem.IsDisableEditAttribute(obj.Attribute))
                        {
                            is_from_parts = true;
                        }
                    }
                }
            }

            // Remembered so the preview icon can tell a new object from an already placed one.
            is_new = obj == null;

            ataText = obj ?? new AttributeText(
                string.Empty, string.Empty,
                setting.SharedFont, setting.SharedFontSize, doc.DocConfig.SharedTempTextColor,
                setting.SharedIsBold, setting.SharedIsItalic, setting.SharedIsUnderline,
                false, true, 0, 0, 0, setting.SharedAlign);

            // Attribute is expected to be non-null here (see the parameter note), because Equals
            // is called on it directly.
            if (ataText.Attribute.Equals(DefinitionedAttribute.Reference.ToString()))
            {
                ctlReferenceText.Visibility = Visibility.Visible;
                ctlEditText.Visibility = Visibility.Collapsed;
                ctlNetNameText.Visibility = Visibility.Collapsed;
                focus_text_box = ctlReferenceText;
            }
            else if (is_parts || ataText.Attribute.EqualsAny(DefinitionedAttribute.PinNo.ToString(), DefinitionedAttribute.PinName.ToString()))
            {
                ctlReferenceText.Visibility = Visibility.Collapsed;
                ctlEditText.Visibility = Visibility.Collapsed;
                ctlNetNameText.Visibility = Visibility.Visible;
                focus_text_box = ctlNetNameText;
            }
            else
            {
                ctlReferenceText.Visibility = Visibility.Collapsed;
                ctlEditText.Visibility = Visibility.Visible;
                ctlNetNameText.Visibility = Visibility.Collapsed;
                focus_text_box = ctlEditText;
                // Symbol is assigned only in this branch, so the symbol-based read-only rule
                // applies only to general attributes. In the other branches symbol stays null.
                symbol = parent as Symbol;
                // ITDC #31105対応
                // アトリビュート名がパーツで編集不可(テンプレートの再現性などに影響する)のものの初期入力ができないように修正
                _set_text_box_read_only_attribute();
            }

            // Focus is requested here and again in the Loaded handler, after the window exists.
            focus_text_box.Focus();
            focus_text_box.SelectAll();

            // If the name is editable, Symbol mode shows the combo, filled from the default
            // library attribute names, and other modes show ctlAttributeText. If the name is not
            // editable, ctlAttributeTextBox is shown instead.
            if (_is_able_to_edit_attribute())
            {
                if (doc.CommandManager.EditType == EditType.Symbol)
                {
                    ctlAttributeText.Visibility = Visibility.Collapsed;
                    ctlSymbolAttributeCombo.Visibility = Visibility.Visible;
                    ctlAttributeTextBox.Visibility = Visibility.Collapsed;
                    ctlSymbolAttributeCombo.ItemsSource = _get_symbol_attributes();
                }
                else
                {
                    ctlAttributeText.Visibility = Visibility.Visible;
                    ctlSymbolAttributeCombo.Visibility = Visibility.Collapsed;
                    ctlAttributeTextBox.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                ctlAttributeText.Visibility = Visibility.Collapsed;
                ctlSymbolAttributeCombo.Visibility = Visibility.Collapsed;
                ctlAttributeTextBox.Visibility = Visibility.Visible;
            }

            // This is only the starting state: the Loaded handler may disable the box again
            // depending on user authorization.
            focus_text_box.IsEnabled = _is_able_to_edit_text();

            ctlFontColor.AutomaticColor = Convert.ToUInt32(0).ToColor();
            ctlFontColor.DefaultColor = doc.SchematicEnvironment.GetTextColor(ataText, parent);
            // Lets the XAML bindings resolve against this dialog's properties, such as
            // PreviewObject and IsReadOnly.
            DataContext = this;

            ctlPreview.Environments = doc.SchematicEnvironment;
            // The preview is cleared and then given only this object, so it draws exactly the text
            // being edited.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(ataText);
            ctlPreview.SetPreviewIcon(is_new ? PreviewIconType.none : PreviewIconType.placed);
            _initialize_event();
            _initialize_binding();
        }
        #endregion

        #region IDialog メソッド
        public override bool DoOk()
        {
            // Every false return here skips base.DoOk, so the base OK handling runs only after all
            // the checks below pass.
            if (!ataText.IsValidateObject())
            {
                return false;
            }

            if (doc.EditType.Equals(EditType.Schematic) && is_parts)
            {
                // 回路図編集の場合
                var userInput = ataText.ID;
                // Returns true when another net already uses this text as its signal name. For
                // example, if the user types a name that another net in the schematic already
                // carries, an error is shown and the dialog stays open.
                var cnt_result = doc.NetNameLogic.CheckSameSigNetName(userInput, ataText.SharedText);

                // NetNameが既存の場合
                if (cnt_result)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.SAME_NET_NAME_DETECTED, ataText.SharedText), MessageDialog_CaptionType.Error);
                    return false;
                }
            }

            // ITDC #28476で変更されているが、回路図への配置可能カテゴリ内でも禁止するのがDRT3準拠
            if (is_title_visible)
            {
                // RefText禁止文字チェック(回路図内)
                if (Regex.IsMatch(ataText.SharedText, DesignSymbol.RefTextFilterRegex))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.FORBIDDEN_CHARACTER_FOR_TEXT_REF, ataText.SharedText), MessageDialog_CaptionType.Error);
                    return false;
                }
            }

            return base.DoOk();
        }

        private void _set_text_box_read_only_attribute()
        {
            // The checks run in priority order, and the first restriction that matches wins:
            // invalid name, then a part-locked attribute, then a non-schematic attribute, then the
            // symbol lookup.
            if (!attributeValidator.IsValid(ataText.Attribute))
            {
                IsReadOnly = true;
                return;
            }

            if (is_from_parts)
            {
                IsReadOnly = true;
                return;
            }

            if (is_from_not_sch_attribute)
            {
                IsReadOnly = true;
                return;
            }

            if (symbol != null)
            {
                // シンボルが存在している場合は、読み取り専用属性の変更を行います
                IsReadOnly = !symbol.GetAttributesFromQID(null).Any(
                    attr => attr.Attribute == ataText.Attribute);
            }
            else
            {
                IsReadOnly = false;
            }
        }

        /// <summary>
        /// Frame editing always allows a name change. In any other mode, a Frame parent blocks it.
        /// Otherwise only Symbol mode allows it, so schematic editing of a non-frame attribute
        /// returns false.
        /// </summary>
        private bool _is_able_to_edit_attribute()
        {
            switch (doc.CommandManager.EditType)
            {
                case var _ when doc.CommandManager.EditType == EditType.Frame:
                    return true;
                default:
                    {
                        var parent = ataText.Parent;
                        if (parent != null)
                        {
                            if (ataText.Parent is Renrano.Data.Frame)
                            {
                                return false;
                            }
                        }
                    }
                    break;
            }

            if (doc.CommandManager.EditType == EditType.Symbol)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Text is editable in every case except one: schematic mode, a non-Frame parent and a
        /// PinNo attribute. In Frame mode, or with a Frame parent, it is always true.
        /// </summary>
        private bool _is_able_to_edit_text()
        {
            switch (doc.CommandManager.EditType)
            {
                case var _ when doc.CommandManager.EditType == EditType.Frame:
                    return true;
                default:
                    {
                        var parent = ataText.Parent;
                        if (parent != null)
                        {
                            if (ataText.Parent is Renrano.Data.Frame)
                            {
                                return true;
                            }
                        }
                    }
                    break;
            }

            if (doc.CommandManager.EditType == EditType.Symbol)
            {
                return true;
            }

            if (doc.CommandManager.EditType == EditType.Schematic)
            {
                if(ataText.Attribute == DefinitionedAttribute.PinNo.ToString())
                {
                    return false;
                }

                return true;
            }

            return true;
        }

        private IEnumerable<string> _get_symbol_attributes()
        {
            // ITDC 29399初期属性の表示に対応
            var setting = LibraryAttributeSetting.GetDefaultSetting();
            // Using a HashSet drops names that appear in more than one category.
            HashSet<string> attrs = new HashSet<string>();
            foreach (var category in setting.Categories)
            {
                foreach (var attr in category.Attributes)
                {
                    attrs.Add(attr.Name);
                }
            }

            // Reference Textに重複する属性を増やさない（日本語と英語を混ぜて回路図を作ることがあるため）
            HashSet<string> filteredAttr = new HashSet<string>();

            HashSet<string> refViewNames = new HashSet<string>();

            foreach (var att in attrs)
            {
                // Keeps only the first name enumerated for each view name. The view name is
                // recorded even when the validator rejects the name, so a later valid name with
                // the same view name is also dropped.
                var oriView = DefinitionedAttribute.ToViewName(att);
                if (refViewNames.Add(oriView))
                {
                    if (attributeValidator.IsValid(att))
                    {
                        filteredAttr.Add(att);
                    }
                }
            }

            attrs = filteredAttr;
            var atrList = attrs.ToList();
            // The list is sorted first and Reference's view name is inserted afterwards, so
            // Reference always heads the combo.
            atrList.Sort();

            // 先頭にReferenceを置く
            atrList.Insert(0, DefinitionedAttribute.Reference.ViewName);

            // Every entry, including Reference, passes through the converter before it reaches the
            // combo.
            return atrList.Select(attribute => NewAttributeNameConverter.Convert(attribute));
        }
        #endregion

        #region イベント後処理
        private void _initialize_event()
        {
            // Each factory method builds a new lambda that is attached once here.
            Loaded += _event_loaded();
            ctlOk.Click += _event_ok_click();
            ctlCancel.Click += _event_cancel_click();
            ataText.VisualDrawingChanged += _event_visual_drawing_changed();
        }

        private RoutedEventHandler _event_visual_drawing_changed()
        {
            return (a, b) =>
            {
                _preview_fit();
            };
        }

        private RoutedEventHandler _event_cancel_click()
        {
            return (sender, e) =>
            {
                DoCancel();
            };
        }

        private RoutedEventHandler _event_ok_click()
        {
            return (sender, e) =>
            {
                DoOk();
            };
        }

        private RoutedEventHandler _event_loaded()
        {
            return (sender, e) =>
            {
                // Editing is locked when the user lacks in-sheet library-edit authorization. It is
                // also locked when pin-name editing is disabled in configuration and the shared
                // attribute is PinName or PinNo on a Pin.
                if (Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_EditLibraryInSheet) == false
                    || (Renrano.Data.Serialize.Config.AbstractConfig.DrawSettingConfig.CanEditPinName == false && ataText.SharedAttribute != null && ataText.SharedAttribute.EqualsAny(DefinitionedAttribute.PinName.ToString(), DefinitionedAttribute.PinNo.ToString())
                        && ataText.Parent is Pin))
                {
                    focus_text_box.IsEnabled = false;
                    ctlFontFamilySelector.IsEnabled = false;
                    ctlFontSizeSelector.IsEnabled = false;
                    ctlFontStack.IsEnabled = false;
                    ctlFontColor.IsEnabled = false;

                    // After all the font controls are disabled, the text box alone is re-enabled
                    // for a Reference attribute. Every other attribute stays disabled.
                    if (PreviewObject.Attribute == DefinitionedAttribute.Reference.ToString())
                    {
                        focus_text_box.IsEnabled = true;
                    }
                    else
                    {
                        focus_text_box.IsEnabled = false;
                    }
                }

                focus_text_box.Focus();
                focus_text_box.SelectAll();

                _preview_fit();
            };
        }

        private void _initialize_binding()
        {
        }

        private void _preview_fit()
        {
            // The OK button follows object validity, so an invalid edit cannot be confirmed from
            // the button.
            ctlOk.IsEnabled = ataText.IsValidateObject();
            {
                var s = ataText.Attribute;
                if (s == null)
                {
                    // A null name is replaced with an empty string, so later comparisons and
                    // Equals calls on Attribute do not meet null.
                    ataText.Attribute = string.Empty;
                }
            }
            ctlPreview.Fit();
            ctlPreview.Fit();
        }

        void IDisposable.Dispose()
        {
            Loaded -= _event_loaded();
            ctlOk.Click -= _event_ok_click();
            ctlCancel.Click -= _event_cancel_click();
            ataText.VisualDrawingChanged -= _event_visual_drawing_changed();

            ctlPreview.SafeDispose();
            ctlPreview = null;

            // The AttributeText is disposed even when a caller passed it in, and PreviewObject is
            // null after this point.
            ataText.SafeDispose();
            ataText = null;

            this.DeepDispose();
        }
        #endregion
    }
}
