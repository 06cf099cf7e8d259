/*
 * One selectable text-encoding choice in the CSV settings dialog, holding a display Name and the
 * Value text that stands for that choice. Both setters ignore equal values and otherwise raise a
 * change notification under the matching name constant.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.CsvSettingDialogViewModel
{
    public class EncodeViewModel : ViewModelBase
    {
        /// <summary>
        /// Owning dialog view model, given once at construction.
        /// </summary>
        private ViewModel vm;

        #region コンストラクタ
        public EncodeViewModel(ViewModel vm)
        {
            this.vm = vm;
        }
        #endregion

        // 値表示名
        public const string NameProperty = "Name";
        protected string _Name;        // 値
        public const string ValueProperty = "Value";
        protected string _Value;


        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // Strings compare by value here, so assigning identical text raises no
                // notification.
                if (value == _Name) return;

                _Name = value;
                OnPropertyChanged(NameProperty);
            }
        }

        public virtual string Value
        {
            get { return _Value; }
            set
            {
                if (value == _Value) return;

                _Value = value;
                OnPropertyChanged(ValueProperty);
            }
        }
    }
}
