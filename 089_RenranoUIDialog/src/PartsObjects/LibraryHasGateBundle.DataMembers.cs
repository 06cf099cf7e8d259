/*
 * Declares the data-contract serialized state of a gate bundle: the symbol's path, name and
 * display name, a list of alternate strings, the gates themselves, and a ghost flag. Setters wrap
 * each assignment in before/after change notifications and skip them when the value is unchanged.
 * The two collection properties are created on first read, so readers never see null, and that
 * lazy creation raises only the after-notification.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class LibraryHasGateBundle : LibraryTreeViewItemModel
    {
        #region Properties

        private string _symbol_path;
        [DataMember]
        public virtual string SymbolPath
        {
            get
            {
                return this._symbol_path;
            }

            set
            {
                // Equality is tested only when the current value is non-null, so any assignment
                // over null notifies, even null over null.
                if (this._symbol_path != null && this._symbol_path.Equals(value)) return;
				this.OnBeforePropertyChanged(SymbolPathProperty, this);
                this._symbol_path = value;
				this.OnAfterPropertyChanged(SymbolPathProperty, this);
            }
        }

        private string _symbol_name;
        [DataMember]
        public virtual string SymbolName
        {
            get
            {
                return this._symbol_name;
            }

            set
            {
                if (this._symbol_name != null && this._symbol_name.Equals(value)) return;
				this.OnBeforePropertyChanged(SymbolNameProperty, this);
                this._symbol_name = value;
				this.OnAfterPropertyChanged(SymbolNameProperty, this);
            }
        }

        private string _symbol_name_view;
        [DataMember]
        public virtual string SymbolNameView
        {
            get
            {
                return this._symbol_name_view;
            }

            set
            {
                if (this._symbol_name_view != null && this._symbol_name_view.Equals(value)) return;
				this.OnBeforePropertyChanged(SymbolNameViewProperty, this);
                this._symbol_name_view = value;
				this.OnAfterPropertyChanged(SymbolNameViewProperty, this);
            }
        }

        /// <summary>
        /// Alternates is serialized as a data member and created empty on first access.
        /// </summary>
        private ObservableCollection<string> _alternates;
        [DataMember]
        public virtual ObservableCollection<string> Alternates
        {
            get
            {
                if (null == this._alternates)
                {
                    // Lazy creation signals only OnAfterPropertyChanged, with no matching
                    // before-notification.
                    this._alternates = new ObservableCollection<string>();
                    OnAfterPropertyChanged(AlternatesProperty, this);
                }
                return this._alternates;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference
                // comparison: assigning a different collection with identical contents still
                // replaces the field and notifies.
                if (null !=  this._alternates && this._alternates.Equals(value)) return;
				this.OnBeforePropertyChanged(AlternatesProperty, this);
                this._alternates = value;
                this.OnAfterPropertyChanged(AlternatesProperty, this);
            }
        }

        private ObservableCollection<LibraryHasGate> _gates;
        [DataMember]
        public virtual ObservableCollection<LibraryHasGate> Gates
        {
            get
            {
                if (null == this._gates)
                {
                    // Gates is read by GateNumbers, GateNumberView, IsEditable and the
                    // constructor, so this lazy creation lets them work on a new or deserialized
                    // bundle without a null check.
                    this._gates = new ObservableCollection<LibraryHasGate>();
                    OnAfterPropertyChanged(GatesProperty, this);
                }
                return this._gates;
            }
            set
            {
                if (null !=  this._gates && this._gates.Equals(value)) return;
				this.OnBeforePropertyChanged(GatesProperty, this);
                this._gates = value;
                this.OnAfterPropertyChanged(GatesProperty, this);
            }
        }

        /// <summary>
        /// A bundle starts as a ghost unless IsGhost is set to false.
        /// </summary>
        private bool _is_ghost = true;
        [DataMember]
        public virtual bool IsGhost
        {
            get { return this._is_ghost; }
            set
            {
                if (this._is_ghost.Equals(value)) return;
				this.OnBeforePropertyChanged(IsGhostProperty, this);
                this._is_ghost = value;
                this.OnAfterPropertyChanged(IsGhostProperty, this);
            }
        }

        #endregion Properties
    }
}
