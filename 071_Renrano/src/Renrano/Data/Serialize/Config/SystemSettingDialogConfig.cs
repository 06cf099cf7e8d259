/*
 * Holds the selected error type and the selected row and column of a pin matrix as a ConfigSupport
 * section named "SystemSettingDialog". All three properties are marked to be skipped by ProtoBuf,
 * XML and data-contract serialization, so none of them is written. The class declares its own
 * PropertyChanged event and private OnPropertyChanged, and its setters raise that event only when
 * a value changes. After loading, AfterDeserialize sets a null selected error type to
 * ErrorType.Error.
 */
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    public class SystemSettingDialogConfig : ConfigSupport, System.ComponentModel.INotifyPropertyChanged
    {
        public SystemSettingDialogConfig() : base("SystemSettingDialog") { }

        /// <summary>
        /// Only this null check runs here. It writes the field directly, so no SelectedErrorType
        /// notification is raised for the default.
        /// </summary>
        public override void AfterDeserialize()
        {
            if (this._SelectedError == null)
            {
                _SelectedError = ErrorType.Error;
            }
        }

        /// <summary>
        /// The constant's text matches the property name SelectedErrorType rather than the field,
        /// and listeners receive that text.
        /// </summary>
        public const string SelectedErrorProperty = "SelectedErrorType";
        private ErrorType _SelectedError;
        [ProtoBuf.ProtoIgnore, System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
        public ErrorType SelectedErrorType
        {
            get
            {
                return _SelectedError;
            }
            set
            {
                if (value == this._SelectedError)
                {
                    return;
                }

                this._SelectedError = value;
                this.OnPropertyChanged(SelectedErrorProperty);
            }
        }

        public const string SelectedPinMatrixRowIndexProperty = "SelectedPinMatrixRowIndex";
        /// <summary>
        /// Both matrix indices start at zero and accept any int without a range check.
        /// </summary>
        private int _SelectedPinMatrixRowIndex;
        [ProtoBuf.ProtoIgnore, System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
        public int SelectedPinMatrixRowIndex
        {
            get
            {
                return _SelectedPinMatrixRowIndex;
            }
            set
            {
                if (value == this._SelectedPinMatrixRowIndex)
                {
                    return;
                }

                this._SelectedPinMatrixRowIndex = value;
                this.OnPropertyChanged(SelectedPinMatrixRowIndexProperty);
            }
        }

        public const string SelectedPinMatrixColIndexProperty = "SelectedPinMatrixColIndex";
        private int _SelectedPinMatrixColIndex;
        [ProtoBuf.ProtoIgnore, System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
        public int SelectedPinMatrixColIndex
        {
            get
            {
                return _SelectedPinMatrixColIndex;
            }
            set
            {
                if (value == this._SelectedPinMatrixColIndex)
                {
                    return;
                }

                this._SelectedPinMatrixColIndex = value;
                this.OnPropertyChanged(SelectedPinMatrixColIndexProperty);
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters in this class resolve to this private method, which raises the
        /// PropertyChanged event declared just above.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
