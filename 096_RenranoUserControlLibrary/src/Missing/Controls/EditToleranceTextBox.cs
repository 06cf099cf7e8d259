using Renrano.Utility.Converter;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Tolerance box (095: tolerance rows of the property panels). As the reference box does with references, it puts
    /// the typed text into the program's tolerance form on Enter and on leaving the box: a bare number gets "+/-"
    /// in front ("0.1" gives "+/-0.1"), other text (such as "5%") is kept, trimmed (StringConverter.FormatToTolerance).
    /// </summary>
    public class EditToleranceTextBox : EditReferenceTextBox
    {
        protected override void OptimizeText()
        {
            string tmpOldText = _oldText;
            string tmpText = Text ?? string.Empty;
            string fixedText = StringConverter.Instance.FormatToTolerance(tmpText);
            if (!fixedText.Equals(tmpText))
            {
                Text = fixedText;
                _oldText = tmpOldText;
                OnTextChanged(new System.Windows.Controls.TextChangedEventArgs(System.Windows.Controls.Primitives.TextBoxBase.TextChangedEvent, System.Windows.Controls.UndoAction.None));
            }
        }
    }
}
