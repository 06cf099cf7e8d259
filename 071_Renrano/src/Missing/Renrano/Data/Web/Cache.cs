namespace Renrano.Data.Web {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using Renrano.Utility.Cache;

    /// <summary>
    /// A named store of UI state and history (window layouts, last inputs, dialog settings) kept as
    /// key/value metas. It lives in the settings database (Parts.SettingIO) as an objects row of
    /// type 999 whose header binary is this object serialized as XML (SQLite.Save's Cache branch).
    /// The key given to Load is the row ID.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [DataContract(Name = "Cache", Namespace = "http://schemas.vendor.example/2011/api")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011/api")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011/api", IsNullable = true)]
    public partial class Cache : AbstractHeader {

        /// <summary>
        /// Keys of caches that more than one screen shares.
        /// </summary>
        public static class Reserves {
            public const string LastInput = "LastInput";
            public const string startup_ = "startup_";
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Entity anyEntityField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Entity> anyEntitiesField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Meta> metasField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private DateTime createdAtField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string createdUserField;

        [DataMember]
        [XmlElement(Order = 0)]
        public virtual Entity AnyEntity {
            get { return this.anyEntityField; }
            set {
                this.OnBeforePropertyChanged("AnyEntity", this);
                this.anyEntityField = value;
                this.OnAfterPropertyChanged("AnyEntity", this);
            }
        }

        [DataMember]
        [XmlElement("AnyEntities", Order = 1)]
        public virtual ObservableCollection<Entity> AnyEntities {
            get { return this.anyEntitiesField ?? (this.anyEntitiesField = new ObservableCollection<Entity>()); }
            set {
                this.OnBeforePropertyChanged("AnyEntities", this);
                this.anyEntitiesField = value;
                this.OnAfterPropertyChanged("AnyEntities", this);
            }
        }

        [DataMember]
        [XmlElement("Metas", Order = 2)]
        public virtual ObservableCollection<Meta> Metas {
            get { return this.metasField ?? (this.metasField = new ObservableCollection<Meta>()); }
            set {
                this.OnBeforePropertyChanged("Metas", this);
                this.metasField = value;
                this.OnAfterPropertyChanged("Metas", this);
            }
        }

        [DataMember]
        [XmlElement(Order = 3)]
        public virtual DateTime CreatedAt {
            get { return this.createdAtField; }
            set {
                this.OnBeforePropertyChanged("CreatedAt", this);
                this.createdAtField = value;
                this.OnAfterPropertyChanged("CreatedAt", this);
            }
        }

        [DataMember]
        [XmlElement(Order = 4)]
        public virtual string CreatedUser {
            get { return this.createdUserField; }
            set {
                this.OnBeforePropertyChanged("CreatedUser", this);
                this.createdUserField = value;
                this.OnAfterPropertyChanged("CreatedUser", this);
            }
        }

        /// <summary>
        /// The culture chosen at sign-in (the meta the login cache writes under this name).
        /// </summary>
        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public string Culture => GetMetaValue(nameof(Culture));

        #region Metas

        public string GetMetaValue(string key) {
            return Metas.Where(a => a.Key == key).Select(a => a.Value).FirstOrDefault();
        }

        /// <summary>
        /// Replaces every meta of the key by one holding the value.
        /// </summary>
        public void SetMetaValue(string key, string value) {
            RemoveMetaValue(key, false);
            Metas.Add(new Meta { Key = key, Value = value });
        }

        public IEnumerable<string> GetMetaValues(string key) {
            return Metas.Where(a => a.Key == key).Select(a => a.Value).ToArray();
        }

        /// <summary>
        /// Replaces every meta of the key by one meta per value, in order.
        /// </summary>
        public void SetMetaValues(string key, IEnumerable<string> values) {
            RemoveMetaValue(key, false);
            foreach (var value in values ?? Enumerable.Empty<string>()) {
                Metas.Add(new Meta { Key = key, Value = value });
            }
        }

        /// <summary>
        /// The metas whose key matches the pattern.
        /// </summary>
        public IEnumerable<Meta> GetMetaValueRegex(string pattern) {
            return Metas.Where(a => a.Key != null && Regex.IsMatch(a.Key, pattern)).ToArray();
        }

        public void RemoveMetaValue(string key) => RemoveMetaValue(key, false);

        /// <summary>
        /// Removes the metas of the key, or with regex those whose key matches the pattern.
        /// </summary>
        public void RemoveMetaValue(string key, bool regex) {
            foreach (var meta in Metas.ToArray()) {
                if (regex ? (meta.Key != null && Regex.IsMatch(meta.Key, key)) : meta.Key == key) {
                    Metas.Remove(meta);
                }
            }
        }

        #endregion

        #region Load/Save

        /// <summary>
        /// Reads the cache of the key from the settings database. A key that is not stored yet
        /// gives a new cache (IsNew) of that key; without a settings database the result is null.
        /// </summary>
        public static Cache Load(string key) {
            using (var db = IO.Parts.SettingIO?.CreateReadonlySQLite()) {
                if (db == null) {
                    return null;
                }
                using (var head = db.CreateMemoryStore_Head(key, null)) {
                    if (head == null) {
                        return new Cache { ID = key, Name = key };
                    }
                    var cache = IO.Parts.CreateHeader(head) as Cache;
                    if (cache == null) {
                        return new Cache { ID = key, Name = key };
                    }
                    cache.ID = key;
                    SetIsNew(cache, false);
                    return cache;
                }
            }
        }

        /// <summary>
        /// Load that never fails: any error or a missing settings database gives a new cache of
        /// the key.
        /// </summary>
        public static Cache SafeLoad(string key) {
            try {
                return Load(key) ?? new Cache { ID = key, Name = key };
            }
            catch {
                return new Cache { ID = key, Name = key };
            }
        }

        /// <summary>
        /// Writes this cache to the settings database (replacing the stored one of its ID). Does
        /// nothing without a settings database.
        /// </summary>
        public void Save() {
            if (this.ID == null) {
                this.ID = GenerateNewId();
            }
            if (this.CreatedAt == default(DateTime)) {
                this.CreatedAt = DateTime.Now;
            }
            using (var db = IO.Parts.SettingIO?.CreateSQLite()) {
                if (db == null) {
                    return;
                }
                using (var stream = new MemoryStream()) {
                    this.SerializeXml(stream);
                    stream.Position = 0;
                    using (var head = TemporaryMemoryStore.Create(stream, stream.Length)) {
                        // SaveBinary reads both stores; a cache has no body.
                        db.Save(this, head, TemporaryMemoryStore.Empty);
                    }
                }
            }
            SetIsNew(this, false);
        }

        /// <summary>
        /// Save that swallows every error (a UI state that cannot be kept is not worth a failure).
        /// </summary>
        public void SafeSave() {
            try {
                Save();
            }
            catch {
            }
        }

        #endregion
    }
}
