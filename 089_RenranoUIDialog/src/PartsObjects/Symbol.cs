/*
 * Holds one symbol entry for a tree view: a wrapped data symbol, an instance ID, a directory,
 * names, paths and a list of alternate names. All of these are serialized as a data contract
 * except the not-found flag. Each setter compares the new value with the stored one. When they
 * differ, it calls the base's before-change hook, stores the value and calls the after-change
 * hook, each with a property name looked up from the string table. All properties but IsNotFound
 * are virtual, so derived types can replace them.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using System.Collections.ObjectModel;
using Renrano.Data;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The contract name and namespace fix how instances are identified in serialized data, so
    /// changing them breaks reading of data written earlier.
    /// </summary>
    [DataContract(Name = "Symbol", Namespace = "http://schema.cadvendor.example/2011")]
    public class Symbol : SymbolTreeViewItemModel
    {
        public const string BodyProperty = "Body";

        /// <summary>
        /// Protected so derived types can reach the wrapped data symbol directly, but writing this
        /// field skips both change hooks.
        /// </summary>
        protected Renrano.Data.Symbol _body;

        public const string IsNotFoundProperty = "IsNotFound";

        private bool isNotFound;

        private string instanceID;

        private Directory directory;

        private string symbolName;

        private string symbolNameView;

        private string symbolPath;

        private string alternateAxisSymbolPath;

        private ObservableCollection<string> alternates;

        [DataMember]
        public virtual Renrano.Data.Symbol Body
        {
            get
            {
                return _body;
            }
            set
            {
                // Compared with ==, which is reference equality for Renrano.Data.Symbol unless
                // that type overloads the operator.
                if (value == this._body)
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(174439), this);
                _body = value;
                OnAfterPropertyChanged(StringTable.GetString(174439), this);
            }
        }

        /// <summary>
        /// Excluded from both data-contract and XML serialization, so a deserialized instance
        /// starts with false until something sets it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsNotFound
        {
            get
            {
                return this.isNotFound;
            }
            set
            {
                if (value == this.isNotFound)
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(174432), this);
                this.isNotFound = value;
                OnAfterPropertyChanged(StringTable.GetString(174432), this);
            }
        }

        [DataMember]
        public virtual string InstanceID
        {
            get
            {
                return this.instanceID;
            }
            set
            {
                // When the stored ID is null, the hooks fire unconditionally, even for null set
                // over null; Equals is only called on a non-null current value. For example, "A"
                // to "A" does nothing, while "A" to "B" fires both hooks.
                bool flag = this.instanceID != null;
                if (flag)
                {
                    bool flag2 = this.instanceID.Equals(value);
                    if (!flag2)
                    {
                        OnBeforePropertyChanged(StringTable.GetString(174455), this);
                        this.instanceID = value;
                        OnAfterPropertyChanged(StringTable.GetString(174455), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(174455), this);
                    this.instanceID = value;
                    OnAfterPropertyChanged(StringTable.GetString(174455), this);
                }
            }
        }

        [DataMember]
        public virtual Directory Directory
        {
            get
            {
                return this.directory;
            }
            set
            {
                // Uses the stored Directory's Equals, so the outcome depends on whether that type
                // overrides it; by default two distinct objects count as a change.
                bool flag = this.directory != null;
                if (flag)
                {
                    bool flag2 = this.directory.Equals(value);
                    if (!flag2)
                    {
                        OnBeforePropertyChanged(StringTable.GetString(174474), this);
                        this.directory = value;
                        OnAfterPropertyChanged(StringTable.GetString(174474), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(174474), this);
                    this.directory = value;
                    OnAfterPropertyChanged(StringTable.GetString(174474), this);
                }
            }
        }

        [DataMember]
        public virtual string SymbolName
        {
            get
            {
                return this.symbolName;
            }
            set
            {
                bool flag = this.symbolName != null;
                if (flag)
                {
                    // String Equals is ordinal and case-sensitive, so "abc" to "ABC" counts as a
                    // change and fires both hooks.
                    bool flag2 = this.symbolName.Equals(value);
                    if (!flag2)
                    {
                        OnBeforePropertyChanged(StringTable.GetString(174464), this);
                        this.symbolName = value;
                        OnAfterPropertyChanged(StringTable.GetString(174464), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(174464), this);
                    this.symbolName = value;
                    OnAfterPropertyChanged(StringTable.GetString(174464), this);
                }
            }
        }

        [DataMember]
        public virtual string SymbolNameView
        {
            get
            {
                return this.symbolNameView;
            }
            set
            {
                bool flag = this.symbolNameView != null;
                if (flag)
                {
                    // Same comparison as SymbolName, so any case-only change to the display name
                    // is reported.
                    bool flag2 = this.symbolNameView.Equals(value);
                    if (!flag2)
                    {
                        OnBeforePropertyChanged(StringTable.GetString(174487), this);
                        this.symbolNameView = value;
                        OnAfterPropertyChanged(StringTable.GetString(174487), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(174487), this);
                    this.symbolNameView = value;
                    OnAfterPropertyChanged(StringTable.GetString(174487), this);
                }
            }
        }

        [DataMember]
        public virtual string SymbolPath
        {
            get
            {
                return this.symbolPath;
            }
            set
            {
                bool flag = this.symbolPath != null;
                if (flag)
                {
                    // Paths compare exactly, so "C:\a" and "c:\A" are treated as different values.
                    bool flag2 = this.symbolPath.Equals(value);
                    if (!flag2)
                    {
                        OnBeforePropertyChanged(StringTable.GetString(174502), this);
                        this.symbolPath = value;
                        OnAfterPropertyChanged(StringTable.GetString(174502), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(174502), this);
                    this.symbolPath = value;
                    OnAfterPropertyChanged(StringTable.GetString(174502), this);
                }
            }
        }

        [DataMember]
        public virtual string AlternateAxisSymbolPath
        {
            get
            {
                return this.alternateAxisSymbolPath;
            }
            set
            {
                bool flag = this.alternateAxisSymbolPath != null;
                if (flag)
                {
                    // A null value compared with a non-null stored path is unequal, so clearing
                    // the path fires both hooks.
                    bool flag2 = this.alternateAxisSymbolPath.Equals(value);
                    if (!flag2)
                    {
                        OnBeforePropertyChanged(StringTable.GetString(174525), this);
                        this.alternateAxisSymbolPath = value;
                        OnAfterPropertyChanged(StringTable.GetString(174525), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(174525), this);
                    this.alternateAxisSymbolPath = value;
                    OnAfterPropertyChanged(StringTable.GetString(174525), this);
                }
            }
        }

        [DataMember]
        public virtual ObservableCollection<string> Alternates
        {
            get
            {
                // Created empty on first read, so callers never see null. That read raises only
                // the after-change hook, with no matching before-change call.
                bool flag = this.alternates == null;
                if (flag)
                {
                    this.alternates = new ObservableCollection<string> ();
                    OnAfterPropertyChanged(StringTable.GetString(174533), this);
                }
                // Items added to the returned collection do not pass through the setter, so they
                // raise no hooks here; only the collection's own change events report them.
                return this.alternates;
            }
            set
            {
                bool flag = this.alternates != null;
                if (flag)
                {
                    // ObservableCollection keeps reference equality, so a new collection holding
                    // the same items still counts as a change.
                    bool flag2 = this.alternates.Equals(value);
                    if (!flag2)
                    {
                        OnBeforePropertyChanged(StringTable.GetString(174549), this);
                        this.alternates = value;
                        OnAfterPropertyChanged(StringTable.GetString(174549), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(174549), this);
                    // After a null is stored, the next read of the getter replaces it with a new
                    // empty collection.
                    this.alternates = value;
                    OnAfterPropertyChanged(StringTable.GetString(174549), this);
                }
            }
        }
    }
}
