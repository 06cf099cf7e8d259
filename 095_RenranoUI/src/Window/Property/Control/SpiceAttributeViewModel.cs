/*
 * Holds one attribute row with its name, value, three-state visibility, read-only flag and enabled
 * flag. The row subscribes to its own PropertyChanged and forwards every change to the owning
 * SpiceAttributePropertyViewModel, which writes Value and Visible edits to the document.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window.Property.Control
{
    public class SpiceAttributeViewModel : ViewModelBase
    {
        /// <summary>
        /// This is the owner that receives every forwarded change. When it is null, forwarding does
        /// nothing.
        /// </summary>
        private SpiceAttributePropertyViewModel p;
        public SpiceAttributeViewModel(SpiceAttributePropertyViewModel parent,string attribute,string value, bool? visible, bool is_read_only,bool is_enabled)
        {
            this.p = parent;
            this.PropertyChanged += AttributeViewModel_PropertyChanged;

            // The backing fields are set directly, so building a row raises no change notification
            // and writes nothing back to the document.
            this._Attribute = attribute;
            this._Value = value;
            this._Visible = visible;
            this._IsReadOnly = is_read_only;
            this._IsEnabled = is_enabled;
        }

        private void AttributeViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Passes on the original sender, which is this row, so that the owner can read
            // Attribute, Value and Visible from it.
            this.p?.OnPropertyChanged(sender, e);
        }

        #region プロパティ

        public const string AttributeProperty = "Attribute";
        public virtual string Attribute
        {
            get => this._Attribute;
            set
            {
                if (value == this._Attribute) return;
                this._Attribute = value;
                this.OnPropertyChanged("Attribute");
            }
        }
        protected string _Attribute;
        public const string ValueProperty = "Value";
        public virtual string Value
        {
            get => this._Value;
            set
            {
                // Assigning the current value raises nothing, so the owner only acts on real
                // changes.
                if (value == this._Value) return;
                this._Value = value;
                this.OnPropertyChanged("Value");
            }
        }
        protected string _Value;
        public const string VisibleProperty = "Visible";
        /// <summary>
        /// A null value marks a mixed state across several symbols. Each of the two non-null values
        /// is applied directly.
        /// </summary>
        public virtual bool? Visible
        {
            get => this._Visible;
            set
            {
                if (value == this._Visible) return;
                this._Visible = value;
                this.OnPropertyChanged("Visible");
            }
        }
        protected bool? _Visible;
        public const string IsReadOnlyProperty = "IsReadOnly";
        public virtual bool IsReadOnly
        {
            get => this._IsReadOnly;
            set
            {
                if (value == this._IsReadOnly) return;
                this._IsReadOnly = value;
                this.OnPropertyChanged("IsReadOnly");
            }
        }
        protected bool _IsReadOnly;

        public const string IsEnabledProperty = "IsEnabled";
        /// <summary>
        /// This flag receives the owner's is_visible result, which is false when the single library
        /// does not permit visibility for the attribute.
        /// </summary>
        public virtual bool IsEnabled
        {
            get => this._IsEnabled;
            set
            {
                if (value == this._IsEnabled) return;
                this._IsEnabled = value;
                this.OnPropertyChanged("IsEnabled");
            }
        }
        protected bool _IsEnabled;
        #endregion
    }
}
