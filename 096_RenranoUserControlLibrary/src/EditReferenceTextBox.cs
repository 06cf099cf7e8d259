/*
 * A text box that lets the first edit after each commit through to TextChanged listeners, then
 * marks later edits handled until Enter is pressed. Enter and losing focus rewrite the text
 * through StringConverter.Instance.FormatToReference. Enter then raises TextChanged again with the
 * gate reopened, so listeners see the committed value.
 */
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    public partial class EditReferenceTextBox : TextBoxEx
    {
        /// <summary>
        /// Gate for TextChanged: while false, the next text that differs from _oldText passes
        /// unhandled, and the gate closes again once it does.
        /// </summary>
        protected bool _enableFixedValueChange = false;

        /// <summary>
        /// The last text let through, or set through Text, which OnTextChanged compares against.
        /// </summary>
        protected string _oldText = string.Empty;

        public EditReferenceTextBox() : base()
        {

        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            //Enterの時に入力値を修正する＆最適化する
            if (e.Key == Key.Return || e.Key == Key.Return) {
                OptimizeText();
                _enableFixedValueChange = false;
                // Example: typed "a" passes and "ab" is held back; reopening the gate here makes
                // "ab" differ from "a", so it passes.
                OnTextChanged(new TextChangedEventArgs(TextBoxBase.TextChangedEvent, UndoAction.None));
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            OptimizeText();
            base.OnLostFocus(e);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            //入力文字の値が前の値（前の1ループ前の値ではない）と等しい場合即抜ける
            if (_oldText.ToStringOrEmpty().Equals(Text)) {
                // Unchanged text is always marked handled.
                e.Handled = true;
                _enableFixedValueChange = true;
            } else {
                //最適化後、そのままループを抜けようとしてもやはり抜けられないのを防ぐ
                e.Handled = _enableFixedValueChange;
                if (!e.Handled) {
                    _enableFixedValueChange = true;
                    _oldText = Text;
                }
            }
            base.OnTextChanged(e);
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            //Textが選択状態になっていなかったら選択する
            SelectAll();
            base.OnMouseDoubleClick(e);
        }

        new public string Text
        {
            get { return base.Text; }
            set
            {
                // Assigning base.Text raises OnTextChanged while _oldText still holds the earlier
                // value; _oldText is updated only afterwards.
                base.Text = value;
                //Textプロパティの値セットをしているのにTextChangedが効かない対策
                _oldText = value;
            }
        }

        protected virtual void OptimizeText()
        {
            string tmpOldText = _oldText;
            string tmpText = Text ?? string.Empty;
            string fixedText = StringConverter.Instance.FormatToReference(tmpText);
            if (!fixedText.Equals(tmpText)) {
                Text = fixedText;
                //Textプロパティのセットにより書き換わった_oldTextの値を敢えて戻す
                _oldText = tmpOldText;
                // Because _oldText was restored, this compares against the pre-format text and the
                // gate decides.
                OnTextChanged(new TextChangedEventArgs(TextBoxBase.TextChangedEvent, UndoAction.None));
            }
        }
    }
}
