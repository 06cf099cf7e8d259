/*
 * Models a footprint tree node carrying an instance id, directory, library names and paths, plus
 * an optional body, with the same change-only notifying setters. A BottomFootprintViewModel is
 * created from UseBottomFootprint when the entity initializes. After that, the
 * OnAfterPropertyChanged override copies each matching change into it, so initialization must come
 * before that notification fires. IsNotFound is explicitly ignored, and UseBottomFootprint carries
 * no DataMember, so neither is part of the data contract.
 */
using Renrano.Data.PCB;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "FootPrint", Namespace = "http://schema.example/2011")]
    public class FootPrint : TreeViewItemModel, IBottomFootprintTree
    {
        #region フィールド
        private string _instanceId;
        private Directory _directory;
        private string _libraryName;
        private string _libraryNameView;
        private string _libraryPath;
        private string _activePath;
        #endregion

        #region プロパティ

        [DataMember()]
        public virtual string InstanceID { get { return _instanceId; } set { if (_instanceId == null || !_instanceId.Equals(value)) { OnBeforePropertyChanged("InstanceID", this); this._instanceId = value; OnAfterPropertyChanged("InstanceID", this); } } }

        [DataMember()]
        public virtual Directory Directory
        {
            get {
                // The lazy creation raises only the after notification, which also passes through
                // the override below.
                if (this._directory == null) { this._directory = new Directory(); this.OnAfterPropertyChanged("Directory", this); }
                return this._directory;
            }
            // A null current directory always counts as a change, whatever value is assigned.
            set { if (_directory == null || !_directory.Equals(value)) { OnBeforePropertyChanged("Directory", this); this._directory = value; OnAfterPropertyChanged("Directory", this); } }
        }

        [DataMember()]
        public virtual string LibraryName { get { return _libraryName; } set { if (_libraryName == null || !_libraryName.Equals(value)) { OnBeforePropertyChanged("LibraryName", this); this._libraryName = value; OnAfterPropertyChanged("LibraryName", this); } } }

        [DataMember()]
        public virtual string LibraryNameView { get { return _libraryNameView; } set { if (_libraryNameView == null || !_libraryNameView.Equals(value)) { OnBeforePropertyChanged("LibraryNameView", this); this._libraryNameView = value; OnAfterPropertyChanged("LibraryNameView", this); } } }

        [DataMember()]
        public virtual string LibraryPath { get { return _libraryPath; } set { if (_libraryPath == null || !_libraryPath.Equals(value)) { OnBeforePropertyChanged("LibraryPath", this); this._libraryPath = value; OnAfterPropertyChanged("LibraryPath", this); } } }

        [DataMember()]
        public virtual string ActivePath { get { return _activePath; } set { if (_activePath == null || !_activePath.Equals(value)) { OnBeforePropertyChanged("ActivePath", this); this._activePath = value; OnAfterPropertyChanged("ActivePath", this); } } }

        /// <summary>
        /// The setter below passes this same name as a literal rather than through the constant.
        /// </summary>
        public const string BodyProperty = "Body";

        protected IOFootPrint _body;

        /// <summary>
        /// Reference comparison: the same instance is ignored, and any other instance notifies even
        /// if it would compare equal.
        /// </summary>
        [DataMember()]
        public virtual IOFootPrint Body { get { return _body; } set { if (!object.ReferenceEquals(value, _body)) { OnBeforePropertyChanged("Body", this); this._body = value; OnAfterPropertyChanged("Body", this); } } }

        public const string IsNotFoundProperty = "IsNotFound";

        private bool _isNotFound;

        /// <summary>
        /// Behavior 属性クラスでは書き込みを行わないため、完全に無視する
        /// </summary>
        [XmlIgnore, IgnoreDataMember()]
        public bool IsNotFound { get { return _isNotFound; } set { if (value != _isNotFound) { OnBeforePropertyChanged("IsNotFound", this); this._isNotFound = value; OnAfterPropertyChanged("IsNotFound", this); } } }

        /// <summary>
        /// 足形記述情報で裏面側共有を使用するかどうか
        /// Behavior 属性クラスでは書き込みを行わないため、完全に無視する
        /// true ならば使用する
        /// </summary>
        public bool UseBottomFootprint { get { return _useBottomFootprint; } set { if (!_useBottomFootprint.Equals(value)) { OnBeforePropertyChanged("UseBottomFootprint", this); this._useBottomFootprint = value; OnAfterPropertyChanged("UseBottomFootprint", this); } } }
        [XmlIgnore, IgnoreDataMember()]
        private bool _useBottomFootprint = false;

        /// <summary>
        /// Stays null until EntityBaseInitialized runs, and has a private setter so only this class
        /// replaces it.
        /// </summary>
        internal BottomFootprintViewModel UseBottomFootprintProvider { get; private set; }
        #endregion
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            // The property name is compared against a string looked up by numeric id. Only on a
            // match is the flag pushed into the provider, and if the provider is still null here,
            // this throws.
            if (propertyName == StringTable.GetString(226809))
            {
                this.UseBottomFootprintProvider.UseBottomFootprint.Value = this.UseBottomFootprint;
            }
            // The base call runs after the sync, so downstream handlers see the provider already
            // updated.
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        protected override void EntityBaseInitialized()
        {
            // Seeds the provider with the flag's current value, false unless it was set before
            // initialization.
            this.UseBottomFootprintProvider = new BottomFootprintViewModel(this.UseBottomFootprint);
        }

    }

}
