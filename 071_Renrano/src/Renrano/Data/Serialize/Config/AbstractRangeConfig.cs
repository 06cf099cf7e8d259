/*
 * Keeps a selectable list of long-valued ranges and tracks the chosen entry both as a list index
 * and as that range's value. Subclasses supply only DefaultRanges, which fill the list the first
 * time it is read while empty. Setting SelectedDu looks the value up and moves SelectedIndex.
 * Setting SelectedIndex copies the chosen range's value back into the SelectedDu field and raises
 * notifications for both, so the two stay in step whenever a match exists. The last index other
 * than -1 is remembered so RefreshSelectedIndex can restore it after the selection is cleared.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Windows;
using ProtoBuf;
using Renrano.Utility.Extension;
using System.Xml.Serialization;


namespace Renrano.Data.Serialize.Config {
    /// <summary>
    /// The known-type and XML-include lists name each concrete subclass so serializers can read and
    /// write them through this abstract base.
    /// </summary>
    [DataContract(Name = "AbstractRangeConfig", Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(PCBSnapRangeConfig))]
    [KnownType(typeof(PCBSnapRangeConfig))]
    [XmlInclude(typeof(PCBGridRangeConfig))]
    [KnownType(typeof(PCBGridRangeConfig))]
    [XmlInclude(typeof(SnapRangeConfig))]
    [KnownType(typeof(SnapRangeConfig))]
    [XmlInclude(typeof(GridRangeConfig))]
    [KnownType(typeof(GridRangeConfig))]
    public abstract class AbstractRangeConfig : ConfigSupport {
        public AbstractRangeConfig() { 
        
        }

        /// <summary>
        /// Holds the last SelectedIndex other than -1, captured in OnBeforePropertyChanged while
        /// SelectedIndex still holds the outgoing value; stays -1 until a real selection has
        /// existed.
        /// </summary>
        private int old_index = -1;

        [DataMember]
        public virtual ObservableCollection<Range> Ranges {
            get {
                // A null list is replaced by an empty one, then the rangesField hook in
                // OnAfterPropertyChanged swaps in a fresh copy of DefaultRanges, so the first read
                // returns the defaults rather than an empty list. Assigning null makes the next
                // read rebuild them.
                if(this.rangesField == null) {
                    this.rangesField = new ObservableCollection<Range>();
                    this.OnAfterPropertyChanged("rangesField", this);
                }
                return this.rangesField;
            }
            set {
                // Collections compare by reference here, so assigning the same instance does
                // nothing, while a different list with equal items still raises both change hooks.
                if((this.rangesField != null)
                        && (this.rangesField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Ranges", this);
                this.rangesField = value;
                this.OnAfterPropertyChanged("Ranges", this);
            }
        }
        [DataMember]
        public virtual int SelectedIndex {
            get {
                return this.selectedIndexField;
            }
            set {
                if(this.selectedIndexField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("SelectedIndex", this);
                this.selectedIndexField = value;
                this.OnAfterPropertyChanged("SelectedIndex", this);
            }
        }
        [DataMember]
        public virtual long SelectedDu {
            get {
                return this.selectedDuField;
            }
            set {
                if(this.selectedDuField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("SelectedDu", this);
                this.selectedDuField = value;
                this.OnAfterPropertyChanged("SelectedDu", this);
            }
        }
        [DataMember]
        public virtual bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                if(this.isEnabledField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("IsEnabled", this);
                this.isEnabledField = value;
                this.OnAfterPropertyChanged("IsEnabled", this);
            }
        }
        /// <summary>
        /// Raises a Ranges change without replacing the list, for items edited in place.
        /// </summary>
        public void RefreshRanges() {
            this.OnPropertyChanged("Ranges");
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Range SelectedRange {
            get {
                // The range is resolved from the index on each read; the At extension decides what
                // comes back for -1 or an index past the end.
                return this.Ranges.At(this.SelectedIndex);
            }
            set {
                // Matches by Value, not by reference, and takes the first equal entry; null or an
                // unmatched value clears the selection to -1.
                int index = -1;
                if(value != null) {
                    for (int i = 0; i < this.Ranges.Count; i++) {
                        if (value.Value == this.Ranges[i].Value) {
                            index = i;
                            break;
                        }
                    }
                }
                this.SelectedIndex = index;
            }
        }
        public void RefreshSelectedIndex() {
            // Acts only while the selection is cleared. For example, selecting 2, then an unknown
            // range (index -1), then calling this sets the index back to 2.
            if (this.SelectedIndex == -1) {
                this.SelectedIndex = this.old_index;
            }
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            if (propertyName == "SelectedIndex") {
                if (this.SelectedIndex != -1) { 
                    this.old_index = this.SelectedIndex;
                }
            }
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            base.OnAfterPropertyChanged(propertyName, sender);
            // Lazy-fill hook from the Ranges getter; it writes the field directly, so it does not
            // loop back into the setter.
            if (propertyName == "rangesField") {
                this.rangesField = new ObservableCollection<Range>(this.DefaultRanges);
            } else if (propertyName == "SelectedDu") {
                // Selects the first range with the new value. With GridRangeConfig's defaults,
                // SelectedDu = 2540000000 gives SelectedIndex 1. A value not in the list leaves
                // SelectedIndex as it was, so the two can then disagree.
                for (int i = 0; i < this.Ranges.Count; i++) {
                    if (this.Ranges[i].Value == this.SelectedDu) {
                        this.SelectedIndex = i;
                        break;
                    }
                }
            } else if (propertyName == "SelectedIndex") {
                // A cleared selection (-1) leaves SelectedDu at its previous value. Otherwise the
                // backing field is written directly, bypassing the SelectedDu setter so its lookup
                // does not run again, and notifications are raised for the derived SelectedRange
                // and for SelectedDu.
                if (this.SelectedIndex != -1) {
                    Range range = this.SelectedRange;
                    if (range != null) {
                        this.selectedDuField = range.Value;
                    }
                    this.OnPropertyChanged("SelectedRange");
                    this.OnPropertyChanged("SelectedDu");
                }
            }
        }
        /// <summary>
        /// Must return a new collection; it is read each time the list is lazily filled.
        /// </summary>
        protected abstract ObservableCollection<Range> DefaultRanges {
            get;
        }
        #region  field

        private ObservableCollection<Range> rangesField;
        /// <summary>
        /// Defaults to 0, so a fresh config selects the first default range once Ranges has been
        /// read.
        /// </summary>
        private int selectedIndexField;
        private long selectedDuField;
        private bool isEnabledField;
        #endregion
    }

    /// <summary>
    /// One entry in a range list: a long Value plus an IsEditing flag, using the same change-hook
    /// pattern as the owning config.
    /// </summary>
    [DataContract(Name = "Range", Namespace = "http://schema.vendor.example/2011")]
    public class Range : ConfigSupport {
        public Range() { 
            
        }
        [DataMember]
        public virtual long Value {
            get {
                return this.valueField;
            }
            set {
                if(this.valueField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Value", this);
                this.valueField = value;
                this.OnAfterPropertyChanged("Value", this);
            }
        }
        [DataMember]
        public virtual bool IsEditing {
            get {
                return this.isEditingField;
            }
            set {
                if(this.isEditingField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("IsEditing", this);
                this.isEditingField = value;
                this.OnAfterPropertyChanged("IsEditing", this);
            }
        }
        public void RefreshRange() {
            this.OnPropertyChanged("Value");
        }
        public override string ToString() {
            return this.GetType().ToString() + ": " + base.ToString();
        }
        #region  field
        private long valueField;
        private bool isEditingField;
        #endregion
    }

}
