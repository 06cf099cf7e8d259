/*
 * Defines the abstract header that identifies one piece of parts data: its area (Spatial), kind,
 * subtype, id, version, name, path and cache keys, all set only by derived headers through
 * protected setters. Static Create overloads pick the concrete header: from a web request object
 * by its runtime type, from a path string by parsing it with Header_2018a, or as a default local
 * list header for a subtype. The Path2 helpers parse a path and return one field, with a fixed
 * fallback when parsing fails, and the subtype enums double as path segments through their member
 * names.
 */
using Debug = Renrano.Utility.Debug;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility;
using System;
using static Renrano.Utility.Extension.String_;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// Partsのヘッダ。Pathをもっている。適切なWebサーバーURL形式のパスの表現は返せる(部分的に)
        /// </summary>
        public abstract partial class Header
        {
            #region Field

            /// <summary>
            /// Backing fields for the properties below; nothing here checks them, so any
            /// combination can be set by a derived header.
            /// </summary>
            private Parts.Header.Spatials spatialValue;
            private Parts.Header.Types typeValue;
            private Parts.Header.SubTypes subTypeValue;
            private string idValue;
            private string versionValue;
            private string breathValue;
            private string nameValue;
            private string pathValue;
            private string ioShadowValue;
            private string cacheHeaderKeyValue;
            private string cacheBodyKeyValue;

            #endregion

            #region Property

            /// <summary>
            /// 空間(両方のDBがある場所)
            /// </summary>
            public Spatials Spatial
            {
                get { return spatialValue; }
                // Setters are protected throughout, so only this class and derived headers can
                // change a header's fields; other code reads only.
                protected set { this.spatialValue = value; }
            }
            /// <summary>
            /// 種類(主にProjectとAssetの区別)
            /// </summary>
            public Types Type
            {
                get { return typeValue; }
                protected set { this.typeValue = value; }
            }
            /// <summary>
            /// 部品サブ種類
            /// </summary>
            public Parts.Header.SubTypes SubType
            {
                get { return subTypeValue; }
                protected set { this.subTypeValue = value; }
            }
            /// <summary>
            /// 部品id
            /// </summary>
            public string ID
            {
                get { return idValue; }
                protected set { this.idValue = value; }
            }
            /// <summary>
            /// 部品version
            /// </summary>
            public string Version
            {
                get { return versionValue; }
                protected set { this.versionValue = value; }
            }
            public string Breath
            {
                get { return breathValue; }
                protected set { this.breathValue = value; }
            }
            /// <summary>
            /// 部品ネーム
            /// </summary>
            public string Name
            {
                get { return nameValue; }
                protected set { this.nameValue = value; }
            }
            /// <summary>
            /// パス文字列
            /// </summary>
            public string Path
            {
                get { return pathValue; }
                protected set { this.pathValue = value; }
            }
            /// <summary>
            /// IOshdadowのid
            /// </summary>
            public string IOShadow
            {
                get { return ioShadowValue; }
                protected set { this.ioShadowValue = value; }
            }

            /// <summary>
            /// ファイルキャッシュで使うキー(ヘッダ)
            /// </summary>
            public string CacheHeaderKey
            {
                get { return cacheHeaderKeyValue; }
                protected set { this.cacheHeaderKeyValue = value; }
            }

            /// <summary>
            /// ファイルキャッシュで使うキー(ボディ)
            /// </summary>
            public string CacheBodyKey
            {
                get { return cacheBodyKeyValue; }
                protected set { this.cacheBodyKeyValue = value; }
            }
            #endregion

            #region メソッド

            #region Clone
            /// <summary>
            /// Each concrete header returns its own copy, typed as the base header.
            /// </summary>
            public abstract Parts.Header Clone();
            #endregion

            #region Create
            /// <summary>
            /// Uses header.Path when it has one; otherwise the header is built from the concrete
            /// request type, always in the unknown area. The checks run in order and the first type
            /// that matches wins.
            /// </summary>
            public static Parts.Header Create(Renrano.Data.Web.RequestBase header)
            {
                // Only requests that are AbstractHeader carry a name; for any other request type
                // the new header's Name is null.
                Renrano.Data.Web.AbstractHeader ah;
                ah = header as Renrano.Data.Web.AbstractHeader;
                string name;
                if (ah != null)
                    name = ah.Name;
                else
                    name = null;


                // A non-empty Path wins over the request's type: the type checks are skipped and
                // the path is parsed instead. header must not be null, since Path is read without
                // a check.
                if (IsEmpty(header.Path))
                {
                    // ProjectNode is tested before ProjectBone, so a request that is both is built
                    // as a node header.
                    Renrano.Data.Web.ProjectNode a = header as Renrano.Data.Web.ProjectNode;
                    if (a != null)
                    {
                        // A project node header is built from the parent project's id and version,
                        // and the node id becomes the sub id.
                        return new Parts.Header_projects(Spatials.unknown, a.ProjectID, a.ProjectVersion)
                        {
                            Name = name
                        }.CreateNodes(a.ID);
                    }
                    ProjectBone b = header as ProjectBone;
                    if (b != null)
                    {
                        // A bone maps to the project itself: its own ID and Version, with no node.
                        return new Parts.Header_projects(Spatials.unknown, b.ID, b.Version)
                        {
                            Name = name
                        };
                    }
                    Renrano.Data.Web.Environment c = header as Renrano.Data.Web.Environment;
                    if (c != null)
                    {
                        // Environments take the request's ProxyType and ID, with null as the last
                        // argument.
                        return new Parts.Header_environments(Spatials.unknown, c.ProxyType, c.ID, null)
                        {
                            Name = name
                        };
                    }
                    Renrano.Data.Web.PartsBase d = header as Renrano.Data.Web.PartsBase;
                    if (d != null)
                    {
                        // The subtype is read through IPartsHeaderSubTypeable; the explicit cast
                        // throws InvalidCastException for a PartsBase that does not implement it.
                        return new Parts.Header_objs(Spatials.unknown, ((IPartsHeaderSubTypeable)d).SubType, d.ID, d.Version)
                        {
                            Name = name
                        };
                    }
                    Renrano.Data.Web.Directory e = header as Renrano.Data.Web.Directory;
                    if (e != null)
                    {
                        // Directories and attributes take only the request ID, with null as the
                        // last argument.
                        return new Parts.Header_directories(Spatials.unknown, e.ID, null)
                        {
                            Name = name
                        };
                    }
                    Renrano.Data.Web.Attribute f = header as Renrano.Data.Web.Attribute;
                    if (f != null)
                    {
                        return new Parts.Header_attributes(Spatials.unknown, f.ID, null)
                        {
                            Name = name
                        };
                    }
                    Renrano.Data.Web.Cache g = header as Renrano.Data.Web.Cache;
                    if (g != null)
                    {
                        // A Cache request is built as a settings header.
                        return new Parts.Header_settings(Spatials.unknown, g.ID, null)
                        {
                            Name = name
                        };
                    }
                    // No known request type matched; execution goes on and falls through to
                    // parsing the empty path, which returns null.
                    Debug.Setting.Break();
                }

                // The name taken at the start is set on the parsed header; a null parse result
                // stays null.
                return Create(header.Path, name);
            }

            public static Parts.Header Create(string path, string name)
            {
                // Only the 2018a partscloud form is parsed here, so addresses with the older hosts
                // give null.
                Parts.Header r = Parts.Header_2018a.Parse(path);
                // Name is assigned after parsing, so the parser never sees it and a path alone
                // yields a header with a null name.
                if (r != null)
                    r.Name = name;
                return r;
            }

            /// <summary>
            /// Default list headers in the local area. none maps to libraries and deviceblocks maps
            /// to symbols; subtypes not listed give null.
            /// </summary>
            public static Parts.Header Create(SubTypes subtype)
            {
                // Every header built here is in the local area and, where the constructor takes
                // them, has null id and version.
                switch (subtype)
                {
                    case SubTypes.envs:
                        // The environments header takes null for both remaining arguments.
                        return new Parts.Header_environments(Spatials.local, null, null);
                    case SubTypes.foot_prints:
                        return new Parts.Header_objs(Spatials.local, SubTypes.foot_prints, null, null);
                    case SubTypes.frames:
                        return new Parts.Header_objs(Spatials.local, SubTypes.frames, null, null);
                    case SubTypes.ipc_foot_prints:
                        return new Parts.Header_objs(Spatials.local, SubTypes.ipc_foot_prints, null, null);
                    case SubTypes.none:
                    case SubTypes.libraries:
                        return new Parts.Header_objs(Spatials.local, SubTypes.libraries, null, null);
                    case SubTypes.pins:
                        return new Parts.Header_objs(Spatials.local, SubTypes.pins, null, null);
                    case SubTypes.port_pins:
                        return new Parts.Header_objs(Spatials.local, SubTypes.port_pins, null, null);
                    case SubTypes.power_pins:
                        return new Parts.Header_objs(Spatials.local, SubTypes.power_pins, null, null);
                    case SubTypes.solids:
                        return new Parts.Header_objs(Spatials.local, SubTypes.solids, null, null);
                    case SubTypes.symbols:
                        return new Parts.Header_objs(Spatials.local, SubTypes.symbols, null, null);
                    case SubTypes.deviceblocks:
                        return new Parts.Header_objs(Spatials.local, SubTypes.symbols, null, null);
                    case SubTypes.projects:
                        // Projects use a constructor taking only the area.
                        return new Parts.Header_projects(Spatials.local);
                    default:
                        // Subtypes with no case, invalid_subtype among them, give null, so callers
                        // must check.
                        return null;
                }
            }

            #endregion

            #region Parse

            /// <summary>
            /// Names that are not SubTypes members give invalid_subtype after a debug break instead
            /// of an exception; the match is case-sensitive.
            /// </summary>
            protected static Parts.Header.SubTypes UriNameToSubType(string uriSegment)
            {
                // Parsing goes through the non-generic Enum.Parse with the enum's Type and casts
                // the boxed result back.
                System.Type t = typeof(Parts.Header.SubTypes);
                try
                {
                    // Enum.Parse also accepts a numeric string, so a segment such as "7" parses to
                    // that value even when no member has it, without the break. A null segment
                    // throws ArgumentNullException, which derives from ArgumentException, so it
                    // too gives invalid_subtype.
                    return (SubTypes)Enum.Parse(t, uriSegment);
                }
                catch (System.ArgumentException)
                {
                }

                Debug.Setting.Break();
                return Parts.Header.SubTypes.invalid_subtype;
            }

            /// <summary>
            /// The enum member name is used as the URI segment, so renaming a member changes the
            /// addresses.
            /// </summary>
            protected static string SubTypeToUriName(Parts.Header.SubTypes subType)
            {
                return subType.ToString();
            }

            protected static Parts.Header.SubSubTypes UriNameToSubSubType(string uriSegment)
            {
                System.Type t = typeof(Parts.Header.SubSubTypes);
                try
                {
                    // Same rules as the subtype parse: numeric strings pass, and null, empty or
                    // unknown names give invalid_subsbutype after the break.
                    return (SubSubTypes)Enum.Parse(t, uriSegment);
                }
                catch (System.ArgumentException)
                {
                }

                Debug.Setting.Break();
                return Parts.Header.SubSubTypes.invalid_subsbutype;
            }

            protected static string SubSubTypeToUriName(Parts.Header.SubSubTypes subType)
            {
                // As with subtypes, the member name is the segment, so this round-trips with
                // UriNameToSubSubType for every named member.
                return subType.ToString();
            }
            #endregion

            #region Path2~
            /// <summary>
            /// パスに埋め込まれているSpatial値を返す
            /// </summary>
            /// <param name="path"></param>
            /// <returns></returns>
            public static Spatials Path2Spaitial(string path)
            {
                // Each Path2 helper parses the whole path again through Create(path, null); when
                // several fields are needed, one Create call and reading the header's properties
                // avoids repeated parses.
                Parts.Header h = Parts.Header.Create(path, null);
                // An unparsable path gives unknown, a value a parsed header may also hold, so the
                // result alone can't tell a failed parse apart.
                if (h != null)
                    return h.Spatial;
                else
                    return Spatials.unknown;
            }

            /// <summary>
            /// パスに埋め込まれているSubType値を返す
            /// </summary>
            /// <param name="path"></param>
            /// <returns></returns>
            public static SubTypes Path2SubType(string path)
            {
                // A path that does not parse gives invalid_subtype.
                Parts.Header h = Parts.Header.Create(path, null);
                if (h != null)
                    return h.SubType;
                else
                    return SubTypes.invalid_subtype;
            }

            /// <summary>
            /// パスに埋め込まれているType値を返す
            /// </summary>
            /// <param name="path"></param>
            /// <returns></returns>
            public static Types Path2Type(string path)
            {
                // A path that does not parse gives invalid_type.
                Parts.Header h = Parts.Header.Create(path, null);
                if (h != null)
                    return h.Type;
                else
                    return Types.invalid_type;
            }

            /// <summary>
            /// パスに埋め込まれているID値を返す
            /// </summary>
            /// <param name="path"></param>
            /// <returns></returns>
            public static string Path2ID(string path)
            {
                // null here means either a failed parse or a parsed header with no id.
                Parts.Header h = Parts.Header.Create(path, null);
                if (h != null)
                    return h.ID;
                else
                    return null;
            }

            /// <summary>
            /// パスに埋め込まれているVersion値を返す
            /// </summary>
            /// <param name="path"></param>
            /// <returns></returns>
            public static string Path2Version(string path)
            {
                // Same null ambiguity as Path2ID; Path2IOShadow below behaves the same way.
                Parts.Header h = Parts.Header.Create(path, null);
                if (h != null)
                    return h.Version;
                else
                    return null;
            }

            /// <summary>
            /// パスに埋め込まれているIOShadow値を返す
            /// </summary>
            /// <param name="path"></param>
            /// <returns></returns>
            public static string Path2IOShadow(string path)
            {
                Parts.Header h = Parts.Header.Create(path, null);
                if (h != null)
                    return h.IOShadow;
                else
                    return null;
            }
            #endregion

            #region CreateCacheName
            /// <summary>
            /// Each concrete header supplies how its cache names are formed.
            /// </summary>
            protected abstract string createCacheName();
            #endregion

            #region ヘッダ
            /// <summary>
            /// Base headers have no placeholder for a part that is not found; concrete headers may
            /// override this to return one.
            /// </summary>
            public virtual Renrano.Data.Web.Entity CreateNotFoundObject() => null;
            #endregion

            #region Update

            /// <summary>
            /// 現在の属性値でパスを更新する
            /// </summary>
            protected abstract void Update();

            /// <summary>
            /// 空間を表す文字列から、各DBの表示名を取得する
            /// </summary>
            /// <param name="spatials"></param>
            /// <returns>不明な場合は、もとの名前</returns>
            public static string SpatialToViewName(Spatials spatials)
            {
                // Maps each area to a fixed display label; local, master and qproj get labels that
                // differ from the member names, while ucr and ccm are upper-cased.
                switch (spatials)
                {
                    case Spatials.local:
                        return "local-db";
                    case Spatials.master:
                        return "master-db";
                    case Spatials.qproj:
                        return "Library Cache";
                    case Spatials.ucr:
                        return "UCR";
                    case Spatials.ccm:
                        return "CCM";
                    default:
                        return spatials.ToString();
                }
            }
            #endregion

            #endregion

        }
    }
}
