/*
 * Gives the header type a lazily loaded body cache, empty default hooks for loading and shared
 * metadata, string ID generation, and a snapshot-based transaction. CachedBody and
 * CachedBodyIncludingForce fill the single _cached_body slot from the virtual Load methods, which
 * return null at this level. IDs come from MongoDB ObjectId strings: seeded IDs are memoized in a
 * static map, and subtype IDs may get a rewritten prefix depending on the main IO.
 * CreateTransaction snapshots PartsBase and EntityPartsBase fields so that Rollback can restore
 * them, while Commit leaves the current values as they are.
 */
namespace Renrano.Data.Web {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Renrano.Data.Interface;
    using Renrano.Data.QID;
    using Renrano.Data.Extension;
    using Utility.Extension;

    public partial class AbstractHeader {

        /// <summary>
        /// Maps each non-empty seed to the ID first generated for it, for the life of the process;
        /// entries are never removed.
        /// </summary>
        static Dictionary<string, string> generatedIds = new Dictionary<string, string>();

        /// <summary>
        /// Holds whatever the first non-null load produced and is shared by both Cached methods; it
        /// is excluded from XML, protobuf and data-contract serialization, so a deserialized header
        /// starts with no body.
        /// </summary>
        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMemberAttribute()]
        public object _cached_body = null;

        /// <summary>
        /// Backing store for Tag, which is excluded from all three serializers like the Shared
        /// properties.
        /// </summary>
        private object _tag;

        string IPartsID.ID
        {
            get => this.ID;
            set => this.ID = value;
        }

        string IPartsName.Name
        {
            get => this.Name;
            set => this.Name = value;
        }

        /// <summary>
        /// At this level the Shared properties read as null and discard writes; derived types may
        /// override them.
        /// </summary>
        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMemberAttribute()]
        public virtual System.Nullable<DateTime> SharedModifiedAt
        {
            get => null;
            set { }
        }

        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMemberAttribute()]
        public virtual string SharedVersion
        {
            get => null;
            set { }
        }

        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMemberAttribute()]
        public virtual string SharedBreath
        {
            get => null;
            set { }
        }

        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMemberAttribute()]
        public virtual Directory SharedDirectory
        {
            get => null;
            set { }
        }

        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMemberAttribute()]
        public object Tag
        {
            get => this._tag;
            set => this._tag = value;
        }

        /// <summary>
        /// These base loaders return null, so at this level CachedBody and CachedBodyIncludingForce
        /// yield null unless a derived type overrides them.
        /// </summary>
        public virtual object LoadBody(IPartsIO io = null)
        {
            return null;
        }

        public virtual Utility.Cache.TemporaryMemoryStore LoadTemporaryMemoryStore(IPartsIO io = null)
        {
            return null;
        }

        public virtual Data.ClonableEntity LoadClonableEntity(IPartsIO io = null)
        {
            return null;
        }

        public virtual Data.PCB.ClonableEntity LoadPCBClonableEntity(IPartsIO io = null)
        {
            return null;
        }

        public virtual Data.Project LoadProject(IPartsIO io = null)
        {
            return null;
        }

        public virtual T LoadObjectIncludingForce<T>(IPartsIO io = null) where T : class, IForceObject
        {
            return null;
        }

        /// <summary>
        /// Loads once and reuses the result. A null load result is not stored, so each later call
        /// retries LoadBody, and io only matters on the call that actually loads.
        /// </summary>
        public object CachedBody(IPartsIO io = null)
        {
            return this._cached_body = this._cached_body ?? this.LoadBody(io);
        }

        /// <summary>
        /// Shares _cached_body with CachedBody: if the slot already holds an object that is not a
        /// T, this returns null without reloading and keeps the stored object.
        /// </summary>
        public T CachedBodyIncludingForce<T>(IPartsIO io = null) where T : class, IForceObject
        {
            return (this._cached_body = this._cached_body ?? this.LoadObjectIncludingForce<T>(io)) as T;
        }

        public Utility.Interface.ITransaction CreateTransaction()
        {
            return new HeaderTransaction(this);
        }

        /// <summary>
        /// A null header maps to an empty string rather than throwing, so it can still serve as a
        /// key.
        /// </summary>
        public static string GetObject2IDKey(AbstractHeader obj)
        {
            return obj == null ? string.Empty : obj.ID;
        }

        public static string GetObject2PathKey(AbstractHeader obj)
        {
            // Returns the Path of the Header built from obj, or an empty string when Create does
            // not yield a Header.
            return Renrano.Data.IO.Parts.Header.Create(obj) is Data.IO.Parts.Header self ? self.Path : string.Empty;
        }

        public static string GenerateNewId()
        {
            var id = MongoDB.Bson.ObjectId.GenerateNewId().ToString();
            return id;
        }

        /// <summary>
        /// Starts from a fresh 24-character ObjectId string; other subtypes, and the case where the
        /// first test below holds, return it unchanged.
        /// </summary>
        public static string GenerateNewId_withSubtype(IO.Parts.Header.SubTypes subtype, bool isforce = false)
        {
            var id = MongoDB.Bson.ObjectId.GenerateNewId().ToString();
            // The rewrite happens only when the main IO is a PartsLwqdbIO or isforce is true;
            // otherwise the empty first branch keeps the plain id.
            if (!(Data.IO.Parts.DefaultIO.MainIO() is Data.IO.PartsLwqdbIO || isforce))
            {
            }
            else if (subtype == IO.Parts.Header.SubTypes.libraries)
            {
                // The new id is a two-digit prefix, then the last two characters, then everything
                // from index 4. For example, 0123456789abcdef01234567 becomes
                // 3367456789abcdef01234567, which is still 24 characters.
                id = $"33{id.Substring(22, 2)}{id.Substring(4)}";
            }
            else if (subtype == IO.Parts.Header.SubTypes.symbols)
            {
                id = $"34{id.Substring(22, 2)}{id.Substring(4)}";
            }
            else if (subtype == IO.Parts.Header.SubTypes.foot_prints || subtype == IO.Parts.Header.SubTypes.ipc_foot_prints)
            {
                id = $"39{id.Substring(22, 2)}{id.Substring(4)}";
            }
            return id;
        }

        /// <summary>
        /// A seed for which IsEmpty() is true gets a fresh ID on every call; any other seed returns
        /// the ID stored on its first use, so the same seed always yields the same ID.
        /// </summary>
        public static string GenerateNewId(string seed)
        {
            return seed.IsEmpty() ? GenerateNewId() : (generatedIds.ContainsKey(seed) ? generatedIds[seed] : generatedIds[seed] = GenerateNewId());
        }

        /// <summary>
        /// バージョン情報を返す.バージョン情報を持たない場合はnullを返す
        /// </summary>
        public string GetVersion()
        {
            return this is IPartsVersioning v ? v.Version : null;
        }

        /// <summary>
        /// バージョン情報をセットする
        /// </summary>
        public void SetVersion(string v)
        {
            // A header that is not IPartsVersioning ignores the value without error.
            if (this is IPartsVersioning v2)
            {
                v2.Version = v;
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Snapshot-and-restore transaction: the constructor records state, Rollback writes it
        /// back, Commit changes nothing, and Dispose drops the header so that any later Rollback
        /// does nothing.
        /// </summary>
        class HeaderTransaction : Renrano.Utility.Interface.ITransaction, IDisposable
        {
            AbstractHeader _self;
            string _breath;
            string _id;
            string _version;
            string _name;
            string _path;
            string _hash_v1;
            string _hash_v2;
            System.Nullable<DateTime> _modified_at;
            System.Nullable<DateTime> _touched_at;
            Directory _directory;
            string _model;

            public HeaderTransaction(AbstractHeader obj)
            {
                _self = obj;
                // Fields are captured only for PartsBase headers; for other header types every
                // snapshot field stays null and Rollback restores nothing from them.
                if (_self is PartsBase pb)
                {
                    _path = pb.Path;
                    _id = pb.ID;
                    _version = pb.Version;
                    _name = pb.Name;
                    _breath = pb.Breath;
                    _modified_at = pb.ModifiedAt;
                    _touched_at = pb.TouchedAt;
                    _directory = pb.Directory;
                    // The name and directory are captured here and written back in Rollback.
                    _model = pb.OriginModel();
                }
                // Hashes are captured only if EntityHash exists at this point; otherwise both
                // saved hashes stay null.
                if (_self is EntityPartsBase epb && epb.EntityHash != null)
                {
                    _hash_v1 = epb.EntityHash.FirstHash;
                    _hash_v2 = epb.EntityHash.SecondHash;
                }
            }

            void Renrano.Utility.Interface.ITransaction.Rollback()
            {
                if (_self == null) return;
                if (_self is PartsBase pb)
                {
                    // Each assignment goes through the property setter, so ID and Name may raise
                    // their before and after change notifications during rollback.
                    pb.Path = _path;
                    pb.ID = _id;
                    pb.Version = _version;
                    pb.Name = _name;
                    pb.Directory = _directory;
                    pb.Breath = _breath;
                    pb.ModifiedAt = _modified_at;
                    pb.TouchedAt = _touched_at;
                    pb.SetOriginModel(_model);
                }
                // Writes into whatever EntityHash object exists at rollback time; if the snapshot
                // found none, the values written here are null.
                if (_self is EntityPartsBase epb && epb.EntityHash != null)
                {
                    epb.EntityHash.FirstHash = _hash_v1;
                    epb.EntityHash.SecondHash = _hash_v2;
                }
            }

            bool Renrano.Utility.Interface.ITransaction.PreCommitCheck()
            {
                // Never blocks a commit.
                return true;
            }

            void Renrano.Utility.Interface.ITransaction.Commit()
            {
            }

            void IDisposable.Dispose()
            {
                // Clearing the reference makes the null guard in Rollback turn any later rollback
                // into a no-op.
                _self = null;
            }
        }
    }
}
