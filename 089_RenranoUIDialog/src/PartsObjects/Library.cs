/*
 * Builds and displays the tree-view model of one parts library. The static DeserializeLibrary
 * overloads convert a data-layer library into this node and fill it with symbol groups, gate
 * bundles, gates and top and bottom footprint groups. A child whose part cannot be resolved is
 * marked not-found, with a message and a colour taken from the exception. Placeholder
 * LibraryHasShadow items showing a loading message sit beside the real children, and the instance
 * filter decides from their Icon strings when each one is shown. The node is also the IComparer
 * for its own ItemsView and sorts children by text keys built from icons and child indexes. The
 * filter and sort are attached again after initialization, after data-contract deserialization and
 * whenever Items is replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.DataSymbol;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Setting = Renrano.Utility.Debug.Setting;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Tree node for one library; it implements IComparer so that it can act as the CustomSort of
    /// its own ItemsView.
    /// </summary>
    [DataContract(Name = "Library", Namespace = "http://schema.example/2011")]
    public class Library : LibraryTreeViewItemModel, IComparer, IBottomFootprintTree
    {
        /// <summary>
        /// Matches the property name that the IsNotFound setter passes to its change notifications.
        /// </summary>
        public const string IsNotFoundProperty = "IsNotFound";
        private const string BottomFootPrintKey = "BottomFootPrint";
        private const string TopFootPrintKey = "TopFootPrint";
        private const string SymbolGroupKey = "SymbolGroup";
        internal const string TopSide = "Top";
        internal const string BottomSide = "Bottom";

        #region Properties

        #region 非保存
        /// <summary>
        /// The fields in this region back display-only properties, which are excluded from both XML
        /// and data-contract serialization.
        /// </summary>
        private bool _isNotFound;
        private bool _isPreview;
        /// <summary>
        /// Created in EntityBaseInitialized and kept in step with UseBottomFootprint by
        /// OnAfterPropertyChanged. _deserialize_library hands it to the bottom footprint group.
        /// </summary>
        private BottomFootprintViewModel _bottomFootprintViewModel;
        

        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsNotFound {
            get { return _isNotFound; }
            // The early return means the before and after notifications fire only when the value
            // really changes.
            set {
                if (value == _isNotFound) return;

                OnBeforePropertyChanged("IsNotFound", this);
                _isNotFound = value;
                OnAfterPropertyChanged("IsNotFound", this);
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsPreview {
            get { return _isPreview; }
            set { _isPreview=value; }
        }

        #endregion

        #region 保存

        private string _instanceID;
        private Directory _directory;
        private string _libraryName;
        private string _libraryNameView;
        private string _libraryPath;
        private string _activeFootPrintPath;
        private string _bottomActiveFootPrintPath;
        private string _activeSymbolGroupInstanceID;
        private bool _use_bottom_footprint;
        

        [DataMember]
        public virtual string InstanceID {
            get { return _instanceID; }
            set
            {
                // The notifications fire when the old value is null or not equal to the new one. A
                // null old value counts as a change even when the new value is also null, and the
                // same guard is used by every string property below.
                if ((_instanceID == null) || (!_instanceID.Equals(value)))
                {
                    OnBeforePropertyChanged("InstanceID", this); _instanceID = value; OnAfterPropertyChanged("InstanceID", this);
                }
            }
        }

        [DataMember]
        public virtual Directory Directory {
            get { return _directory; }
            set
            {
                if ((_directory == null) || (!_directory.Equals(value)))
                {
                    OnBeforePropertyChanged("Directory", this); _directory = value; OnAfterPropertyChanged("Directory", this);
                }
            }
        }

        [DataMember]
        public virtual string LibraryName {
            get { return _libraryName; }
            set
            {
                if ((_libraryName == null) || (!_libraryName.Equals(value)))
                {
                    OnBeforePropertyChanged("LibraryName", this); _libraryName = value; OnAfterPropertyChanged("LibraryName", this);
                }
            }
        }

        /// <summary>
        /// Display text, kept apart from LibraryName because _deserialize_lib_property replaces it
        /// with a not-found message while LibraryName keeps the name it was given.
        /// </summary>
        [DataMember]
        public virtual string LibraryNameView {
            get { return _libraryNameView; }
            set
            {
                if ((_libraryNameView == null) || (!_libraryNameView.Equals(value)))
                {
                    OnBeforePropertyChanged("LibraryNameView", this); _libraryNameView = value; OnAfterPropertyChanged("LibraryNameView", this);
                }
            }
        }

        [DataMember]
        public virtual string LibraryPath {
            get { return _libraryPath; }
            set
            {
                if ((_libraryPath == null) || (!_libraryPath.Equals(value)))
                {
                    OnBeforePropertyChanged("LibraryPath", this); _libraryPath = value; OnAfterPropertyChanged("LibraryPath", this);
                }
            }
        }

        /// <summary>
        /// Filled from the active path of the top footprints during deserialization, and later by
        /// SetActiveFootprintPath.
        /// </summary>
        [DataMember]
        public virtual string ActiveFootPrintPath
        {
            get
            {
                return _activeFootPrintPath;
            }
            set
            {
                if ((_activeFootPrintPath == null) || (!_activeFootPrintPath.Equals(value)))
                {
                    OnBeforePropertyChanged("ActiveFootPrintPath", this); _activeFootPrintPath = value; OnAfterPropertyChanged("ActiveFootPrintPath", this);
                }
            }
        }

        /// <summary>
        /// The bottom-side counterpart of ActiveFootPrintPath. It has the same null-or-different
        /// guard and is set from the bottom footprints' active path.
        /// </summary>
        [DataMember]
        public virtual string BottomActiveFootPrintPath {
            get {
                return _bottomActiveFootPrintPath;
            }
            set {
                if ((_bottomActiveFootPrintPath == null)
                    || !_bottomActiveFootPrintPath.Equals(value))
                {
                    OnBeforePropertyChanged("BottomActiveFootPrintPath", this);
                    _bottomActiveFootPrintPath = value;
                    OnAfterPropertyChanged("BottomActiveFootPrintPath", this);
                }
            }
        }

        [DataMember]
        public virtual string ActiveSymbolGroupInstanceID {
            get { return _activeSymbolGroupInstanceID; }
            set
            {
                if ((_activeSymbolGroupInstanceID == null) || (!_activeSymbolGroupInstanceID.Equals(value)))
                {
                    OnBeforePropertyChanged("ActiveSymbolGroupInstanceID", this); _activeSymbolGroupInstanceID = value; OnAfterPropertyChanged("ActiveSymbolGroupInstanceID", this);
                }
            }
        }

        /// <summary>
        /// Being a bool it needs no null check. A change reaches the bottom footprint view model
        /// through OnAfterPropertyChanged.
        /// </summary>
        [DataMember]
        public virtual bool UseBottomFootprint {
            get { return _use_bottom_footprint; }
            set
            {
                if (!_use_bottom_footprint.Equals(value))
                {
                    OnBeforePropertyChanged("UseBottomFootprint", this); _use_bottom_footprint = value; OnAfterPropertyChanged("UseBottomFootprint", this);
                }
            }
        }

        #endregion

        #endregion

        #region Convert

        /// <summary>
        /// Non-preview conversion with no IO. use_db_lib_name resolves the library name through
        /// Parts, and use_body loads symbol and footprint bodies and adds the symbol-group shadow.
        /// need_symbol and need_footprint let a caller skip either whole section.
        /// </summary>
        public static Library DeserializeLibrary(Library base_lib, Renrano.Data.Library lib,
                                                 bool use_db_lib_name, bool use_body,
                                                 Renrano.Data.ProjectHasLibrary pl, bool need_symbol = true,
                                                 bool need_footprint = true)
        {
            return _deserialize_library(base_lib, lib, null, use_db_lib_name, use_body, false, pl, need_symbol,
                                        need_footprint);
        }

        /// <summary>
        /// プレビュー用変換
        /// </summary>
        public static Library DeserializeLibrary(Library base_lib, Renrano.Data.Library lib)
        {
            // Preview conversion. Names are resolved and bodies loaded, and is_preview keeps the
            // shadows out of the footprint groups. The filter then hides footprint groups while no
            // group holds a real footprint.
            return _deserialize_library(base_lib, lib, null, true, true, true, null);
        }

        public static Library DeserializeLibrary(Library base_lib, Renrano.Data.Library lib, IPartsIO io)
        {
            // A null io falls back to Parts.DefaultIO, so the conversion below always has an IO to
            // query names through.
            io = io ?? Parts.DefaultIO;
            // The object returned by CreateReadonlySQLite is held in a using block for the whole
            // conversion, so it is disposed even if the conversion throws. This path asks for no
            // database name and no bodies; names come from io.At_byName instead.
            using (
                var _ = io.CreateReadonlySQLite()
            )
            {
                return _deserialize_library(base_lib, lib, io, false, false, true, null);
            }
        }

        /// <summary>
        /// Shared worker for the three overloads. It fills the library properties first, then
        /// symbol groups, then top and bottom footprint groups, and refreshes the view once at the
        /// end.
        /// </summary>
        static Library _deserialize_library(Library base_lib, Renrano.Data.Library lib, IPartsIO io,
                                            bool use_db_lib_name, bool use_body, bool is_preview,
                                            Renrano.Data.ProjectHasLibrary pl, bool need_symbol = true,
                                            bool need_footprint = true)
        {
            // A null source is replaced by a new empty data-layer Library instead of failing.
            if (lib == null)
                lib = new Renrano.Data.Library();

            // When base_lib is given it is reused and children are appended to its Items without
            // clearing, so any existing children stay in place.
            var result_lib = _deserialize_lib_property(base_lib, lib, use_db_lib_name);
            result_lib.IsPreview = is_preview;

            if (need_symbol)
            {
                // This shadow is shown by the filter only until some symbol group is present.
                if (use_body)
                {
                    result_lib.Items.Add(new LibraryHasShadow { Icon = "book_open_variant_white", Header = Renrano_.Message(LM.String.LoadingWait, StringTable.GetString(185843)), });
                }

                // The section opened by Parts.CreateSection_CacheAndShared stays open only while
                // the symbol groups are converted, and is disposed before the footprints are read.
                using (Parts.CreateSection_CacheAndShared())
                {
                    foreach (Renrano.Data.LibraryHasSymbolGroup symgrp in lib.SymbolGroups)
                    {
                        // Gate-bundle groups are converted by their own routine. Any other
                        // non-null group becomes a plain symbol group, and null entries are
                        // skipped.
                        if (symgrp is Renrano.Data.LibraryHasGateBundleSymbolGroup)
                        {
                            var bundle_grp = (Renrano.Data.LibraryHasGateBundleSymbolGroup) symgrp;
                            var ui_grp = new LibraryHasGateBundleSymbolGroup { InstanceID=bundle_grp.InstanceID };
                            // Each UI group is added to Items before its pins and gates are filled
                            // in.
                            result_lib.Items.Add(ui_grp);
                            _to_ui_gate_bundle_group(ui_grp, lib, io, bundle_grp, use_body, pl);
                        }
                        else if (symgrp != null) {
                            var ui_grp = new LibraryHasSymbolGroup { InstanceID = symgrp.InstanceID };
                            result_lib.Items.Add(ui_grp);
                            _to_ui_symgrp(ui_grp, lib, io, symgrp, use_body, pl);
                        }
                    }
                }
            }

            if (need_footprint)
            {
                // The top group gets no bottom footprint provider; only the bottom group below
                // receives one.
                var top = _to_ui_footgrp(lib.TopFootprints, io, use_body);
                top.Icon = "layers";
                // Preview conversions add no shadow to either footprint group.
                if (!is_preview)
                {
                    top.Items.Add(new LibraryHasShadow {Icon = "file_move", Header = Renrano_.Message(LM.String.LoadingWait, StringTable.GetString(185843))});
                }
                result_lib.Items.Add(top);

                // The bottom group receives this library's bottom footprint view model, which
                // OnAfterPropertyChanged keeps in step with UseBottomFootprint.
                var bottom = _to_ui_footgrp(lib.BottomFootprints, io, use_body, result_lib._bottomFootprintViewModel);
                bottom.Icon = "layers_outline";
                if (!is_preview)
                {
                    bottom.Items.Add(new LibraryHasShadow {
                        Icon = "content_copy",
                        Header = Renrano_.Message(LM.String.LoadingWait, StringTable.GetString(185843))
                    });
                }

                // UnUse is the inverse of the source flag, so UseBottomFootprint false in the data
                // library marks the bottom group as unused.
                bottom.UnUse = !(lib.UseBottomFootprint);

                result_lib.Items.Add(bottom);
            }

            // A single refresh after all children are added applies the filter and sort to the
            // finished tree.
            result_lib.ItemsView.Refresh();
            return result_lib;
        }

        /// <summary>
        /// Builds one footprint group outside a full library conversion. is_top chooses the icon
        /// pair ("layers" with a "file_move" shadow, or "layers_outline" with a "content_copy"
        /// shadow). The filter, sort and name conversion all key on these icon strings, and
        /// need_shadow decides whether the shadow is added.
        /// </summary>
        internal static LibraryHasFootprintGroup CreateFootprintGroup(Renrano.Data.Interface.IFootprintAssignedProvider provider, IPartsIO io, bool use_body, bool need_shadow, bool is_top, BottomFootprintViewModel use_bottom_footprint_provider = null)
        {
            var result = _to_ui_footgrp(provider, io, use_body, use_bottom_footprint_provider);
            if (is_top)
            {
                result.Icon = "layers";
                if (need_shadow)
                {
                    result.Items.Add(new LibraryHasShadow { Icon= "file_move", Header = Renrano_.Message(LM.String.LoadingWait, StringTable.GetString(185396)) });
                }
            }
            else
            {
                result.Icon = "layers_outline";
                if (need_shadow)
                {
                    result.Items.Add(new LibraryHasShadow {
                        Icon = "content_copy",
                        Header = Renrano_.Message(LM.String.LoadingWait, StringTable.GetString(185396))
                    });
                }
            }
            
            
            return result;
        }

        /// <summary>
        /// Reads the provider's active path once and converts each assigned footprint in order. IPC
        /// footprints become LibraryHasIPCFootPrint and all others become LibraryHasFootPrint.
        /// </summary>
        static LibraryHasFootprintGroup _to_ui_footgrp(Renrano.Data.Interface.IFootprintAssignedProvider provider, IPartsIO io, bool use_body, BottomFootprintViewModel use_bottom_footprint_provider = null)
        {
            #region Initialize container

            var result = new LibraryHasFootprintGroup();
            
            #endregion

            #region Create FootPrint
            
            // Each footprint is compared with this path by header ID to set its ActiveFootPrint
            // flag.
            Path active_footprint_path = provider.GetActivePath();
            {
                foreach (Renrano.Data.Interface.IAssignedFootprint iaf in provider.AssignedFootprints.Tap())
                {
                    if (iaf.IsIPC)
                    {
                        LibraryHasIPCFootPrint fp = _to_ui_ipcfootprint(io, active_footprint_path, iaf, use_body);
                        result.Items.Add(fp);
                    }
                    else
                    {
                        LibraryHasFootPrint fp = _to_ui_footprint(io, active_footprint_path, iaf, use_body);
                        result.Items.Add(fp);
                    }
                }
            }

            // A provider is optional; only bottom groups are given one by _deserialize_library.
            if (use_bottom_footprint_provider != null)
            {
                result.SetUseBottomFootprintProvider(use_bottom_footprint_provider);
            }

            #endregion

            return result;
        }

        /// <summary>
        /// Fills an existing UI symbol group in place and returns it. Pin assignments are copied
        /// first, then each gate is converted and appended.
        /// </summary>
        static LibraryHasSymbolGroup _to_ui_symgrp(LibraryHasSymbolGroup base_symgrp, Renrano.Data.Library lib, IPartsIO io, Renrano.Data.LibraryHasSymbolGroup group, bool use_body, Renrano.Data.ProjectHasLibrary pl)
        {
            var result = base_symgrp;

            // The library's pin count is compared with the source group's assignment count. On a
            // mismatch Setting.Break is called, no assignment is copied and the gates are still
            // converted.
            if (lib.Pins.Count == group.PinAssigns.Count)
            {
                // Zip pairs the UI group's existing pin assigns with the source assigns by
                // position. Each source assign is split into a gate number and a pin number.
                foreach (var assign in result.PinAssigns.Zip(group.PinAssigns))
                {
                    assign.Type1.AssignGate = assign.Type2.GetSeparatedGateNumber();
                    assign.Type1.AssignPinNumber = assign.Type2.GetSeparatedPinNumber();
                }
            }
            else
            {
                Setting.Break();
            }

            foreach (Renrano.Data.LibraryHasGate gate in group.Gates)
            {
                var ui_gate = _to_ui_gate(io, gate, use_body, pl);
                // Only conversions that carry a project library and found a symbol body tag that
                // cloned body with the owning group and library instance IDs.
                if (pl != null && ui_gate.SymbolBody != null)
                {
                    ui_gate.SymbolBody.SymbolGroupInstanceID = group.InstanceID;
                    ui_gate.SymbolBody.LibraryInstanceID = lib.InstanceID;
                }
                result.Items.Add(ui_gate);
            }

            result.ItemsView.Refresh();
            return result;
        }

        /// <summary>
        /// The gate-bundle version of _to_ui_symgrp. It applies the same pin-count check and copy,
        /// then converts each gate bundle and tags the cloned bodies of its gates.
        /// </summary>
        static LibraryHasGateBundleSymbolGroup _to_ui_gate_bundle_group(LibraryHasGateBundleSymbolGroup base_bundle_group, Renrano.Data.Library lib, IPartsIO io, Renrano.Data.LibraryHasGateBundleSymbolGroup group, bool use_body, Renrano.Data.ProjectHasLibrary pl)
        {
            #region PinAssigns

            if (lib.Pins.Count == group.PinAssigns.Count)
            {
                foreach (var assign in base_bundle_group.PinAssigns.Zip(group.PinAssigns))
                {
                    assign.Type1.AssignGate = assign.Type2.GetSeparatedGateNumber();
                    assign.Type1.AssignPinNumber = assign.Type2.GetSeparatedPinNumber();
                }
            }
            else
            {
                Setting.Break();
            }

            #endregion

            foreach (Renrano.Data.LibraryHasGateBundle gate_bundle in group.GateBundles)
            {
                var bundle = _to_ui_gate_bundle(io, gate_bundle, use_body, pl);
                // Each gate of a bundle carries its own cloned body, so every gate's body gets the
                // group and library IDs.
                foreach (var gate in bundle.Gates)
                {
                    if (pl != null && gate.SymbolBody != null)
                    {
                        gate.SymbolBody.SymbolGroupInstanceID = (group.InstanceID);
                        gate.SymbolBody.LibraryInstanceID = (lib.InstanceID);
                    }
                }
                base_bundle_group.Items.Add(bundle);                
            }

            base_bundle_group.ItemsView.Refresh();

            return base_bundle_group;
        }

        /// <summary>
        /// Copies identity, names, active footprint paths and directory from the data library onto
        /// base_lib, or onto a new Library when base_lib is null.
        /// </summary>
        static Library _deserialize_lib_property(Library base_lib, Renrano.Data.Library lib, bool use_db_lib_name)
        {
            var result_lib = base_lib;

            if (result_lib == null) result_lib = new Library();
            result_lib.LibraryPath = lib.Path;
            result_lib.LibraryName = lib.Name;
            result_lib.LibraryNameView = lib.Name;
            // With use_db_lib_name, a null lookup result throws InvalidObjectException. When a
            // RenranoException is caught, LibraryName keeps the data name, LibraryNameView shows
            // the not-found message for it, and the exception's colour and IsNotFound are set.
            if (use_db_lib_name)
            {
                try
                {
                    var library_ifo = Parts.At(lib.Path);
                    if (library_ifo == null) throw new InvalidObjectException();
                    result_lib.LibraryName = library_ifo.Name;
                    result_lib.LibraryNameView = library_ifo.Name;
                }
                catch (RenranoException ql)
                {
                    result_lib.ForegroundColor = ql.ForegroundColor;
                    result_lib.LibraryNameView = Renrano_.Message(LM.String.NotFound, lib.Name);
                    result_lib.IsNotFound = true;
                }
            }
            result_lib.InstanceID = lib.InstanceID;
            result_lib.ActiveSymbolGroupInstanceID = lib.ActiveSymbolGroupInstanceID;
            // A header is built from the active path with no name. When the result is null the
            // path property is left as it was, which on a reused base_lib keeps its earlier value.
            var top = Parts.Header.Create((string)lib.TopFootprints.GetActivePath(), null);
            if (top != null) result_lib.ActiveFootPrintPath = top.TouchSpatialUnknown().Path;
            var bottom = Parts.Header.Create((string)lib.BottomFootprints.GetActivePath(), null);
            if (bottom != null) result_lib.BottomActiveFootPrintPath = bottom.TouchSpatialUnknown().Path;

            // A header that is not the web Library type triggers Setting.Break and leaves
            // Directory unchanged. Otherwise, a non-null directory is copied field by field into a
            // new UI Directory.
            var head = lib.Header as Renrano.Data.Web.Library;
            if (head == null)
            {
                Setting.Break();
            }
            else if (head.Directory != null)
            {
                result_lib.Directory = new Directory()
                {
                    ID = head.Directory.ID,
                    ParentID = head.Directory.ParentID,
                    Name = head.Directory.Name
                };
            }

            return result_lib;
        }

        /// <summary>
        /// Builds an IPC footprint node named from its header. ActiveFootPrint is true when the
        /// header's ID equals the ID derived from the active path.
        /// </summary>
        static LibraryHasIPCFootPrint _to_ui_ipcfootprint(IPartsIO io, Path active_footprint_path, Renrano.Data.Interface.IAssignedFootprint foot, bool use_body)
        {
            var header = Parts.Header.Create((string)foot.Path, foot.SerializedName).TouchSpatialUnknown();
            var ho = Parts.Header.Path2ID((string)active_footprint_path);
            var fp = new LibraryHasIPCFootPrint { FootPrintPath = header.Path, ActiveFootPrint = header.ID == ho, FootPrintNameView = header.Name, FootprintName = header.Name };
            var footprint_name = header.Name;
            // use_body replaces whatever io was passed with Parts.DefaultIO, so body loading
            // always goes through the default IO.
            if (use_body)
                io = Parts.DefaultIO;

            if (io != null)
            {
                try
                {
                    // A missing or non-IPC object is thrown as InvalidObjectException. For a found
                    // one, a data manager is created for its symbol type, its elements are read,
                    // and everything is drawn.
                    var ipc = io.At(header) as Renrano.Data.Web.IPCFootPrint;
                    if (ipc == null) throw new InvalidObjectException();
                    DataSymbolHeader header_info = new DataSymbolHeader(ipc.DataSymbolType);
                    DataSymbolDataManager data_manager = new DataSymbolDataManager(null);
                    data_manager.CreateData(header_info);
                    data_manager.Data.ReadEnv(new Renrano.Data.Web.Environment{ Elements = ipc.Elements });
                    var (result, exception) = data_manager.Data.DrawAll();
                    // A failed draw only shows an error dialog. The footprint's name, object and
                    // data manager are still stored below.
                    if (!result)
                    {
                        Renrano.Utility.Dialog.MessageDialog.Show(exception, Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                    }

                    footprint_name = ipc.Name;
                    fp.FootPrintNameView = ipc.Name;
                    fp.FootprintName = ipc.Name;
                    fp.IPCFootPrint = ipc;
                    fp.DataManager = data_manager;
                    
                }
                catch (RenranoException ql)
                {
                    // Catching leaves the header-based name in FootprintName and shows the
                    // not-found message built from footprint_name.
                    fp.ForegroundColor = ql.ForegroundColor;
                    fp.FootPrintNameView = Renrano_.Message(LM.String.NotFound, footprint_name);
                    fp.IsNotFound = true;
                }
            }
            return fp;
        }

        /// <summary>
        /// Resolves a footprint name in two independent stages: a body lookup through Parts when
        /// use_body is set, then a name lookup through io when io is given. Both can run, and the
        /// second overwrites the name fields written by the first.
        /// </summary>
        static LibraryHasFootPrint _to_ui_footprint(IPartsIO io, Path active_footprint_path, Renrano.Data.Interface.IAssignedFootprint foot, bool use_body)
        {
            var header = Parts.Header.Create((string)foot.Path, foot.SerializedName).TouchSpatialUnknown();
            var ho = Parts.Header.Path2ID((string)active_footprint_path);
            var fp = new LibraryHasFootPrint { FootPrintPath = header.Path, ActiveFootPrint = (header.ID == ho), FootPrintNameView = header.Name, FootprintName = header.Name };
            var footprint_name = header.Name;
            if (use_body)
            {
                try
                {
                    var body = Parts.At(header);
                    if (body == null) throw new InvalidObjectException();
                    // footprint_name is updated here so that a later io failure builds its
                    // not-found message from the body's name and not the header's.
                    footprint_name = body.Name;
                    fp.FootPrintNameView = body.Name;
                    fp.FootprintName = body.Name;
                    fp.IOFootPrint = body.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(null);
                }
                catch (RenranoException ql)
                {
                    fp.ForegroundColor = ql.ForegroundColor;
                    fp.FootPrintNameView = Renrano_.Message(LM.String.NotFound, footprint_name);
                    fp.IsNotFound = true;
                }
            }

            if (io != null)
            {
                try
                {
                    string name;
                    // When At_byName returns false, the node turns gray, shows whatever name came
                    // back and is marked not-found. A thrown RenranoException shows the not-found
                    // message instead.
                    if (io.At_byName(header, out name, true))
                    {
                        footprint_name = name;
                        fp.FootPrintNameView = name;
                        fp.FootprintName = name;
                    }
                    else
                    {
                        fp.ForegroundColor = "Gray";
                        fp.FootPrintNameView = name;
                        fp.IsNotFound = true;
                    }
                }
                catch (RenranoException ql)
                {
                    fp.ForegroundColor = ql.ForegroundColor;
                    fp.FootPrintNameView = Renrano_.Message(LM.String.NotFound, footprint_name);
                    fp.IsNotFound = true;
                }
            }
            return fp;
        }

        /// <summary>
        /// Converts a single gate, starting from the header built from the gate's symbol path and
        /// name. use_alternates receives the caller's use_body flag.
        /// </summary>
        static LibraryHasGate _to_ui_gate(IPartsIO io, Renrano.Data.LibraryHasGate gate, bool use_alternates,
                                          Renrano.Data.ProjectHasLibrary pl)
        {
            var header = Parts.Header.Create(gate.SymbolPath, gate.SymbolName);
            header.TouchSpatialUnknown();
            var result = new LibraryHasGate { InstanceID = gate.InstanceID, GateNumber = gate.GateNumber, SymbolName = header.Name, SymbolNameView = header.Name, SymbolPath = header.Path };
            
            try
            {
                if (pl != null)
                {
                    var sym = pl.GetSymbolFromPath(header.Path);
                    if (sym != null)
                    {
                        //Gate側でも所持するのはSymbolを参照するのはProjectの持つSymbolなので複製しておいた方がよい
                        result.SymbolBody = sym.Clone(true) as Renrano.Data.Symbol;    //見た目用
                        if (result.SymbolBody != null)
                        {
                            // The clone gets a fresh instance ID and points back to its gate, so
                            // it does not share the project symbol's identity.
                            result.SymbolBody.InstanceID = AbstractHeader.GenerateNewId();
                            result.SymbolBody.GateInstanceID = gate.InstanceID;
                        }
                    }
                }

                // When alternates are wanted, the symbol is resolved and the path and names are
                // replaced with those of its own header. The Alternates list starts with that
                // path.
                if (use_alternates)
                {
                    Renrano.Data.Web.Symbol body = null;
                    body = Parts.At(header) as Renrano.Data.Web.Symbol;
                    if (body == null) throw new InvalidObjectException();

                    var bh = Parts.Header.Create(body);
                    if (bh == null) throw new InvalidObjectException();
                    bh.TouchSpatialUnknown();
                    result.SymbolPath = bh.Path;
                    result.SymbolName = bh.Name;
                    result.SymbolNameView = bh.Name;

                    result.Alternates.Add(bh.Path);
                    foreach (Renrano.Data.Web.Alternate alt in body.Alternates)
                    {
                        // Each alternate is located by its path. When that yields null, it is
                        // located by symbol ID and version from the base symbol's header.
                        var alt_header = Parts.Header.Create(alt.Path, null) ??
                                         Parts.Header.Create(body).AtID(alt.SymbolID, alt.SymbolVersion);
                        alt_header.TouchSpatialUnknown();
                        result.Alternates.Add(alt_header.Path);
                    }
                }
            }
            catch (RenranoException ql)
            {
                // Not-found marking happens only when alternates were requested. Otherwise a
                // RenranoException here leaves the header-based names as they were.
                if (use_alternates)
                {
                    result.SymbolNameView = Renrano_.Message(LM.String.NotFound, gate.SymbolName);
                    result.IsNotFound = true;
                    result.ForegroundColor = ql.ForegroundColor;
                }
            }

            // The io name lookup runs after the try above and can overwrite its names. On an
            // exception, path and name are reset to the header path and the gate's own symbol
            // name.
            if (io != null)
            {
                try
                {
                    string name;
                    if (io.At_byName(header, out name, true))
                    {
                        result.SymbolName = name;
                        result.SymbolNameView = name;
                    }
                    else
                    {
                        result.ForegroundColor = "Gray";
                        result.SymbolNameView = name;
                        result.IsNotFound = true;
                    }
                }
                catch (RenranoException ql)
                {
                    result.SymbolPath = header.Path;
                    result.SymbolName = gate.SymbolName;
                    result.SymbolNameView = Renrano_.Message(LM.String.NotFound, gate.SymbolName);
                    result.IsNotFound = true;
                    result.ForegroundColor = ql.ForegroundColor;
                }
            }

            return result;
        }

        
        /// <summary>
        /// The bundle-gate version of the gate conversion. The symbol path and name come from the
        /// bundle, and the instance ID comes from GateID, so every gate of one bundle resolves the
        /// same symbol again.
        /// </summary>
        static LibraryHasGate _to_ui_gate(IPartsIO io, Renrano.Data.GateBundleHasGateInfo gate, Renrano.Data.LibraryHasGateBundle bundle, bool use_alternates, Renrano.Data.ProjectHasLibrary pl)
        {
            var header = Parts.Header.Create(bundle.SymbolPath, bundle.SymbolName);
            header.TouchSpatialUnknown();
            var result = new LibraryHasGate { InstanceID=gate.GateID, GateNumber = gate.GateNumber, SymbolName = header.Name, SymbolNameView = header.Name, SymbolPath = header.Path };

            try
            {
                if (pl != null)
                {
                    var sym = pl.GetSymbolFromPath(header.Path);
                    if (sym != null)
                    {
                        //Gate側でも所持するのはSymbolを参照するのはProjectの持つSymbolなので複製しておいた方がよい
                        result.SymbolBody = sym.Clone(true) as Renrano.Data.Symbol;    //見た目用
                        if (result.SymbolBody != null)
                        {
                            result.SymbolBody.InstanceID = AbstractHeader.GenerateNewId();
                            result.SymbolBody.GateInstanceID = gate.GateID;
                        }
                    }
                }

                if (use_alternates)
                {
                    Renrano.Data.Web.Symbol body = null;
                    body = Parts.At(header) as Renrano.Data.Web.Symbol;
                    if (body == null) throw new InvalidObjectException();

                    var bh = Parts.Header.Create(body);
                    if (bh == null) throw new InvalidObjectException();
                    bh.TouchSpatialUnknown();
                    result.SymbolPath = bh.Path;
                    result.SymbolName = bh.Name;
                    result.SymbolNameView = bh.Name;

                    result.Alternates.Add(bh.Path);
                    foreach (Renrano.Data.Web.Alternate alt in body.Alternates)
                    {
                        var alt_header = Parts.Header.Create(alt.Path, null) ??
                                         Parts.Header.Create(body).AtID(alt.SymbolID, alt.SymbolVersion);
                        alt_header.TouchSpatialUnknown();
                        result.Alternates.Add(alt_header.Path);
                    }
                }
            }
            catch (RenranoException ql)
            {
                if (use_alternates)
                {
                    result.SymbolNameView = Renrano_.Message(LM.String.NotFound, bundle.SymbolName);
                    result.IsNotFound = true;
                    result.ForegroundColor = ql.ForegroundColor;
                }
            }

            if (io != null)
            {
                try
                {
                    string name;
                    if (io.At_byName(header, out name, true))
                    {
                        result.SymbolName = name;
                        result.SymbolNameView = name;
                    }
                    else
                    {
                        result.ForegroundColor = "Gray";
                        result.SymbolNameView = name;
                        result.IsNotFound = true;
                    }
                }
                catch (RenranoException ql)
                {
                    result.SymbolPath = header.Path;
                    result.SymbolName = bundle.SymbolName;
                    result.SymbolNameView = Renrano_.Message(LM.String.NotFound, bundle.SymbolName);
                    result.IsNotFound = true;
                    result.ForegroundColor = ql.ForegroundColor;
                }
            }


            return result;
        }

        /// <summary>
        /// Converts a gate bundle: it resolves the bundle's own symbol, converts each of its gates,
        /// then applies the io name lookup. Unlike single gates it builds no alternates list.
        /// </summary>
        static LibraryHasGateBundle _to_ui_gate_bundle(IPartsIO io, Renrano.Data.LibraryHasGateBundle gate_bundle, bool use_alternates, Renrano.Data.ProjectHasLibrary pl)
        {
            var header = Parts.Header.Create(gate_bundle.SymbolPath, gate_bundle.SymbolName);
            header.TouchSpatialUnknown();
            var result = new LibraryHasGateBundle { SymbolName = header.Name, SymbolNameView = header.Name, SymbolPath = header.Path };

            try
            {
                if (use_alternates)
                {
                    var body = Parts.At(header) as Renrano.Data.Web.Symbol;
                    if (body == null) throw new InvalidObjectException();

                    var bh = Parts.Header.Create(body);
                    if (bh == null) throw new InvalidObjectException();
                    bh.TouchSpatialUnknown();
                    result.SymbolPath = bh.Path;
                    result.SymbolName = bh.Name;
                    result.SymbolNameView = bh.Name;
                }
            }
            catch (RenranoException ql)
            {
                if (use_alternates)
                {
                    result.SymbolNameView = Renrano_.Message(LM.String.NotFound, gate_bundle.SymbolName);
                    result.IsNotFound = true;
                    result.ForegroundColor = ql.ForegroundColor;
                }
            }

            // The gates are converted with the same io, flags and project library as the bundle,
            // and keep the source order.
            foreach (Renrano.Data.GateBundleHasGateInfo gate in gate_bundle.Gates)
            {
                result.Gates.Add(_to_ui_gate(io, gate, gate_bundle, use_alternates, pl));
            }

            if (io != null)
            {
                try
                {
                    string name;
                    if (io.At_byName(header, out name, true))
                    {
                        result.SymbolName = name;
                        result.SymbolNameView = name;
                    }
                    else
                    {
                        result.ForegroundColor = "Gray";
                        result.SymbolNameView = name;
                        result.IsNotFound = true;
                    }
                }
                catch (RenranoException ql)
                {
                    result.SymbolPath = header.Path;
                    result.SymbolName = gate_bundle.SymbolName;
                    result.SymbolNameView = Renrano_.Message(LM.String.NotFound, gate_bundle.SymbolName);
                    result.IsNotFound = true;
                    result.ForegroundColor = ql.ForegroundColor;
                }
            }
            
            return result;
        }

        #endregion
        
        /// <summary>
        /// Public way to attach the filter and sort again after a caller has replaced or cleared
        /// them.
        /// </summary>
        public void ResetItemsFilter()
        {
            ItemsView.Filter = new Predicate<object>(_items_view_filter);
            ItemsView.CustomSort = this;
        }

        public void SetActiveFootprintPath(LibraryHasFootprintGroup grp, string active_footprint_path)
        {
            // The Icon is compared with a string-table entry. A match sets the top active path and
            // returns; any other group sets the bottom path.
            if (grp.Icon == StringTable.GetString(185459))
            {
                ActiveFootPrintPath = active_footprint_path;
                return;
            }
            BottomActiveFootPrintPath = active_footprint_path;
        }

        /// <summary>
        /// Runs after data-contract deserialization has filled the fields, so that a restored
        /// instance gets the same filter and sort as a constructed one.
        /// </summary>
        [OnDeserialized]
        void _on_deserialized(StreamingContext context)
        {
            ItemsView.Filter = new Predicate<object>(_items_view_filter);
            ItemsView.CustomSort = this;
        }

        /// <summary>
        /// The base initialization runs first. The filter and sort are attached, then the bottom
        /// footprint view model is created.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            ItemsView.Filter = new Predicate<object>(_items_view_filter);
            ItemsView.CustomSort = this;

            this._bottomFootprintViewModel = new BottomFootprintViewModel(false);
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // Replacing Items gives the view a new collection, so the filter and sort are attached
            // again.
            if (property_name == "Items")
            {
                ItemsView.Filter = new Predicate<object>(_items_view_filter);
                ItemsView.CustomSort = this;
            }
            else if (property_name == nameof(UseBottomFootprint))
            {
                // The new UseBottomFootprint value is pushed into the view model before base
                // notification, so listeners that read it see it already updated.
                _bottomFootprintViewModel.UseBottomFootprint.Value = UseBottomFootprint;
            }
            base.OnAfterPropertyChanged(property_name, sender);
        }

        /// <summary>
        /// Visibility rule for the children in ItemsView. Items that are not shadows fall past the
        /// first case because the pattern does not match null. Anything not excluded below is
        /// shown.
        /// </summary>
        bool _items_view_filter(object obj)
        {
            switch (obj as LibraryHasShadow)
            {
                case LibraryHasShadow shadow:
                    switch (shadow.Icon)
                    {
                        case "book_open_variant_white": //symbolgroupshadow
                            // The symbol-group shadow stays visible only while Items holds no
                            // symbol group of any kind.
                            return !Items.Any(o => o is LibraryHasSymbolGroup);
                        case "content_copy": //bottomfootprintshadow
                            // The shadow is shown when no bottom group exists or the bottom group
                            // holds nothing but shadows. For example, a bottom group with its
                            // shadow and one footprint hides it.
                            var bottom_grp = Items.OfType<LibraryHasFootprintGroup>().Where(grp => grp.Icon == "layers_outline").FirstOrDefault();
                            if (bottom_grp == null) return true;
                            return !bottom_grp.Items.Any(item => !(item is LibraryHasShadow)); //shadow以外の要素がない→Shadowが1つはあるはずなので少なくとも1つ以上の要素（図形か他のShadowかは問わず）があるときは部分的には入っている→表示
                        case "file_move":   //indexfootprintshadow
                            var top_grp = Items.OfType<LibraryHasFootprintGroup>().Where(grp => grp.Icon == "layers").FirstOrDefault();
                            if (top_grp == null) return true;
                            return !top_grp.Items.Any(item => !(item is LibraryHasShadow)); //shadow以外の要素がない→Shadowが1つはあるはずなので少なくとも1つ以上の要素（図形か他のShadowかは問わず）があるときは部分的には入っている→表示
                        // An unknown shadow icon calls Setting.Break and is then shown.
                        default:
                            Setting.Break();
                            break;
                    }
                    break;
                // In preview, footprint groups are hidden until any group holds a non-shadow item.
                // The check spans all groups, so one real footprint in the top group also shows an
                // empty bottom group.
                case var _ when obj is LibraryHasFootprintGroup && IsPreview:
                    if (Items.OfType<LibraryHasFootprintGroup>().SelectMany(grp => grp.Items).Any(item => !(item is LibraryHasShadow))) { } else return false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Builds the text key that the IComparer sorts by. Shadows get fixed keys and other
        /// children get keys holding their index in Items. For example, a symbol group at index 0
        /// gives "2_symgrp_hint_0" and a top footprint group at index 2 gives "2_pattern_hint_2",
        /// so the footprint group sorts first because 'p' precedes 's'.
        /// </summary>
        string _object_2_wait(object o)
        {
            switch (o)
            {
                case LibraryHasShadow shadow:
                    switch (shadow.Icon)
                    {
                        // The symbol shadow's key "2_symbol_grouphint" sorts before every
                        // "2_symgrp_hint_" key because 'b' precedes 'g'.
                        case "book_open_variant_white": return "2_symbol_grouphint";
                        case "content_copy": return "2_footprint_bottomhint";
                        case "file_move": return "2_footprint_indexhint";
                    }
                    break;
            }
            var idx = Items.IndexOf(o as TreeViewItemModel);
            switch (o)
            {
                case LibraryHasSymbolGroup _: return "2_symgrp_hint_{0}".F(idx);
                case LibraryHasFootprintGroup _: return "2_pattern_hint_{0}".F(idx);
                case LibraryHasFootPrint _: return "2_fplibrary_hint_{0}".F(idx);
                case LibraryHasIPCFootPrint _: return "2_picfplibrary_hint_{0}".F(idx);
            }
            return "2_lib_hint_{0}";
        }

        /// <summary>
        /// Children are ordered by plain string comparison of their sort keys.
        /// </summary>
        int IComparer.Compare(object x, object y) => string.Compare(_object_2_wait(x), _object_2_wait(y));

        /// <summary>
        /// True when any footprint, any gate outside gate-bundle groups, or any gate bundle has a
        /// path whose spatial kind is ccm. IPC footprints are not considered, and the | operators
        /// evaluate all three queries.
        /// </summary>
        public bool IsAssignCCM2()
        {
            var bool_0 = Items.OfType<LibraryHasFootprintGroup>().SelectMany(grp => grp.Items).OfType<LibraryHasFootPrint>().Where(foot => Exception_.PathToPath(foot.FootPrintPath).ToSpatials() == Parts.Header.Spatials.ccm)
                                .Any();
            var bool_1 = Items.OfType<LibraryHasSymbolGroup>().Where(grp => !(grp is LibraryHasGateBundleSymbolGroup)).SelectMany(grp => grp.Items).OfType<LibraryHasGate>().Where(sym => Exception_.PathToPath(sym.SymbolPath).ToSpatials() == Parts.Header.Spatials.ccm)
                                .Any();
            var bool_2 = Items.OfType<LibraryHasGateBundleSymbolGroup>().SelectMany(grp => grp.Items).OfType<LibraryHasGateBundle>().Where(bundle => Exception_.PathToPath(bundle.SymbolPath).ToSpatials() == Parts.Header.Spatials.ccm)
                                .Any();
                      
            return bool_0 | bool_1 | bool_2;
        }

        /// <summary>
        /// Returns headers for every footprint, gate and bundle whose path is of the ccm spatial
        /// kind. The footprints come first, then gates, then bundles, and ToArray fixes the result
        /// at call time.
        /// </summary>
        public IEnumerable<Parts.Header> GetAssignCCM2Header()
        {
            var footprints = Items.OfType<LibraryHasFootprintGroup>().SelectMany(grp => grp.Items).OfType<LibraryHasFootPrint>().Where(foot => Exception_.PathToPath(foot.FootPrintPath).ToSpatials() == Parts.Header.Spatials.ccm);
            var symbols = Items.OfType<LibraryHasSymbolGroup>().SelectMany(grp => grp.Items).OfType<LibraryHasGate>().Where(sym => Exception_.PathToPath(sym.SymbolPath).ToSpatials() == Parts.Header.Spatials.ccm);
            var bundles = Items.OfType<LibraryHasGateBundleSymbolGroup>().SelectMany(grp => grp.Items).OfType<LibraryHasGateBundle>().Where(bundle => Exception_.PathToPath(bundle.SymbolPath).ToSpatials() == Parts.Header.Spatials.ccm);
            return footprints.Select(foot => Parts.Header.Create(foot.FootPrintPath, foot.FootPrintNameView))
                              .Concat(symbols.Select(sym => Parts.Header.Create(sym.SymbolPath, sym.SymbolName)))
                              .Concat(bundles.Select(bundle => Parts.Header.Create(bundle.SymbolPath, bundle.SymbolName))).ToArray();
        }

        /// <summary>
        /// Gives the label text for any tree item. A null key returns the empty string, a string
        /// key returns itself, and a key with no matching case also returns the empty string.
        /// </summary>
        public static string LibraryHasObjectsNameConvert(object key)
        {
            switch (key)
            {
                case null: return string.Empty;
                case string str: return str;
                // An empty LibraryName shows the undefined message; otherwise the view name is
                // shown, which may be the not-found text.
                case Library library: return library.LibraryName.IsEmpty() ? Renrano_.Message(LM.String.Undefined) : library.LibraryNameView;
                // Gate-bundle groups are numbered from 1 among their own kind in the parent
                // library. A group not found in that list falls through to the empty string.
                case LibraryHasGateBundleSymbolGroup bundle: { var index = bundle.GetParent<Library>(false).Items.OfType<LibraryHasGateBundleSymbolGroup>().ToList().IndexOf(bundle); if (index >= 0) return Renrano_.Message(LM.String.SymbolGroupNameGateSwap, index + 1); break; }
                // Plain symbol groups are numbered separately and skip bundle groups. For items
                // [plain A, bundle B, plain C], A is group 1, C is group 2 and B is gate-swap
                // group 1.
                case LibraryHasSymbolGroup symgrp: { var index = symgrp.GetParent<Library>(false).Items.OfType<LibraryHasSymbolGroup>().Where(grp => !(grp is LibraryHasGateBundleSymbolGroup)).ToList().IndexOf(symgrp); if (index >= 0) return Renrano_.Message(LM.String.SymbolGroupName, index + 1); break; }
                case LibraryHasGate gate: return "{0}{1}".F(Renrano_.Message(LM.String.SymbolGroupGateLabel), gate.GateNumber);
                case LibraryHasGateBundle bundle: return bundle.SymbolNameView;
                case FootPrint fp: return fp.LibraryNameView.IsEmpty() ? Renrano_.Message(LM.String.Undefined) : fp.LibraryNameView;
                // The footprint group's label follows its icon: "layers" is the top pattern and
                // "layers_outline" the bottom. Any other icon gives the empty string.
                case LibraryHasFootprintGroup grp:
                    switch (grp.Icon)
                    {
                        case "layers":
                            return Renrano_.Message(LM.String.PatternTop);
                        case "layers_outline":
                            return Renrano_.Message(LM.String.PatternBottom);
                        default:
                            break;
                    }
                    break;
                default:
                    return string.Empty;
            }
            return string.Empty;
        }
    }
}
