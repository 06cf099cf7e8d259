/*
 * Turns search hits from several sources (SQLite reader rows, web headers, share-storage objects
 * and Ccm2 SOAP objects) into one family of result records nested under SearchResult. Each
 * concrete result keeps the raw db-prefixed column values next to converted properties. The
 * database factories fill the raw values first and then derive the converted ones, while the other
 * factories set only the converted properties. The Shared-prefixed overrides give callers one
 * common view over objects, directories, project nodes and groupings. Most factories return null
 * when handed null input.
 */
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.Soap.CCM.PartExtension;
using System.Data.SQLite;

namespace Renrano.Data.IO
{
    public partial class SQLite : SQLiteBase
    {
        public abstract partial class SearchResult
        {
            /// <summary>
            /// Builds a lookup key from SharedID and SharedVersion, so results of different kinds
            /// can be keyed the same way; a null result gives a null key rather than throwing.
            /// </summary>
            static public string GetObject2IDAndVersionKey(SQLite.SearchResult obj)
            {
                if (obj != null)
                    return "{0};{1}".F(obj.SharedID, obj.SharedVersion);

                return null;
            }

            public static SearchResult Create(Renrano.Data.Web.AbstractHeader tmp)
            {
                // A null header matches neither type pattern and falls to default, returning null.
                // The Directory case must stay ahead of the AbstractHeader case, because the
                // AbstractHeader case matches every non-null header and would otherwise swallow
                // directories.
                switch (tmp)
                {
                    default: return null;
                    case Renrano.Data.Web.Directory dir: return SearchResult.Directory.CreateFromWeb(dir);
                    case Renrano.Data.Web.AbstractHeader obj: return SearchResult.Object.CreateFromWeb(obj);
                }
            }

            /// <summary>
            /// Only Object results, including CcmObject because it derives from Object, carry a
            /// subtype. Directories, metas, groupings and every other kind report invalid_subtype.
            /// </summary>
            public Parts.Header.SubTypes GetSubType() => (this as SearchResult.Object)?.Type ?? Parts.Header.SubTypes.invalid_subtype;

            protected SearchResult() { }

            /// <summary>
            /// for serearching with table(attribute)
            /// </summary>
            public class AttributeName : SearchResult
            {
                /// <summary>
                /// Raw value of the name column. Name is copied from it when the result comes from
                /// the database.
                /// </summary>
                public string dbName { get; protected set; }

                public string Name { get; protected set; }

                /// <summary>
                /// Create AttributeName from SQLite row
                /// </summary>
                /// <param name="row"></param>
                /// <returns></returns>
                public static AttributeName CreateFromDb(SQLiteDataReader row)
                {
                    // The name column is cast directly to string, so the row must hold a non-NULL
                    // text name there; a NULL would fail the cast.
                    if (row != null)
                    {
                        var name = new AttributeName()
                        {
                            dbName = (string)row["name"],
                        };
                        // Database and display names start out equal. Name is protected-set, so
                        // only this class or a subclass can change it later.
                        name.Name = name.dbName;
                        return name;
                    }
                    return null;
                }

                /// <summary>
                /// Create AttributeName from Web
                /// </summary>
                /// <param name="attr"></param>
                /// <returns></returns>
                public static AttributeName CreateFromWeb(Renrano.Data.Web.Attribute attr)
                {
                    if (attr == null)
                        return null;

                    // Web attributes have no database row, so dbName stays null and only Name is
                    // filled.
                    return new AttributeName() { Name = attr.Name };
                }
            }

            /// <summary>
            /// for ccm2 
            /// </summary>
            public class CcmObject : Object
            {
                /// <summary>
                /// Runs before the static Object factories fill ID, Type and the other fields. obj
                /// must be non-null. A missing QidRev or Rev becomes 0, so a result with both
                /// absent reports BinaryRev 0 and Rev 0.
                /// </summary>
                public CcmObject(Renrano.Soap.CCM.Ccm2ObjectLatest obj)
                {
                    BinaryRev = obj.QidRev ?? 0;
                    Rev = obj.Rev ?? 0;
                    IsLatest = obj.IsLatest;
                }

                public int BinaryRev { get; protected set; }

                public int Rev { get; protected set; }

                public bool IsLatest { get; protected set; }
            }

            /// <summary>
            /// for searching, database
            /// </summary>
            public class GroupBy : SearchResult
            {
                /// <summary>
                /// Groupings expose only a name through the shared view; ID and version are left to
                /// the base class.
                /// </summary>
                public override string SharedName => Name;
                public string dbName { get; protected set; }

                /// <summary>
                /// Row count for this group value, read from the count column.
                /// </summary>
                public int dbCount { get; protected set; }

                public string Name { get; protected set; }

                public int Count { get; protected set; }

                /// <summary>
                /// The grouping key passed in by the caller, not read from the row. It is stored so
                /// later code knows which column the counts were grouped on.
                /// </summary>
                public string Grouping { get; protected set; }

                /// <summary>
                /// Create Value from SQLite row
                /// </summary>
                /// <param name="row"></param>
                /// <returns></returns>
                public static GroupBy CreateFromDb(SQLiteDataReader row, string groupby)
                {
                    // Reads the value and count columns. The value may be NULL, but count is read
                    // with GetInt32 and must be a non-NULL integer.
                    if (row != null)
                    {
                        var name = new GroupBy()
                        {
                            dbName = row["value"].ToStringOrNull(),
                            dbCount = row.GetInt32(row.GetOrdinal("count")),
                        };

                        name.Name = name.dbName;
                        name.Count = name.dbCount;
                        name.Grouping = groupby;

                        return name;
                    }
                    return null;
                }

                /// <summary>
                /// Create Value from parameters
                /// </summary>
                /// <returns></returns>
                public static GroupBy CreateFromParams(string name, int count, string grouping)
                {
                    // Builds a grouping without a database row. The raw and converted fields
                    // receive the same values, so the result looks exactly like one read from the
                    // database.
                    return new GroupBy()
                    {
                        dbName = name,
                        dbCount = count,
                        Name = name,
                        Count = count,
                        Grouping = grouping
                    };
                }
            }

            /// <summary>
            /// for serearching with table(objects)
            /// </summary>
            public class Object : SearchResult
            {
                public override string SharedName => Name;
                public override string SharedID => ID;
                public override string SharedVersion => Version;
                public override string SharedModel { get => Model; set => Model = value; }
                public override string SharedConflictID => ConflictID;
                public override string SharedDirectoryID => DirectoryID;
                public override System.DateTime SharedModifiedAt => ModifiedAt;
                public override System.DateTime SharedCreatedAt => CreatedAt;
                public override string SharedModifiedID => ModifiedID;
                public override string SharedOwnedID => OwnedID;
                /// <summary>
                /// Auth is a bit set: 1 allows showing, 2 allows editing, 4 allows reading. For
                /// example, Auth 5 gives showable and readable but not editable. The share-storage
                /// and Ccm2 factories set -1, which has every bit set, so all three report true.
                /// </summary>
                public override bool SharedShowable => 1 == (Auth & 1);
                public override bool SharedReadable => 4 == (Auth & 4);
                public override bool SharedEditable => 2 == (Auth & 2);

                /// <summary>
                /// Model may hold several comma-separated models. For example, "a,b" yields two
                /// entries, and a null Model goes through ToStringOrEmpty before it is split.
                /// </summary>
                public string[] Models() => Model.ToStringOrEmpty().Split(',');

                /// <summary>
                /// The db-prefixed properties mirror the objects table columns unchanged. Times
                /// stay as doubles here and become DateTime values in the converted properties
                /// below.
                /// </summary>
                public string dbID { get; protected set; }
                public string dbModel { get; protected set; }
                public string dbName { get; protected set; }
                public string dbDirectory { get; protected set; }
                public int dbType { get; protected set; }
                public string dbBreath { get; protected set; }
                public string dbTag { get; protected set; }
                public string dbConflictID { get; protected set; }
                public double dbModifiedAt { get; protected set; }
                public string dbModifiedSig { get; protected set; }
                public string dbModifiedID { get; protected set; }
                public double dbCreatedAt { get; protected set; }
                public string dbOwnedSig { get; protected set; }
                public string dbOwnedID { get; protected set; }
                public int dbAuth { get; protected set; }

                /// <summary>
                /// Converted values. ID and Version are split out of the single id column, and the
                /// timestamps are local-time DateTimes.
                /// </summary>
                public string ID { get; protected set; }
                public string Version { get; protected set; }
                public string Model { get; protected set; }
                public string Name { get; protected set; }
                public string DirectoryID { get; protected set; }
                public Parts.Header.SubTypes Type { get; protected set; }
                public string Breath { get; protected set; }
                public string Tag { get; protected set; }
                public string ConflictID { get; protected set; }
               
                public System.DateTime CreatedAt { get; protected set; }
                public System.DateTime ModifiedAt { get; protected set; }
               
                /// <summary>
                /// Signatures, IDs and Auth are not converted, so these simply forward the raw
                /// column values.
                /// </summary>
                public string ModifiedSig => dbModifiedSig;
                public string ModifiedID => dbModifiedID;

                public string OwnedSig => dbOwnedSig;
                public string OwnedID => dbOwnedID;

                public int Auth => dbAuth;

                /// <summary>
                /// Stays null except for project objects, where CreateFromDb creates an empty list.
                /// </summary>
                public List<ProjectNode> SharedProjectNodes { get; protected set; }
                /// <summary>
                /// Created lazily by AddMeta, so it is null until the first metadata pair is added.
                /// </summary>
                public List<Pair<string, string>> SharedMetas { get; protected set; }
                public List<Pair<string, string>> SharedAdditions { get; protected set; }

                public DirectoryHelper DirectoryHelper { get; set; }

                /// <summary>
                /// Create Value from SQLite row
                /// </summary>
                /// <param name="row"></param>
                /// <returns></returns>
                public static Object CreateFromDb(SQLiteDataReader row)
                {
                    // The id, modified_at, created_at and auth columns are read with typed getters
                    // and must be non-NULL. The other text columns are read through
                    // ToStringOrNull. The type column also passes through ToStringOrNull and then
                    // OrDefault, with -1 given as the fallback.
                    if (row != null)
                    {
                        var obj = new Object
                        {
                            dbID = row.GetString(row.GetOrdinal("id")),
                            dbModel = row["model"].ToStringOrNull(),
                            dbDirectory = row["directory"].ToStringOrNull(),
                            dbName = row["name"].ToStringOrNull(),
                            dbType = row["type"].ToStringOrNull().OrDefault(-1),
                            dbConflictID = row["conflict_id"].ToStringOrNull(),

                            dbBreath = row["breath"].ToStringOrNull(),
                            dbTag = row["tag"].ToStringOrNull(),
                            dbModifiedAt = row.GetDouble(row.GetOrdinal("modified_at")),
                            dbModifiedSig = row["modified_sig"].ToStringOrNull(),
                            dbModifiedID = row["modified_id"].ToStringOrNull(),
                            dbCreatedAt = row.GetDouble(row.GetOrdinal("created_at")),
                            dbOwnedSig = row["owned_sig"].ToStringOrNull(),
                            dbOwnedID = row["owned_id"].ToStringOrNull(),
                            dbAuth = row.GetInt32(row.GetOrdinal("auth")),
                        };

                        // The stored id encodes both ID and version, and ObjectKey separates them.
                        // Both lines parse the same dbID, so they always agree.
                        obj.ID = new ObjectKey(obj.dbID).ID;
                        obj.Version = new ObjectKey(obj.dbID).Version;
                        obj.Model = obj.dbModel;
                        obj.DirectoryID = obj.dbDirectory;
                        obj.Name = obj.dbName;
                        // The integer type is cast straight to the enum without a range check, so
                        // an unlisted number keeps its numeric value.
                        obj.Type = (Parts.Header.SubTypes)obj.dbType;
                        obj.Breath = obj.dbBreath;
                        obj.Tag = obj.dbTag;
                        obj.ConflictID = obj.dbConflictID;

                        // Timestamps are stored as doubles. SQLiteConvert.ToDateTime treats them
                        // as Julian day numbers in UTC, and ToLocalTime then shifts them to the
                        // machine's zone for display.
                        obj.CreatedAt = System.Data.SQLite.SQLiteConvert.ToDateTime(obj.dbCreatedAt, System.DateTimeKind.Utc).ToLocalTime();
                        obj.ModifiedAt = System.Data.SQLite.SQLiteConvert.ToDateTime(obj.dbModifiedAt, System.DateTimeKind.Utc).ToLocalTime();

                        // Projects get an empty node list so their child nodes can be appended to
                        // it; other types leave the list null.
                        if (obj.dbType == (int)Parts.Header.SubTypes.projects)
                        {
                            obj.SharedProjectNodes = new List<ProjectNode>();
                        }

                        return obj;
                    }
                    return null;
                }

                /// <summary>
                /// Create Value from Web
                /// </summary>
                /// <param name="obj"></param>
                /// <returns></returns>
                public static Object CreateFromWeb(Renrano.Data.Web.AbstractHeader obj)
                {
                    if (obj == null)
                        return null;

                    // ID, version, subtype and name come from the header parsed out of the web
                    // object, so this works for any AbstractHeader. Time, breath, directory and
                    // model come only from PartsBase objects.
                    var header = Parts.Header.Create(obj);
                    var ret = new Object
                    {
                        ID = header.ID,
                        Version = header.Version,
                        Type = header.SubType,
                        Name = header.Name,
                    };

                    if (obj is Renrano.Data.Web.PartsBase parts)
                    {
                        if (parts.ModifiedAt != null)
                        {
                            // The web data supplies only a modification time, so CreatedAt reuses
                            // it. A header that is not a PartsBase, or one without ModifiedAt,
                            // keeps both dates at DateTime default.
                            ret.ModifiedAt = parts.ModifiedAt.Value;
                            ret.CreatedAt = parts.ModifiedAt.Value;
                        }

                        ret.Breath = parts.Breath;

                        if (parts.Directory != null)
                            ret.DirectoryID = parts.Directory.ID;

                        // Model and dbModel are both set here, unlike the other web factories, so
                        // code that reads the raw column sees the same value as the converted one.
                        ret.Model = parts.CurrentModel();
                        ret.dbModel = parts.CurrentModel();
                    }

                    return ret;
                }

                /// <summary>
                /// Move to target directory
                /// </summary>
                /// <param name="directoryId"></param>
                public void MoveDirectory(string directoryId)
                {
                    // Changes only the in-memory DirectoryID; dbDirectory keeps the value read
                    // from the database.
                    DirectoryID = directoryId;
                }

                /// <summary>
                /// Check Model is knowned or not
                /// </summary>
                /// <returns></returns>
                public bool IsKnownModel()
                {
                    // Defers to PartsBase, so what counts as known is decided by the model rules
                    // there.
                    return Renrano.Data.Web.PartsBase.IsKnownModel(Model);
                }

                /// <summary>
                /// Creates the metadata list on first use. Pairs are appended in call order, and a
                /// repeated key adds another entry instead of replacing the earlier one.
                /// </summary>
                internal void AddMeta(string key, string value)
                {
                    SharedMetas = SharedMetas ?? new List<Pair<string, string>>();
                    SharedMetas.Add(new Pair<string, string>(key, value));
                }

                public static Object CreateFromShareStorage(ShareStorage.Object obj)
                {
                    // A null argument matches no type pattern and returns null through default;
                    // every non-null object takes the single case.
                    switch (obj)
                    {
                        default: return null;
                        case ShareStorage.Object o:
                            var ret = new Object();
                            // The share spatial and the object's type and ID go through
                            // Header_objs, so ID and Version take the same form as for other
                            // sources.
                            var header = new Parts.Header_objs(Parts.Header.Spatials.share, (Parts.Header.SubTypes)o.Type, o.ID, null);

                            ret.ID = header.ID;
                            ret.Version = header.Version;
                            ret.Type = header.SubType;
                            ret.Name = obj.Name;
                            ret.Model = obj.Mode;
                            ret.CreatedAt = obj.ModifiedAt;
                            ret.ModifiedAt = obj.ModifiedAt;
                            // Type is assigned a second time, again from the cast of obj.Type, so
                            // the header's subtype is replaced by the raw stored value.
                            ret.Type = (Parts.Header.SubTypes)obj.Type;
                            ret.Breath = "1";
                            // Setting -1 turns on every Auth bit, so share objects report
                            // showable, readable and editable.
                            ret.dbAuth = -1;

                            // Attributes become metadata first, then additions, so SharedMetas
                            // lists attributes before additions.
                            foreach (var attr in obj.Attributes.Tap())
                            {
                                ret.AddMeta(attr.Key, attr.Value);
                            }

                            if (obj.Additions != null)
                            {
                                ret.SharedAdditions = ret.SharedAdditions ?? new List<Pair<string, string>>();
                                // Each addition is recorded twice: once in SharedAdditions and
                                // once as metadata alongside the attributes.
                                foreach (var attr in obj.Additions.Attributes)
                                {
                                    ret.SharedAdditions.Add(Pair.New(attr.Key, attr.Value));
                                    ret.AddMeta(attr.Key, attr.Value);
                                }
                            }
                            return ret;
                    }
                }

                /// <summary>
                /// Create Value from Ccm2
                /// </summary>
                /// <param name="obj"></param>
                /// <returns></returns>
                public static CcmObject CreateFromCcm2Storage(Renrano.Soap.CCM.Ccm2ObjectLatest obj, System.Collections.Generic.IList<string> need_metas = null)
                {
                    // The CcmObject constructor copies the revision fields. The header is then
                    // built from the QID with the libraries subtype as a starting value, and the
                    // switch below overwrites Type for each concrete kind.
                    var ret = new CcmObject(obj);
                    var header = new Parts.Header_objs(Parts.Header.Spatials.unknown, Parts.Header.SubTypes.libraries, obj.QID, null);

                    ret.ID = header.ID;
                    ret.Version = header.Version;
                    ret.Type = header.SubType;
                    // A missing creation or update time leaves DateTime default instead of null.
                    ret.CreatedAt = obj.CreatedAt ?? default;
                    ret.ModifiedAt = obj.UpdatedAt ?? default;
                    // As with share storage, -1 sets every permission bit.
                    ret.dbAuth = -1;

                    switch (obj)
                    {
                        // An unrecognized Ccm2 object triggers the debug break and is still
                        // returned, with header fields and dates filled but no Name or Model.
                        default: Renrano.Utility.Debug.Setting.Break(); break;
                        case Renrano.Soap.CCM.Ccm2PartLatest obj2:
                            ret.Name = obj2.Name;
                            ret.Type = Parts.Header.SubTypes.libraries;
                            // Takes the last of the library's known models; this is null if the
                            // list is empty.
                            ret.Model = Renrano.Data.Web.Library.Models.KnownModels().LastOrDefault();

                            // Only parts read the requested metadata keys. Each key is stored with
                            // whatever AtAttribute returns, so a key listed twice adds two
                            // entries, and symbols and footprints ignore need_metas.
                            if (need_metas != null)
                            {
                                foreach (var key in need_metas)
                                {
                                    ret.AddMeta(key, obj2.AtAttribute(key));
                                }
                            }

                            break;
                        case Renrano.Soap.CCM.Ccm2SymbolLatest obj2:
                            ret.Name = obj2.Name;
                            ret.Type = Parts.Header.SubTypes.symbols;
                            ret.Model = Renrano.Data.Web.Symbol.Models.KnownModels().LastOrDefault();
                            break;

                        case Renrano.Soap.CCM.Ccm2FootprintLatest obj2:
                            ret.Name = obj2.Name;
                            ret.Type = Parts.Header.SubTypes.foot_prints;
                            ret.Model = Renrano.Data.Web.FootPrint.Models.KnownModels().LastOrDefault();
                            break;
                    }

                    return ret;
                }
            }

            /// <summary>
            /// for serearching with directory(directorys)
            /// </summary>
            public class Directory : SearchResult
            {
                /// <summary>
                /// Directories have no version: Version is always null, so the shared version is
                /// null too.
                /// </summary>
                public override string SharedName => Name;
                public override string SharedID => ID;
                public override string SharedVersion => Version;
                public string dbID { get; protected set; }
                public string dbParent { get; protected set; }
                public string dbName { get; protected set; }
                public string dbAuth { get; protected set; }

                public string ID { get; protected set; }
                public string Version => null;
                public string Parent { get; protected set; }
                public string Name { get; protected set; }


                public static Directory CreateFromDb(SQLiteDataReader row)
                {
                    if (row != null)
                    {
                        // The id column is cast directly to string and must be non-NULL text.
                        // parent and name may be NULL.
                        var obj = new Directory
                        {
                            dbID = (string)row["id"],
                            dbParent = row["parent"].ToStringOrNull(),
                            dbName = row["name"].ToStringOrNull(),
                        };
                        obj.ID = obj.dbID;
                        obj.Parent = obj.dbParent;
                        obj.Name = obj.dbName;
                        return obj;
                    }
                    return null;
                }

                public static Directory CreateFromWeb(Renrano.Data.Web.Directory dir)
                {
                    if (dir == null)
                        return null;

                    // Web directories fill only the converted fields; the db-prefixed ones stay
                    // null.
                    return new Directory()
                    {
                        ID = dir.ID,
                        Parent = dir.ParentID,
                        Name = dir.Name,
                    };
                }

            }

            /// <summary>
            /// for serearching with table(attributes)
            /// </summary>
            public class Attribute : SearchResult
            {
                /// <summary>
                /// Raw name and timestamps as read from the attributes table. Times are stored as
                /// doubles and converted the same way as in Object.
                /// </summary>
                public string dbName { get; protected set; }
                public double dbModifiedAt { get; protected set; }
                public double dbCreatedAt { get; protected set; }

                public string Name { get; protected set; }
                public System.DateTime CreatedAt { get; protected set; }
                public System.DateTime ModifiedAt { get; protected set; }

                /// <summary>
                /// Create Attribute from SQLite row
                /// </summary>
                /// <param name="row"></param>
                /// <returns></returns>
                public static Attribute CreateFromDb(SQLiteDataReader row)
                {
                    if (row != null)
                    {
                        // created_at and modified_at are unboxed straight to double, so both must
                        // be non-NULL values already typed as double, or the cast fails.
                        var meta = new Attribute()
                        {
                            dbName = (string)row["name"],
                            dbCreatedAt = (double)row["created_at"],
                            dbModifiedAt = (double)row["modified_at"]
                        };
                        meta.Name = meta.dbName;

                        // Same Julian-day-in-UTC to local conversion as for objects, so both kinds
                        // of result compare on one time basis.
                        meta.CreatedAt = System.Data.SQLite.SQLiteConvert.ToDateTime(meta.dbCreatedAt, System.DateTimeKind.Utc).ToLocalTime();
                        meta.ModifiedAt = System.Data.SQLite.SQLiteConvert.ToDateTime(meta.dbModifiedAt, System.DateTimeKind.Utc).ToLocalTime();
                        return meta;
                    }
                    return null;
                }

                public static Attribute CreateFromWeb(Renrano.Data.Web.Attribute attr)
                {
                    if (attr == null)
                        return null;

                    // The web attribute carries only a name, so both dates remain DateTime
                    // default.
                    return new Attribute() { Name = attr.Name };
                }
            }

            /// <summary>
            /// for serearching with table(table)
            /// </summary>
            public class Meta : SearchResult
            {
                /// <summary>
                /// Raw parent, name and value columns. parent is the owning object's key, in the
                /// same combined form as the objects id column.
                /// </summary>
                public string dbParent { get; protected set; }
                public string dbName { get; protected set; }
                public string dbValue { get; protected set; }

                public string ID { get; protected set; }
                public string Version { get; protected set; }
                public string Name { get; protected set; }
                public string Value { get; protected set; }

                /// <summary>
                /// Create Meta from SQLite row
                /// </summary>
                /// <param name="row"></param>
                /// <returns></returns>
                public static Meta CreateFromDb(SQLiteDataReader row)
                {
                    if (row != null)
                    {
                        var meta = new Meta()
                        {
                            dbParent = (string)row["parent"],
                            dbName = row["name"].ToStringOrNull(),
                            dbValue = row["value"].ToStringOrNull(),
                        };
                        // The parent key is split the same way Object splits its id, so a meta's
                        // ID and Version can be matched against an Object's.
                        var key = new ObjectKey(meta.dbParent);
                        meta.ID = key.ID;
                        meta.Version = key.Version;

                        meta.Name = meta.dbName;
                        meta.Value = meta.dbValue;
                        return meta;
                    }
                    return null;
                }
            }

          

            /// <summary>
            /// for serearching with table(objects)
            /// </summary>
            public partial class ProjectNode : SearchResult
            {
                private string spareTextOne;
                private string spareTextTwo;
                private string spareTextThree;
                private string spareTextFour;
                private System.DateTime spareTimeOne;
                private System.DateTime spareTimeTwo;

                /// <summary>
                /// Project nodes expose name, ID, model and modification time through the shared
                /// view, and always report a null version.
                /// </summary>
                public override string SharedName => Name;
                public override string SharedID => ID;
                public override string SharedVersion => null;
                public override string SharedModel => Model;
                public override System.DateTime SharedModifiedAt => ModifiedAt;


                /// <summary>
                /// As in Object, the db-prefixed members keep raw column values, with timestamps as
                /// doubles.
                /// </summary>
                public string dbParent { get; protected set; }
                public string dbID { get; protected set; }
                public string dbName { get; protected set; }
                public string dbModel { get; protected set; }
                public string dbBreath { get; protected set; }
                public double dbModifiedAt { get; protected set; }
                public string dbModifiedSig { get; protected set; }
                public double dbCreatedAt { get; protected set; }


                /// <summary>
                /// The owning object's ID and version, held apart from the node's own ID.
                /// </summary>
                public string ParentID { get; protected set; }
                public string ParentVersion { get; protected set; }
            }
        }
    }
}
