/*
 * Backs the CSV settings dialog with three option lists (field separators, record separators and
 * encodings) and the selected item of each. The constructor fills every list with fixed choices
 * whose display names come from localized resources, then selects the first entry of each. The
 * dialog therefore opens with comma, newline and UTF-8 chosen. Collection and selection setters
 * compare by reference, so only assigning a different instance raises a notification; adding items
 * to a list does not pass through them. Callers read the chosen text from Value on each selected
 * item.
 */
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Type;

namespace Renrano.UI.Dialog.CsvSettingDialogViewModel
{
    // ViewModelのエントリのクラス
    public class ViewModel : ViewModelBase
    {
        #region プロパティ

        // フィールド区切り文字
        public const string FieldSeparatorsProperty = "FieldSeparators";
        /// <summary>
        /// Created at field initialisation, so the constructor can add to it through the getter
        /// before any setter runs.
        /// </summary>
        protected FieldSeparatorViewModelCollection _FieldSeparators = new FieldSeparatorViewModelCollection();

        // レコード区切り文字
        public const string LineFieldSeparatorsProperty = "LineFieldSeparators";
        /// <summary>
        /// The constructor adds the LF, CR and CRLF choices here, in that order.
        /// </summary>
        protected LineFieldSeparatorViewModelCollection _LineFieldSeparators = new LineFieldSeparatorViewModelCollection();
        public const string EncodeProperty = "Encode";
        /// <summary>
        /// Encoding choices; each entry's Name and Value are both the enum's description text.
        /// </summary>
        protected EncodeViewModelCollection _Encode = new EncodeViewModelCollection();

        public const string SelectedFieldSeparatorProperty = "SelectedFieldSeparator";
        /// <summary>
        /// Null until the constructor selects the first field separator.
        /// </summary>
        protected FieldSeparatorViewModel _SelectedFieldSeparator;

        public const string SelectedLineFieldSeparatorProperty = "SelectedLineFieldSeparator";
        protected LineFieldSeparatorViewModel _SelectedLineFieldSeparator;

        public const string SelectedEncodeProperty = "SelectedEncode";
        protected EncodeViewModel _SelectedEncode;
        #endregion

        // コンストラクタ
        public ViewModel()
        {
            // 全オプションを登録
            FieldSeparators.Add(new FieldSeparatorViewModel(this) { Name = LM.GetResource(LM.Message.QCAD_Information_Common_CSVFormat_Comma), Value = "," });
            // The Value is a real tab character, produced by the C# escape sequence.
            FieldSeparators.Add(new FieldSeparatorViewModel(this) { Name = LM.GetResource(LM.Message.QCAD_Information_Common_CSVFormat_Tab), Value = "\t" });

            LineFieldSeparators.Add(new LineFieldSeparatorViewModel(this) { Name = LM.GetResource(LM.Message.QCAD_Information_Common_CSVFormat_NEWLINE), Value = "\n" });
            LineFieldSeparators.Add(new LineFieldSeparatorViewModel(this) { Name = LM.GetResource(LM.Message.QCAD_Information_Common_CSVFormat_CR), Value = "\r" });
            // CRLF is its own two-character option, kept separate from the CR and LF choices.
            LineFieldSeparators.Add(new LineFieldSeparatorViewModel(this) { Name = LM.GetResource(LM.Message.QCAD_Information_Common_CSVFormat_CRNEWLINE), Value = "\r\n" });


            // Name and Value hold the same description string, so the display text and the stored
            // value are identical for every encoding.
            Encode.Add(new EncodeViewModel(this) { Name = EncodeType.UTF8.ToDescription(), Value = EncodeType.UTF8.ToDescription() });
            Encode.Add(new EncodeViewModel(this) { Name = EncodeType.Shift_JIS.ToDescription(), Value = EncodeType.Shift_JIS.ToDescription() });
            Encode.Add(new EncodeViewModel(this) { Name = EncodeType.ASCII.ToDescription(), Value = EncodeType.ASCII.ToDescription() });

            // FirstOrDefault would give null for an empty list; each list was just filled, so the
            // first item added is chosen (comma, newline and UTF-8).
            SelectedFieldSeparator = FieldSeparators.FirstOrDefault();
            SelectedLineFieldSeparator = LineFieldSeparators.FirstOrDefault();
            SelectedEncode = Encode.FirstOrDefault();
        }
        // フィールド区切り文字
        public virtual FieldSeparatorViewModelCollection FieldSeparators
        {
            get { return _FieldSeparators; }
            set
            {
                // Comparison is by reference, so reassigning the same collection is a no-op, while
                // a different collection with equal contents still notifies.
                if (object.ReferenceEquals(value, _FieldSeparators)) return;

                _FieldSeparators = value;
                OnPropertyChanged(FieldSeparatorsProperty);
            }
        }
        // レコード区切り文字
        public virtual LineFieldSeparatorViewModelCollection LineFieldSeparators
        {
            get { return _LineFieldSeparators; }
            set
            {
                if (object.ReferenceEquals(value, _LineFieldSeparators)) return;

                _LineFieldSeparators = value;
                OnPropertyChanged(LineFieldSeparatorsProperty);
            }
        }
        // エンコード
        public virtual EncodeViewModelCollection Encode
        {
            get { return _Encode; }
            set
            {
                if (object.ReferenceEquals(value, _Encode)) return;

                _Encode = value;
                OnPropertyChanged(EncodeProperty);
            }
        }
        public virtual FieldSeparatorViewModel SelectedFieldSeparator
        {
            get { return _SelectedFieldSeparator; }
            set
            {
                // The selection should be an item instance from FieldSeparators; it is compared by
                // reference, not by Name or Value.
                if (object.ReferenceEquals(value, _SelectedFieldSeparator)) return;

                _SelectedFieldSeparator = value;
                OnPropertyChanged(SelectedFieldSeparatorProperty);
            }
        }
        public virtual LineFieldSeparatorViewModel SelectedLineFieldSeparator
        {
            get { return _SelectedLineFieldSeparator; }
            set
            {
                if (object.ReferenceEquals(value, _SelectedLineFieldSeparator)) return;

                _SelectedLineFieldSeparator = value;
                OnPropertyChanged(SelectedLineFieldSeparatorProperty);
            }
        }
        public virtual EncodeViewModel SelectedEncode
        {
            get { return _SelectedEncode; }
            set
            {
                // As with the other selections, only a different instance triggers the
                // SelectedEncode notification.
                if (object.ReferenceEquals(value, _SelectedEncode)) return;

                _SelectedEncode = value;
                OnPropertyChanged(SelectedEncodeProperty);
            }
        }
    }
}
