/*
 * Reads, saves and imports parts for a CCM2-backed parts store, translating between its objects
 * and the local parts packs. At resolves a key to a latest or approved object, turns it into a
 * search row and, when asked, reads its header and body. Parts that were never uploaded with a QID
 * get a library header built on the fly from their first symbol and footprint. Save packs a
 * symbol, footprint or library and its dependencies into a temporary file and uploads it. Import
 * walks a source chain, exports each collected group into a pack and waits on an asynchronous path
 * check while reporting progress.
 */
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Renrano.Data.IO.SQLite;
using Renrano.Utility.IO;
using Renrano.Data.Extension;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Cache;
using static Renrano.Data.IO.Parts;
using System.Collections.ObjectModel;
using Renrano.Soap.CCM;
using Web = Renrano.Data.Web;
using static Renrano.Data.IO.SQLite.SearchResult;
using static Renrano.Data.IO.PartsExportCompressIO;
using Renrano.Utility.Debug;
using static Renrano.Utility.InvalidUnknownModelException;
using static Renrano.Utility.Cache.TemporaryMemoryStore;
using static Renrano.Soap.CCM.Ccm2LinkAttribute;
using static Renrano.Utility.CSharp.ProgressNavigator;

namespace Renrano.Data.IO
{
    using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
    public partial class PartsCcm2IO : PartsBaseUcrIO
    {
        private bool IsObjectUsable(string id, bool useCached)
        {
            // A pending change to the approved/latest choice overrides everything else: the object
            // counts as usable exactly when approved-latest is not selected.
            if (_change_use_approved_latest.State) return !_use_approved_latest.State;
            if (API.GetAllowUseOfUnapprovedObjects())
            {
                // With approved-latest as the default, the object counts as usable only when the
                // server has no approved version of it. Otherwise it counts as usable when a
                // latest version exists.
                if (SelectedApprovedLatestDefaultValue)
                {
                    return API.AtApprovedObject(id, useCached) == null;
                }
                else
                {
                    return API.AtLatestObject(id, useCached) != null;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns null rather than throwing for lost access, missing objects, failed reads and a
        /// body requested without a header. Only sync timeouts and unknown-model errors propagate;
        /// any other exception ends in null.
        /// </summary>
        protected override IPartsIO_AtResult At(IPartsIO_AtArgs args)
        {
            if (!AccsessOK()) return null;
            try
            {
                var result = new IPartsIO_AtResult();
                Ccm2ObjectLatest ret = null;

                // The args decide which server copy is fetched, the latest or the approved one;
                // both honour the caller's cache flag.
                if (IsLatestForArgs(args))
                {
                    ret = API.AtLatestObject(args.key.ID, args.UseCached);
                }
                else
                {
                    ret = API.AtApprovedObject(args.key.ID, args.UseCached);
                }

                CcmObject obj = null;
                if (ret != null)
                {
                    // The CCM object is kept in obj as well, so the later DipsForCcm calls can
                    // attach CCM-specific data to the header and body.
                    result.row = obj = SearchResult.Object.CreateFromCcm2Storage(ret, null);
                }

                if (result.row == null) return null;
                // Callers that only need the row get it here, without any binary read.
                if (!args.NeedSearchResult) return result.row != null ? result : null;
                if (result.row is SearchResult.Directory)
                {
                    // Directories carry no binary, so their header is built directly from the row
                    // and returned without reading.
                    result.header = (Web.Directory)((Web.Entity)new Web.Directory()).Dips("!IsNew").Dips(result.row).Dips(this);
                    return result;
                }

                if (!args.NeedBody && !args.NeedHeader) return result;
                var read_args = new IPartsIO_ReadBinaryArgs();
                read_args.row = result.row;
                // The head is read whenever a body or header is wanted, because the body is built
                // from the header.
                read_args.NeedHead = args.NeedBody || args.NeedHeader;
                read_args.NeedBody = args.NeedBody;
                read_args.NeedModel = true;

                // For parts not yet uploaded with a QID, ReadLibraryBinary synthesizes the head
                // instead of reading stored binary.
                using (var read = ReadLibraryBinary(read_args, ret))
                {

                    if (read == null) return null;
                    result.row.SharedModel = read.model;

                    // An unrecognised model aborts the read unless the global
                    // InvalidUnknownModelException.Off switch is set.
                    if (!Web.PartsBase.IsKnownModel(read_args.row?.SharedModel) && !InvalidUnknownModelException.Off.State) throw new InvalidUnknownModelException();
                    if (read_args.NeedHead)
                    {
                        result.header = (Web.AbstractHeader)((Web.Entity)Parts.CreateHeader(read.head)).Dips("!IsNew").Dips(result.row).Dips(this);
                        // Library headers are further enriched with component attributes looked up
                        // by the row's shared ID.
                        if ((result.row as SearchResult.Object)?.Type == Parts.Header.SubTypes.libraries)
                        {
                            result.header = (Web.AbstractHeader)((Web.Entity)result.header).Dips(new UcrOrCcmAttributes(result.row.SharedID, result.header as Web.Library, args.UseCached, UcrOrCcmAttributes.Option.Component)).DipsForCcm(obj);
                        }

                    }
                    if (read_args.NeedBody)
                    {
                        // A body cannot be built without its header, so a failed header yields
                        // null rather than a partial result.
                        if (result.header == null)
                        {
                            return null;
                        }

                        // Both the Entity view and the PCB Entity view of the body receive the CCM
                        // data, and the body also receives the extra model files from the read.
                        result.body = Parts.CreateBody(result.header, read.body);
                        (result.body as Entity).DipsForCcm((Web.RequestBase)result.header, obj).Dips(read.ex_model_files);
                        Renrano.Data.PCB.Entity pcbEntity = result.body as Renrano.Data.PCB.Entity;
                        pcbEntity.DipsForCcm((Web.RequestBase)result.header, obj);
                    }


                    return result;
                }


            }
            catch (CcmSyncTimeoutException tex)
            {
                throw tex;
            }
            catch (InvalidUnknownModelException mex)
            {
                throw mex;
            }
            catch (Exception e)
            {
            }
            return null;
        }
        /// <summary>
        /// Builds a read result for a part that exists only on the CCM server. Non-part objects and
        /// parts already uploaded with a QID go through the ordinary ReadBinary. For the rest, a
        /// library header XML is written into a temporary store, preferably in memory, and returned
        /// as the head with no body.
        /// </summary>
        private IPartsIO_ReadBinaryResult ReadLibraryBinary(IPartsIO_ReadBinaryArgs a, Ccm2ObjectLatest b)
        {
            var p = b as Ccm2PartLatest;
            if (p == null) return ReadBinary(a);
            if (b.QidUploaded) return ReadBinary(a);
            var b_ms = TemporaryMemoryStore.Create(StoredType.PreferMemory);
            using (var b_ms_w = b_ms.CreateStreamWriter())
            {
                var header = Parts.Header.Create(Parts.Header.SubTypes.libraries);
                header.TouchSpatial(Parts.Header.Spatials.ccm);
                header.TouchName(b.Name);
                var library = header.CreateNotFoundObject() as Web.Library;
                // The library takes the part's QID as its ID and lives in the temporary import
                // directory, matching what Save later assigns.
                library.ID = ((Ccm2ObjectLatest)p).QID;
                library.Directory = Web.Directory.TemporaryImportDirectory;
                // ライブラリに含まれるSymbolとFootprintはデフォルトの物を一つだけ、
                // 適当選択している。なぜなら、本当は、どっちを使えば良いのか分からないので。
                var s = p.Symbols.FirstOrDefault();
                if (s != null)
                {
                    var key = new ObjectKey(s.QID);
                    // LoadObjectIncludingForce fetches the referenced symbol by QID; if it returns
                    // null, the library gets no pins from it.
                    var symbol = this.LoadObjectIncludingForce<Symbol>(key);
                    if (symbol != null)
                    {
                        // Each symbol pin becomes a library pin assignment, so the library's pin
                        // list mirrors the chosen symbol.
                        library.Pins = new ObservableCollection<Web.LibraryPinAssign>(symbol.GetPins().Select(e => this.ToLibraryPinAssign(e)));
                    }
                    library.AssignedSymbolGroups = new ObservableCollection<Web.AbstractSymbolGroup>(new[] { CreateSymbolGroup(symbol, library) });
                }

                var f = p.Footprints.FirstOrDefault();
                if (f != null)
                {
                    var key = new ObjectKey(f.QID);
                    var footprint = this.LoadObjectIncludingForce<IOFootPrint>(key);
                    if (footprint != null)
                    {
                        var l = (IFootprintAssignInfo)library;
                        // The footprint is assigned as the only top footprint and made active; the
                        // bottom side is switched off.
                        l.TopFootprints.AssignFootprint(footprint.Path.PathToPath(), footprint.Name);
                        l.SetActiveFootprintPath(footprint.Path.PathToPath(), string.Empty.PathToPath());
                        l.SetUseBottomFootprint(false);
                    }
                }

                library.SerializeXml(b_ms_w);
            }
            var ret = new IPartsIO_ReadBinaryResult();
            ret.head = b_ms;
            ret.body = null;
            // The synthesized head is tagged with the current library model string, so At's
            // known-model check accepts it.
            ret.model = Web.Library.Models.CurrentModelString();
            ret.key = a.key;
            return ret;
        }
        /// <summary>
        /// Maps a pin to a library pin assignment, taking name and number from the pin. It fixes
        /// the electric type to undefined and the pin to visible; swap, connect, voltage, remarks
        /// and SPICE order come from LibraryHasPin's defaults.
        /// </summary>
        private Web.LibraryPinAssign CreateLibraryPinAssign(AbstractPin pin)
        {
            var row = new LibraryHasPin() { PinName = pin.SharedPinName, PinNumber = pin.SharedPinNo, ElectricType = ElectricType.UndefinedPin.ToString(), Visible = PinVisibleType.VisiblePin.ToString() };
            return new Web.LibraryPinAssign() { Name = row.PinName, Number = row.PinNumber, Swap = row.Swap, ElectricType = row.ElectricType, Connect = row.Connect, Visible = row.Visible, AllowableVoltage = row.AllowableVoltage, Remarks = row.Remarks, SpiceOrder = row.SpiceOrder.Value };
        }
        /// <summary>
        /// Builds a one-gate symbol group over the given symbol. Each library pin becomes a group
        /// pin assigned to that single gate by pin number, so Pins must already be filled.
        /// </summary>
        private Web.SymbolGroup CreateSymbolGroup(Symbol symbol, Web.Library library)
        {

            var gate = new Web.Gate()
            {
                ID = Web.AbstractHeader.GenerateNewId(),
                SymbolID = symbol.Header.ID,
                Path = symbol.Header.Path,
            };
            return new Web.SymbolGroup()
            {
                ID = Web.AbstractHeader.GenerateNewId(),
                Gates = new ObservableCollection<Web.Gate>(new[] { gate }),
                Pins = new ObservableCollection<Web.SymbolGroupPinAssign>(library.Pins.Select(pin => CreateSymbolGroupPinAssign(pin, gate))),

            };
        }
        private Web.SymbolGroupPinAssign CreateSymbolGroupPinAssign(Web.LibraryPinAssign libraryPin, Web.Gate gate)
        {
            var row = new Web.GateAssign() { GateID = gate.ID, PinNumber = libraryPin.Number };
            return new Web.SymbolGroupPinAssign()
            {
                GateAssigns = new ObservableCollection<Web.GateAssign>(new[] { row }),
            };
        }
        /// <summary>
        /// Uploads a symbol, footprint or library header. Any other header type returns an empty
        /// result without uploading. In the pack, a holds the entries to write and b the keys of
        /// referenced objects.
        /// </summary>
        protected override IPartsIO_SaveResult Save(IPartsIO_SaveArgs args)
        {
            IEnumerable<Tuple<string, ObjectKey>> holder = null;
            IEnumerable<ObjectKey> holder_symbols = null;
            var a = holder;
            var b = holder_symbols;
            Web.Symbol s = args.header as Web.Symbol;
            Web.FootPrint f = args.header as Web.FootPrint;
            Web.Library l = args.header as Web.Library;
            if (s == null && f == null && l == null) return new IPartsIO_SaveResult();

            using (var tfd = new TemporaryDirectory())
            using (var tf = new TemporaryFile())
            {

                if (l != null)
                {
                    b = EnumerateLibraryKeys(l);

                    // Empty keys or keys with the LIB: prefix refer to objects that cannot be
                    // uploaded, so the whole save is rejected as containing a share link.
                    bool inaccessible = b.ToArray().Where(i => i.IsEmpty() || i.ID.StartsWith("LIB:")).Any();
                    if (inaccessible)
                    {
                        throw new CcmInvalidUploadException(CcmInvalidUploadException.Factors.contains_share_link);
                    }

                    var update_targets = new HashSet<ObjectKey>();
                    // IDs without the QID: prefix are looked up locally. Objects found are written
                    // as fresh entries (update_targets) and dropped from the key list, so only
                    // server-side references remain in b.
                    var inaccessible_names = new HashSet<string>(b.Where(i => !i.IsEmpty()).Select(i => i.ID).Where(i => !i.StartsWith("QID:")));
                    var inaccessible_objects = FindObjects(inaccessible_names, null);
                    if (inaccessible_objects != null)
                    {
                        update_targets.UnionWith(inaccessible_objects.Select(o => ObjectKey.Create(o)));
                        b = b.Except(update_targets);
                    }

                    // The library's own entries are written under the temporary directory,
                    // including the objects found above.
                    a = EnumerateLibraryEntries(l, tfd.BaseDir, update_targets);

                }
                else if (s != null)
                {
                    // The body is built from the incoming header and raw body, then given the
                    // header and extra model files through both its Entity and PCB Entity views
                    // before its entries are enumerated.
                    var body = Parts.CreateBody(s, args.body);
                    (body as Entity).Dips((Web.RequestBase)s).Dips(args.ex_model_files);

                    var bodyPCB = body as Renrano.Data.PCB.Entity;
                    bodyPCB.Dips((Web.RequestBase)s).Dips(args.ex_model_files);

                    a = EnumerateSymbolEntries(body as Symbol, tfd.BaseDir);
                }
                else if (f != null)
                {
                    var body = Parts.CreateBody(f, args.body);
                    (body as Entity).Dips((Web.RequestBase)f).Dips(args.ex_model_files);

                    var bodyPCB = body as Renrano.Data.PCB.Entity;
                    bodyPCB.Dips((Web.RequestBase)f).Dips(args.ex_model_files);

                    a = EnumerateFootPrintEntries(body as IOFootPrint, tfd.BaseDir);
                }
                // Item1 of the result is a disposable pack and Item2 lists entries. Every entry
                // whose type is not invalid_subtype is reported below as a failed load.
                var export = ImportWithThumbnails(a, b, null);
                using (export.Item1)
                {
                    var searchResult = export.Item2.Select(i => (SearchResult.Object)i).Where(i => i.Type != Parts.Header.SubTypes.invalid_subtype);
                    if (searchResult.Any())
                    {
                        // Each offending entry is reported with its name, ID and a coarse type
                        // from ToCcmObjectType.
                        var fail_load_objects = searchResult.Select(i => new CcmInvalidUploadException.FailLoadObject(i.Name, i.ID, ToCcmObjectType(i.Type)));
                        throw new CcmInvalidUploadException(CcmInvalidUploadException.Factors.contains_fail_load_object)
                        {
                            FailLoadObjects = fail_load_objects.ToArray()
                        };
                    }
                    // The header itself is saved into the pack under the temporary import
                    // directory, after the dependency entries, and the pack is then written to the
                    // temporary file.
                    args.header.SharedDirectory = Web.Directory.TemporaryImportDirectory;
                    ((IPartsIO)export.Item1).Save(args.header, args.head, args.body);
                    export.Item1.Save(tf.Path);
                }
                // A pending approve request sets the upload's approval option; without one the
                // current approval status is preserved. Both branches apply ShouldForceOverwrite.
                var approve = SaveWithApproveRequest.State;
                if (approve != null)
                {
                    API.UploadQfile(tf.Path, approve.ToCcmQfilesRequestOption(), ShouldForceOverwrite());
                }
                else
                {
                    API.UploadQfile(tf.Path, PartsCcm2IO.Ccm2ApproveOption.PreserveStatus.ToCcmQfilesRequestOption(), ShouldForceOverwrite());
                }
            }
            return new IPartsIO_SaveResult();
        }
        /// <summary>
        /// Follows the import source chain. PrepareImport returns the next io, its args, and a
        /// flag; a false flag aborts with null. The loop repeats until no further io is returned,
        /// and then yields the last args and io pair.
        /// </summary>
        private (IPartsIO_ImportArgs, IPartsIO)? ResolveImportSource(IPartsIO_ImportArgs args, IPartsIO io)
        {
            IPartsIO next;
            do
            {
                var step = PrepareImport(args, io);
                if (!step.Item3) return null;
                next = step.Item1;
                if (next != null)
                {
                    io = next;
                    args = step.Item2;
                }
            } while (next != null);
            return (args, io);
        }
        /// <summary>
        /// Only symbols and footprints have their own type. Every other subtype reports as a part.
        /// </summary>
        private static CcmInvalidUploadException.ObjectType ToCcmObjectType(Parts.Header.SubTypes st)
        {
            switch (st)
            {
                case Parts.Header.SubTypes.symbols: return CcmInvalidUploadException.ObjectType.Symbol;
                case Parts.Header.SubTypes.foot_prints: return CcmInvalidUploadException.ObjectType.Footprint;
                default: return CcmInvalidUploadException.ObjectType.Part;
            }
        }

        protected override IPartsIO_ImportResult Import(IPartsIO_ImportArgs args)
        {
            IPartsIO io = args.io;
            if (io == null) return null;
            // Only CCM2-specific import args can ask for local attributes to be stripped; all
            // other args leave headers untouched.
            bool importAndRemoveLocalAttribute = (args as IPartsIO_ImportArgs_ForCCM2)?.IsRemoveLocalAttribute ?? false;

            var nav = CreateNavigator();
            try
            {
                var next_step = ResolveImportSource(args, io);
                if (!next_step.HasValue) return null;
                io = next_step.Value.Item2;
                args = next_step.Value.Item1;

                using (var sql = io.CreateReadonlySQLite())
                {
                    if (sql == null) return null;
                    using (var tfd = new TemporaryDirectory())
                    using (var tf = new TemporaryFile())
                    {
                        ImportObjectCollector collector = null;
                        // Collecting the target objects takes the first 0.2 of the progress range.
                        using (nav.CreateSubNavigator(0.2, 100L))
                        {
                            collector = new ImportObjectCollector(args.GetAllOrTargetObjectIds(), io, tfd);
                        }

                        var results = collector.CollectAllEntries(EnumerateSymbolEntries, EnumerateFootPrintEntries);
                        var results_array = results.ToArray();
                        var symbolsCount = results_array.Length;
                        // The remaining 0.8 is split evenly per collected group: 0.3 of each share
                        // for the export and 0.5 for the path check. With 4 groups each share is
                        // 0.2, so total goes 0.2 → 0.26 → 0.36 → … → 0.84, and CurrentStep is then
                        // set to 1.0. With no groups the division gives infinity but the loop
                        // never runs.
                        var simbolCoperatred = 0.8 / symbolsCount;

                        var total = 0.2;
                        foreach (var rr in results_array)
                        {
                            var r = rr.Item1;
                            var r_targets = rr.Item2.ToArray();
                            Task<Exception> task;
                            using (nav.CreateSubNavigator(total + simbolCoperatred * 0.3, 100L))
                            {
                                // Each group is exported from the source io into its own pack and
                                // saved to the same temporary file, overwriting the previous
                                // group's pack.
                                var export = ImportWithThumbnails(r, r_targets, io);
                                using (var export_pack = export.Item1)
                                {
                                    if (importAndRemoveLocalAttribute)
                                        RewriteHeaders(export_pack, r_targets);
                                    export_pack.Save(tf.Path);
                                }

                            }
                            // The check starts only after the pack is disposed and on disk, then
                            // is awaited with progress counted in the group's target objects.
                            task = CheckPathAsync(tf.Path);
                            total += simbolCoperatred * 0.3;
                            var symbolCount = r_targets.Length;
                            using (var sub_nav = nav.CreateSubNavigator(
                                total + simbolCoperatred * 0.5, symbolCount))
                            {
                                WaitWithProgress(sub_nav, task, symbolCount);
                            }
                            total += simbolCoperatred * 0.5;
                        }
                        nav.CurrentStep = 1.0;
                    }
                }
                return new IPartsIO_ImportResult();
            }
            finally
            {

                // The navigator is disposed in every case, including early null returns and
                // exceptions.
                nav?.Dispose();
            }
        }
        public Dictionary<string, FindResult> FindParts(IEnumerable<string> search_keywords, Ccm2FindOption option)
        {
            // Searches by the name link attribute.
            return FindItems(search_keywords, Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME, option);
        }
        public Dictionary<string, FindResult> FindParts(string search_attribute, IEnumerable<string> search_keywords, Ccm2FindOption option)
        {
            // The server's link attribute for this name is preferred. Only when it has none are
            // the QID, CCM ID view name and name attributes mapped to built-in link attributes.
            var link_attribute = API.GetLinkAttribute(search_attribute);
            if (link_attribute == null)
            {
                if (search_attribute == PartsCcm2IO.Ccm2LinkAttribute.CCM2LINK_ATTRIBUTE_QID) link_attribute = Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_QID;
                else if (search_attribute == DefinitionedAttribute.CCM_ID.ViewName) link_attribute = Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_CCMID;
                else if (search_attribute == PartsCcm2IO.Ccm2LinkAttribute.CCM2LINK_ATTRIBUTE_NAME) link_attribute = Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME;
            }
            if (link_attribute == null)
            {
                // An attribute that cannot be resolved triggers the debug break hook and returns
                // null instead of searching.
                Renrano.Utility.Debug.Setting.Break();
                return null;
            }

            return FindItems(search_keywords, link_attribute, option);
        }

        /// <summary>
        /// Footprint and symbol lookups both match on the name link attribute.
        /// </summary>
        public Dictionary<string, FindResult> FindFootprints(IEnumerable<string> names, Ccm2FindOption option)
        {
            return FindFootprintsByName(names, Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME, option);
        }
        public Dictionary<string, FindResult> FindSymbols(IEnumerable<string> names, Ccm2FindOption option)
        {
            return FindSymbolsByName(names, Renrano.Soap.CCM.Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME, option);
        }
    }
}
