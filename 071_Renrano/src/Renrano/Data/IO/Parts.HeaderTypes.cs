/*
 * Describes where a parts header's data lives (its spatial), what kind of record it names (type
 * and subtype), and how the objects, directories and projects headers turn an ID and version into
 * a request path and cache keys. The Header base holds the classification enums, the conversions
 * between subtypes, edit types and display names, and the clone helpers that copy a header while
 * swapping or dropping its ID or version. Each Touch method assigns state and then calls Update,
 * so the derived header rebuilds its request path from Spatial, ID and Version. For the same
 * reason the derived constructors set every field first and call Update last. The not-found
 * factories use AtID to get a complete header, then stamp a placeholder entity with that header's
 * ID, path and version.
 */
using Debug = Renrano.Utility.Debug;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.IO
{
    public partial class Parts
    {

        public abstract partial class Header
        {

            #region 定数
            /// <summary>
            /// Storage locations a header can point at. The members up to ccm take 0 to 9 and
            /// MAX_NUM takes 10; the later names continue from 11. RealSymbol and Footprint are
            /// aliases with ccm's value 9, so parsing either name gives ccm, and ToString of that
            /// value may print any of the three names.
            /// </summary>
            public enum Spatials
            {
                unknown,
                parts,
                share,
                convert,
                local,
                setting,
                master,
                qproj,
                ucr,
                ccm,
                MAX_NUM,
                // Names the PCB commands (062) use.
                Library,
                Room,
                DUMMY,
                Shadow,
                // Names the main frame commands (061) use.
                Web,
                AllObjectsCollection,
                // Names the symbol and footprint documents (090) compare a component-server part's path with: the CCM storage.
                RealSymbol = ccm,
                Footprint = ccm,
                // Names the dialog data model of 089 uses (another generation's spatials; no header path parses to them).
                Invisible = AllObjectsCollection + 1,
                All,
                _2D,
                Component2,
                PCB,
                PLANE,
                BOTH,
                Board,
                COMBINED,
                Catalog,
                Centimeter,
                ChipOne,
                DrawingFrame,
                Id,
                None,
                Physical_PCB,
                QdbMfr,
                Reference,
                SpatialSchematic3D,
                TEMPORARY,
                ThreeDimensions,
                model,
                with_PCB,
                // Named by the board's 3D view (087 PcbSolidDataCore) for the header that gives its document a path of its own; no header path parses to it.
                Positive
            }

            /// <summary>
            /// Record kinds a header can name. The singular member is used when the header carries
            /// an ID and the plural one for the whole collection; the constructors below choose
            /// between obj and objs, or directory and directories, by whether the id is null. The
            /// members up to categories run from 0 to 24, and MAX_NUM is 25.
            /// </summary>
            public enum Types
            {
                invalid_type,
                obj,
                objs,

                directory,
                directories,

                attribute,
                attributes,

                substitution_group,
                substitution_groups,

                team_mynode,
                team,
                team_node,
                team_nodes,

                environment,
                environments,

                token,
                login,
                touch,

                favorite,
                favorites,

                setting,
                settings,

                library_attributes,

                category,
                categories,

                MAX_NUM,

                // Header kinds that the storage code still names (project and part lookups, file,
                // memory and temporary objects, asset and observer lists); no header path of the
                // kinds above parses to them. Kept after MAX_NUM so the kinds above keep their values.
                project,
                part,
                value,
                engine_viewer,
                assets,
                object_lists,
                observing,
                spatials,
                Memory,
                Temporary,
                File,
                FileSettings,
                // The storage lookups' name for a project's node: the node headers carry assets.
                projects = assets,
            }

            /// <summary>
            /// Object kinds inside a spatial. projects through deviceblocks (values 2 to 13) are
            /// the kinds that the conversions and not-found factories below handle; MAX_NUM is 14
            /// and the later names follow from 15.
            /// </summary>
            public enum SubTypes
            {
                invalid_subtype,
                none,

                projects,
                libraries,
                symbols,
                pins,
                port_pins,
                power_pins,
                frames,
                foot_prints,
                ipc_foot_prints,
                solids,
                envs,
                deviceblocks,

                MAX_NUM,
                // Names the PCB commands (062) use.
                COMP,
                CONT,
                PCB,
                UCON,
                // Names the main frame commands (061) use.
                DataSymbol,
                Board,
                Parts,
                // Named by the file preview of 096 (ReadFilePreviewImage), which skips folders.
                Folder,
                // Named by the design application's project manager (087), which skips archived objects; no header carries it.
                Archived,
                // Names the dialog data model of 089 uses (another generation's subtypes; no header carries them).
                Component,
                Module,
                Pattern,
                Pad,
                Schematic,
                UserLibrary,
                Carton,
                Object,
                Type,
                Composite,
                Editor,
                LAYOUT,
                Model3D,
                Part,
                SCHEMATIC_SHEETS,
                SUITE,
                SYMBOL_DIP,
                SYMBOL_DIP_SMD,
                SYMBOL_OBJECT,
                common,
                All,
                CircuitBlock,
                DesignBlock,
                Device,
                Domain,
                Drawing,
                Fixed_Pattern,
                Footprint3d,
                Gate,
                Manufacture,
                Namestamp,
                Objects,
                Padstack,
                PcbPart,
                Specification,
                Structure,
                Template,
                Thermal,
                Tombstone,
                block,
                cc,
                cr,
                net,
                rc,
                テキスト,
                ロゴ,
                自由図形,
                // Named by the under-review list of 089 (a kind of the objects under review); no header carries it.
                Traces,
                // Named by 089's upload dialog (its title per kind) and library entity picker; no header carries them.
                BreakOut,
                Socket,
                ComponentPackage,
                // Named by 089's open dialog (component-server objects) and save dialog (titles per part kind); no header carries them.
                ccm,
                ICs,
                Coils,
                Resistances,
                Diodes,
                Inductors,
                LEDs,
                Jumpers,
                Transistors,
                Terminators,
                // Named by 089's library report (DBReportControl, its count per kind); no header carries them.
                Via,
                Cutout,
                PowerPlane,
                Shape2D,
                // Named by 095's project tree (its library count and library cache picks); no header carries them.
                Package,
                PartsCategory,
                PartsSmartCategory,
                SamacPartsCategory,
                Vendor,
                // Named by 089's import dialog (a QDB object is not editable while the local search is the Qdb master); no header carries it.
                QDB,
                // Named by 089's library cache dialog (a footprint placed on its own) and assign-parts dialog and batch importer (the deleted
                // marker's kind, the import fallback kind, the CAM350 footprint search kind); no header carries them.
                StandaloneFootPrint,
                File,
                Document,
                FootPrintForCam350
            }

            /// <summary>
            /// Built once from Enum.GetValues, which lists the members in value order. Only
            /// invalid_subtype and none are filtered out, so MAX_NUM and every name after it are in
            /// the array as well.
            /// </summary>
            public static readonly SubTypes[] Subtypes_ALL = Enum.GetValues(typeof(SubTypes)).Cast<SubTypes>().Where(a => a != SubTypes.invalid_subtype).Where(a => a != SubTypes.none).ToArray();

            /// <summary>
            /// Same list as Subtypes_ALL with projects also removed.
            /// </summary>
            public static readonly SubTypes[] Subtypes_ALL_ignore_project = Enum.GetValues(typeof(SubTypes))
                                                                                .Cast<SubTypes>()
                                                                                .Where(a => a != SubTypes.invalid_subtype)
                                                                                .Where(a => a != SubTypes.none)
                                                                                .Where(a => a != SubTypes.projects)
                                                                                .ToArray();

            public enum SubSubTypes
            {
                invalid_subsbutype,
                none,

                nodes,
            }
            #endregion

            #region
            /// <summary>
            /// Shared instance, so sets and dictionaries keyed by path can compare entries by the
            /// ID that Path2ID extracts rather than by the whole string.
            /// </summary>
            public static Path2IDComparer Path2IDEqualityComparer = new Path2IDComparer();

            /// <summary>
            /// Two different path strings count as equal whenever Path2ID returns the same ID for
            /// both.
            /// </summary>
            public class Path2IDComparer : IEqualityComparer<String>
            {
                public bool Equals(String path1, String path2)
                {
                    // A null path is never equal to anything, not even another null. Two non-null
                    // paths whose IDs are both null do compare equal, because null == null holds
                    // for strings.
                    if (path1 == null || path2 == null)
                    {
                        return false;
                    }

                    return Path2ID(path1) == Path2ID(path2);
                }

                public int GetHashCode(String path)
                {
                    // Returning 0 for a null path or a path with no ID keeps the hash consistent
                    // with Equals: paths whose IDs are both null compare equal, so they must hash
                    // alike.
                    if (path == null)
                    {
                        return 0;
                    }

                    String id = Path2ID(path);
                    if (id == null)
                    {
                        return 0;
                    }

                    return id.GetHashCode();
                }
            }
            #endregion

            #region
            /// <summary>
            /// Turns a spatial's display name into its enum value. The fixed display names are
            /// checked first, and anything else goes to Enum.TryParse, which is case-sensitive
            /// here. So "share" gives share, while "Share", null or an unmatched name gives
            /// unknown. TryParse also accepts numeric text, so "4" gives local.
            /// </summary>
            public static Spatials ViewNameToSpatials(String value)
            {
                if (value == "local-db")
                {
                    return Spatials.local;
                }
                else if (value == "master-db")
                {
                    return Spatials.master;
                }
                else if (value == "Library Cache")
                {
                    return Spatials.qproj;
                }
                else if (value == "UCR")
                {
                    return Spatials.ucr;
                }
                else if (value == "CCM")
                {
                    return Spatials.ccm;
                }
                else
                {
                    // TryParse also accepts the alias names, so "RealSymbol" yields the ccm value;
                    // on failure it resets spatial to 0, which is unknown.
                    Spatials spatial = Spatials.unknown;
                    if (Enum.TryParse(value, out spatial))
                    {
                        return spatial;
                    }

                    return Spatials.unknown;
                }
            }

            /// <summary>
            /// Maps the ten object subtypes to their EditType. projects, envs, none and every name
            /// from MAX_NUM on fall to the default and return null, so callers must handle a null
            /// EditType.
            /// </summary>
            public static Renrano.Type.EditType SubType2EditType(SubTypes subtype)
            {
                switch (subtype)
                {
                    case SubTypes.libraries: return EditType.Library;
                    case SubTypes.symbols: return EditType.Symbol;
                    case SubTypes.pins: return EditType.Pin;
                    case SubTypes.port_pins: return EditType.PortPin;
                    case SubTypes.power_pins: return EditType.PowerPin;
                    case SubTypes.frames: return EditType.Frame;
                    case SubTypes.foot_prints: return EditType.FootPrint;
                    case SubTypes.ipc_foot_prints: return EditType.IPCFootPrint;
                    case SubTypes.solids: return EditType.Solid;
                    case SubTypes.deviceblocks: return EditType.DeviceBlock;

                    default: return null;
                }
            }

            /// <summary>
            /// Reverse of SubType2EditType, switching on the edit type's BitType. It is not a
            /// strict inverse: Text and SVG also map to solids, which turns back into Solid, and
            /// Project maps to projects although SubType2EditType gives null for projects. A null
            /// edit type returns invalid_subtype at once; an unmapped bit type calls
            /// Debug.Setting.Break before returning invalid_subtype.
            /// </summary>
            public static SubTypes EditType2SubType(Renrano.Type.EditType editType)
            {
                if (editType == null)
                {
                    return SubTypes.invalid_subtype;
                }

                Renrano.Type.EditType.BitType bitType = editType.ToBitType();

                switch (bitType)
                {
                    case Renrano.Type.EditType.BitType.Project: return SubTypes.projects;
                    case Renrano.Type.EditType.BitType.Frame: return SubTypes.frames;

                    case Renrano.Type.EditType.BitType.Pin: return SubTypes.pins;
                    case Renrano.Type.EditType.BitType.PortPin: return SubTypes.port_pins;
                    case Renrano.Type.EditType.BitType.PowerPin: return SubTypes.power_pins;

                    case Renrano.Type.EditType.BitType.Symbol: return SubTypes.symbols;
                    case Renrano.Type.EditType.BitType.DeviceBlock: return SubTypes.deviceblocks;

                    case Renrano.Type.EditType.BitType.Library: return SubTypes.libraries;

                    case Renrano.Type.EditType.BitType.FootPrint: return SubTypes.foot_prints;
                    case Renrano.Type.EditType.BitType.IPCFootPrint: return SubTypes.ipc_foot_prints;

                    case Renrano.Type.EditType.BitType.Solid: return SubTypes.solids;
                    case Renrano.Type.EditType.BitType.Text: return SubTypes.solids;
                    case Renrano.Type.EditType.BitType.SVG: return SubTypes.solids;

                    default:
                        Debug.Setting.Break();
                        return SubTypes.invalid_subtype;
                }
            }

            /// <summary>
            /// Localized display name for each real subtype, looked up through Renrano_.Message.
            /// ipc_foot_prints is shown with the Str_DataSymbol string, and envs or any other
            /// subtype returns null.
            /// </summary>
            public static String SubTypeToViewName(SubTypes subtype)
            {
                switch (subtype)
                {
                    case SubTypes.projects: return Renrano_.Message(LM.String.Str_Project);
                    case SubTypes.libraries: return Renrano_.Message(LM.String.Str_Library);
                    case SubTypes.symbols: return Renrano_.Message(LM.String.Str_Symbol);
                    case SubTypes.pins: return Renrano_.Message(LM.String.Str_Pin);
                    case SubTypes.port_pins: return Renrano_.Message(LM.String.Str_PortPin);
                    case SubTypes.power_pins: return Renrano_.Message(LM.String.Str_PowerPin);
                    case SubTypes.frames: return Renrano_.Message(LM.String.Str_Frame);
                    case SubTypes.foot_prints: return Renrano_.Message(LM.String.Str_FootPrint);
                    case SubTypes.ipc_foot_prints: return Renrano_.Message(LM.String.Str_DataSymbol);
                    case SubTypes.solids: return Renrano_.Message(LM.String.Str_Solid);
                    case SubTypes.deviceblocks: return Renrano_.Message(LM.String.Str_DeviceBlock);

                    default: return null;
                }
            }
            #endregion

            #region
            /// <summary>
            /// Copies the header with a new ID and version, keeping Spatial, Name and IOShadow. The
            /// concrete type picks the constructor, and the initializer sets Name before
            /// TouchIOShadow runs Update again with the copied shadow. Any header type not listed
            /// calls Debug.Setting.Break and returns null.
            /// </summary>
            public Header AtID(String id, String version)
            {
                // ヘッダーを複製し、idにあたるサブ直下とバージョンをつける
                if (this is Header_projects)
                {
                    Header_projects src = this as Header_projects;
                    // TouchIOShadow returns the base Header, hence the cast back. If the source
                    // carries a SubID such as n1, the result is CreateNodes(n1) on the new project
                    // header, which passes the shadow on to the node header.
                    Header_projects dest = (Header_projects)new Header_projects(Spatial, id, version) { Name = Name }.TouchIOShadow(IOShadow);
                    return String_.IsEmpty(src.SubID) ? (Header)dest : dest.CreateNodes(src.SubID);
                }
                else if (this is Header_directories)
                {
                    Header_directories dest = (Header_directories)new Header_directories(Spatial, id, version) { Name = Name }.TouchIOShadow(IOShadow);
                    return dest;
                }
                else if (this is Header_objs)
                {
                    Header_objs src = this as Header_objs;
                    Header_objs obj = (Header_objs)new Header_objs(Spatial, src.SubType, id, version) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_environments)
                {
                    Header_environments src = this as Header_environments;
                    Header_environments obj = (Header_environments)new Header_environments(Spatial, src.EnvType, id, version) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_settings)
                {
                    Header_settings src = this as Header_settings;
                    // Settings headers copy src.ID and src.Version, so the id and version
                    // arguments have no effect on them.
                    Header_settings obj = (Header_settings)new Header_settings(Spatial, src.ID, src.Version) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }

                Debug.Setting.Break();
                return null;
            }

            /// <summary>
            /// Builds the collection header for the same spatial. The ID and version are dropped,
            /// so the objects, directories and projects constructors set the plural Type and a path
            /// with no ID segment. A projects header with a SubID instead keeps its ID and Version
            /// and becomes a node header with an empty node ID. Its IOShadow is applied after
            /// CreateNodes, so the node header ends with this header's shadow.
            /// </summary>
            public Header CloneWithoutID()
            {
                // ヘッダーを複製し、idにあたるサブ直下とバージョンを消す
                if (this is Header_projects)
                {
                    Header_projects src = this as Header_projects;
                    return String_.IsEmpty(src.SubID) ?
                                new Header_projects(Spatial) { Name = this.Name }.TouchIOShadow(IOShadow) :
                                new Header_projects(Spatial, ID, Version) { Name = Name }.CreateNodes(String.Empty).TouchIOShadow(IOShadow);
                }
                else if (this is Header_directories)
                {
                    Header_directories obj = (Header_directories)new Header_directories(Spatial) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_objs)
                {
                    Header_objs src = this as Header_objs;
                    Header_objs obj = (Header_objs)new Header_objs(Spatial, src.SubType) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_environments)
                {
                    Header_environments src = this as Header_environments;
                    Header_environments obj = (Header_environments)new Header_environments(Spatial, src.EnvType, null, null) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_settings)
                {
                    Header_settings obj = (Header_settings)new Header_settings(Spatial, null, null) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }

                Debug.Setting.Break();
                return null;
            }

            /// <summary>
            /// Same shape as AtID, called with the current ID and a null version, so the copy
            /// addresses the unversioned record. A project's SubID is kept by rebuilding the node
            /// header, and settings keep their ID.
            /// </summary>
            public Header CloneWithoutVersion()
            {
                // ヘッダーを複製し、バージョンを消す
                if (this is Header_projects)
                {
                    Header_projects src = this as Header_projects;
                    Header_projects dest = (Header_projects)new Header_projects(Spatial, ID, null) { Name = Name }.TouchIOShadow(IOShadow);
                    return String_.IsEmpty(src.SubID) ? (Header)dest : dest.CreateNodes(src.SubID);
                }
                else if (this is Header_directories)
                {
                    Header_directories obj = (Header_directories)new Header_directories(Spatial, ID, null) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_objs)
                {
                    Header_objs src = this as Header_objs;
                    Header_objs obj = (Header_objs)new Header_objs(Spatial, src.SubType, ID, null) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_environments)
                {
                    Header_environments src = this as Header_environments;
                    Header_environments obj = (Header_environments)new Header_environments(Spatial, src.EnvType, ID, null) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }
                else if (this is Header_settings)
                {
                    Header_settings src = this as Header_settings;
                    Header_settings obj = (Header_settings)new Header_settings(Spatial, src.ID, null) { Name = Name }.TouchIOShadow(IOShadow);
                    return obj;
                }

                Debug.Setting.Break();
                return null;
            }

            /// <summary>
            /// Plain string equality of the IDs; other must not be null, or a
            /// NullReferenceException is thrown.
            /// </summary>
            public bool EqualsID(Header other)
            {
                return this.ID == other.ID;
            }

            /// <summary>
            /// Two null versions count as equal; other must not be null.
            /// </summary>
            public bool EqualsVersion(Header other)
            {
                return this.Version == other.Version;
            }

            /// <summary>
            /// Orders two headers by version: both versions go through ToCompareString, then
            /// through string.Compare, which is culture-sensitive. A negative result means this
            /// version sorts first, zero means equal, positive means later. The order is right only
            /// as far as ToCompareString yields strings that sort in version order.
            /// </summary>
            public int CompareVersion(Header other)
            {
                var v1 = Version.ToCompareString();
                var v2 = other.Version.ToCompareString();

                return string.Compare(v1, v2);
            }

            // ヘッダーが「パーツ」か「共用」かは引数のものだけで判定できる。
            public bool IsShareID()
            {
                // Delegates to the static test, so a header whose ID is null throws here.
                if (IsShareID(this.ID))
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// A null or empty path returns false without calling Path2Spaitial; otherwise the
            /// result is true only when the spatial parsed from the path is qproj.
            /// </summary>
            public static bool IsQprojPath(String path)
            {
                if (string.IsNullOrEmpty(path))
                {
                    return false;
                }
                return Path2Spaitial(path) == Spatials.qproj;
            }

            /// <summary>
            /// A null or empty path returns false; otherwise the result is true only when the
            /// subtype parsed from the path is ipc_foot_prints.
            /// </summary>
            public static bool IsIpcFootprintPath(String path)
            {
                if (string.IsNullOrEmpty(path))
                {
                    return false;
                }
                return Path2SubType(path) == SubTypes.ipc_foot_prints;
            }

            /// <summary>
            /// An ID counts as shared when its first character is '3', so "3abc" is shared and
            /// "13abc" is not. An empty ID gives false, and a null ID throws.
            /// </summary>
            public static bool IsShareID(String ID)
            {
                return ID.StartsWith("3");
            }

            /// <summary>
            /// Applies the ID test to whatever Path2ID returns; if that is null, IsShareID throws.
            /// </summary>
            public static bool IsSharePath(String path)
            {
                return IsShareID(Path2ID(path));
            }
            #endregion

            #region
            /// <summary>
            /// Only sets Name and returns this for chaining. Unlike the other Touch methods it does
            /// not call Update; the Update methods shown build the path and cache keys without the
            /// name.
            /// </summary>
            public Header TouchName(String name)
            {
                this.Name = name;
                return this;
            }

            /// <summary>
            /// IOモジュールの「おまけ情報」を付与しておく。
            /// ID, Path, versionの情報は、主たる要素であるためIOモジュールは直接的に割り当てる。
            /// それ以外は、ヘッダー取得時に判断できない場合も多く、一方ヘッダーが**どこに存在するか**は重要であるため
            /// 最初から割り当てておくという考えだ。
            /// </summary>
            public Header TouchIOShadow(String ioshadow)
            {
                // Update runs after the assignment, so whatever Update derives is rebuilt with the
                // new shadow already set; the clone helpers rely on this to finish each copy.
                IOShadow = ioshadow;
                Update();
                return this;
            }

            /// <summary>
            /// IOShadowを解除し、Updateを動作させる。
            /// </summary>
            public Header UntouchIOShadow()
            {
                IOShadow = null;

                Update();

                return this;
            }

            /// <summary>
            /// spatialを代入し、Updateを動作させるためのもの。
            /// </summary>
            public Header TouchSpatial(Spatials spatial)
            {
                // The shadow assigned for the old spatial is dropped here and has to be set again,
                // for example through TouchSpatialAndIOShadow.
                this.Spatial = spatial;
                IOShadow = null;
                Update();
                return this;
            }
            /// <summary>
            /// 会社DB指定解除。
            /// </summary>
            public Header TouchSpatialUnknown()
            {
                // When UseCcm2IO is set, the spatial and shadow stay as they are and only Update
                // runs; otherwise the header goes back to unknown with no shadow.
                if (!UseCcm2IO)
                {
                    this.Spatial = Spatials.unknown;
                    IOShadow = null;
                }

                Update();

                return this;
            }

            /// <summary>
            /// IOModule専用拡張。
            /// </summary>
            public Header TouchSpatialAndIOShadow(Spatials spatial, String ioshadow)
            {
                // Both values are assigned before a single Update, so Update never sees the new
                // spatial paired with the old shadow.
                this.Spatial = spatial;
                this.IOShadow = ioshadow;
                Update();
                return this;
            }

            public Header TouchSpatialAndIOShadow(IPartsIO io)
            {
                // Item1 of the pair from the IO module is the spatial and Item2 is the shadow;
                // both are applied through the overload above.
                var set = io.GetSpatialAndIOShadow();
                TouchSpatialAndIOShadow(set.Item1, set.Item2);
                return this;
            }
            #endregion
        }


        /// <summary>
        /// not_foundのオブジェクト生成機能を持つもの。
        /// </summary>
        public class Header_objs : Header_current
        {
            /// <summary>
            /// The public constructors set Spatial, SubType, Type, ID and Version and then call
            /// Update; this private one does none of that.
            /// </summary>
            private Header_objs() { }

            public Header_objs(Spatials spatial, SubTypes subType) : this(spatial, subType, null, null) { }

            /// <summary>
            /// A null id makes a collection header (objs), and a non-null id makes a single-object
            /// header (obj). Every field is assigned before Update, because Update reads them.
            /// </summary>
            public Header_objs(Spatials spatial, SubTypes subType, String id, String version)
            {
                this.Spatial = spatial;
                this.ID = id;
                this.Version = version;
                this.Type = id == null ? Header.Types.objs : Header.Types.obj;
                this.SubType = subType;
                Update();
            }

            /// <summary>
            /// Builds the request path from the directory name that SubTypeToUriName gives for the
            /// subtype: the bare name for a collection, name/ID for the latest object, and
            /// name/ID/ver/Version for a version. The cache keys drop the leading directory segment
            /// and turn each '/' into '$'. With directory name d, ID a1 and version 2, the path is
            /// d/a1/ver/2 and the keys are a1$ver$2.head and a1$ver$2.body; without a version they
            /// are a1.head and a1.body.
            /// </summary>
            protected override void Update()
            {
                String dirName = SubTypeToUriName(SubType);

                // url
                string uri;
                if (this.ID == null)
                {
                    // Collection headers do not assign CacheHeaderKey or CacheBodyKey; the keys
                    // keep whatever value they already had.
                    uri = String_.F("{0}", dirName);
                }
                else if (String_.IsEmpty(this.Version))
                {
                    uri = String_.F("{0}/{1}", dirName, ID);
                    // Substring skips exactly the "d/" prefix that the format just wrote, so the
                    // key starts at the ID; any '/' inside the ID itself also becomes '$'.
                    CacheHeaderKey = String_.F("{0}.head", uri.Substring((dirName + "/").Length).Replace('/', '$'));
                    CacheBodyKey = String_.F("{0}.body", uri.Substring((dirName + "/").Length).Replace('/', '$'));
                }
                else
                {
                    uri = String_.F("{0}/{1}/ver/{2}", dirName, ID, Version);
                    CacheHeaderKey = String_.F("{0}.head", uri.Substring((dirName + "/").Length).Replace('/', '$'));
                    CacheBodyKey = String_.F("{0}.body", uri.Substring((dirName + "/").Length).Replace('/', '$'));
                }

                this.restREQUEST_URI(uri);
            }

            /// <summary>
            /// Makes a placeholder entity for a record that could not be found. The subtype picks
            /// an empty entity of the matching class, and any subtype outside the eleven handled
            /// here throws NotImplementedException.
            /// </summary>
            public override Renrano.Data.Web.Entity CreateNotFoundObject()
            {
                Renrano.Data.Web.PartsBase entity = null;

                switch (this.SubType)
                {
                    case Parts.Header.SubTypes.foot_prints: entity = new FootPrint(); break;
                    case Parts.Header.SubTypes.frames: entity = new Renrano.Data.Web.Frame(); break;
                    case Parts.Header.SubTypes.ipc_foot_prints: entity = new IPCFootPrint(); break;
                    case Parts.Header.SubTypes.libraries: entity = new Renrano.Data.Web.Library(); break;
                    case Parts.Header.SubTypes.pins: entity = new Renrano.Data.Web.Pin(); break;
                    case Parts.Header.SubTypes.port_pins: entity = new Renrano.Data.Web.PortPin(); break;
                    case Parts.Header.SubTypes.power_pins: entity = new Renrano.Data.Web.PowerPin(); break;
                    case Parts.Header.SubTypes.projects: entity = new ProjectBone(); break;
                    case Parts.Header.SubTypes.solids: entity = new Renrano.Data.Web.Solid(); break;
                    case Parts.Header.SubTypes.symbols: entity = new Renrano.Data.Web.Symbol(); break;
                    case Parts.Header.SubTypes.deviceblocks: entity = new Renrano.Data.Web.DeviceBlock(); break;

                    default:
                        throw new NotImplementedException();
                }

                // A collection header has no ID, so a new one is generated from the subtype. AtID
                // then yields a full single-object header, whose ID, Path and Version are copied
                // onto the entity.
                Parts.Header header = this.AtID(this.ID ?? Web.AbstractHeader.GenerateNewId_withSubtype(this.SubType, false), this.Version);

                entity.ID = header.ID;
                entity.Path = header.Path;
                entity.Version = header.Version;
                // A name that String_.IsEmpty judges empty falls back to the localized not-found
                // text.
                if (String_.IsEmpty(this.Name))
                {
                    entity.Name = Renrano_.Message(LM.String.Str_NotFound);
                }
                else
                {
                    entity.Name = this.Name;
                }
                entity.IsNotFound = true;

                // The entity goes through Dips twice, first with the header and then with the
                // "tmp-model" tag; the entity itself is returned, not the chain's result.
                entity.Dips(header).Dips("tmp-model");

                return entity;
            }
        }


        /// <summary>
        /// Header for directories: Type is directories without an ID and directory with one, and
        /// SubType is always none. The path and cache-key layout matches Header_objs under the
        /// fixed name "directories", so ID x7 with version 3 gives directories/x7/ver/3 and the
        /// keys x7$ver$3.head and x7$ver$3.body.
        /// </summary>
        public class Header_directories : Header_current
        {
            private Header_directories() { }

            public Header_directories(Spatials spatial) : this(spatial, null, null) { }

            public Header_directories(Spatials spatial, String id, String version)
            {
                this.Spatial = spatial;
                this.ID = id;
                this.Type = id == null ? Header.Types.directories : Header.Types.directory;
                this.Version = version;
                this.SubType = Header.SubTypes.none;
                Update();
            }

            protected override void Update()
            {
                String uri;
                if (this.ID == null)
                {
                    uri = String_.F("{0}", "directories");
                }
                else if (String_.IsEmpty(this.Version))
                {
                    uri = String_.F("{0}/{1}", "directories", ID);
                    // The Substring length is that of "directories/", 12 characters, so the key
                    // starts at the ID.
                    CacheHeaderKey = String_.F("{0}.head", uri.Substring("directories/".Length).Replace('/', '$'));
                    CacheBodyKey = String_.F("{0}.body", uri.Substring("directories/".Length).Replace('/', '$'));
                }
                else
                {
                    uri = String_.F("{0}/{1}/ver/{2}", "directories", ID, Version);
                    CacheHeaderKey = String_.F("{0}.head", uri.Substring("directories/".Length).Replace('/', '$'));
                    CacheBodyKey = String_.F("{0}.body", uri.Substring("directories/".Length).Replace('/', '$'));
                }

                this.restREQUEST_URI(uri);
            }

            /// <summary>
            /// Unlike Header_objs, the new ID comes from GenerateNewId without a subtype, and the
            /// name falls back only when it is null, so an empty name stays empty. No Version is
            /// copied onto the entity, and here the result of the Dips chain is what gets returned.
            /// </summary>
            public override Renrano.Data.Web.Entity CreateNotFoundObject()
            {
                Parts.Header header = this.AtID(this.ID ?? Web.AbstractHeader.GenerateNewId(), this.Version);

                var entity = new Web.Directory()
                {
                    ID = header.ID,
                    Path = header.Path,
                    Name = Name ?? Renrano_.Message(LM.String.Str_NotFound),
                    IsNotFound = true
                };

                return entity.Dips(header).Dips("tmp-model");
            }
        }


        public partial class Header_projects : Header_current
        {
            /// <summary>
            /// When non-empty, AtID, CloneWithoutID and CloneWithoutVersion produce node headers
            /// for this project instead of plain project headers.
            /// </summary>
            public String SubID { get; protected set; }

            private Header_projects() { }

            public Header_projects(Spatials spatial) : this(spatial, null, null) { }

            /// <summary>
            /// Projects reuse objs and obj rather than a type of their own, and SubType is fixed to
            /// projects.
            /// </summary>
            public Header_projects(Spatials spatial, String id, String version)
            {
                this.Spatial = spatial;
                this.ID = id;
                this.Type = id == null ? Header.Types.objs : Header.Types.obj;
                this.Version = version;
                this.SubType = Header.SubTypes.projects;
                Update();
            }

            /// <summary>
            /// Same layout under "projects": ID p1 with no version gives projects/p1 and the keys
            /// p1.head and p1.body.
            /// </summary>
            protected override void Update()
            {
                String uri;
                if (this.ID == null)
                {
                    uri = String_.F("{0}", "projects");
                }
                else if (String_.IsEmpty(this.Version))
                {
                    uri = String_.F("{0}/{1}", "projects", ID);
                    CacheHeaderKey = String_.F("{0}.head", uri.Substring("projects/".Length).Replace('/', '$'));
                    CacheBodyKey = String_.F("{0}.body", uri.Substring("projects/".Length).Replace('/', '$'));
                }
                else
                {
                    uri = String_.F("{0}/{1}/ver/{2}", "projects", ID, Version);
                    CacheHeaderKey = String_.F("{0}.head", uri.Substring("projects/".Length).Replace('/', '$'));
                    CacheBodyKey = String_.F("{0}.body", uri.Substring("projects/".Length).Replace('/', '$'));
                }

                this.restREQUEST_URI(uri);
            }

            /// <summary>
            /// Builds a node header for nodeId under this project's spatial, ID and version,
            /// carrying over the shadow; the cast is needed because TouchIOShadow returns the base
            /// Header.
            /// </summary>
            public Parts.Header_project_nodes CreateNodes(String nodeId)
            {
                return (Parts.Header_project_nodes)new Parts.Header_project_nodes(Spatial, ID, Version, nodeId).TouchIOShadow(IOShadow);
            }
        }
    }
}
