/*
 * Exports the open project as a compressed archive, looks up the PCB and panel documents it holds,
 * and builds a usage report of its library-linked items. The export copies the project into a
 * temporary clone, saves it through a fresh compressed IO and reopens the written file as a new
 * manager. The PCB and panel lookups walk the `PCBs` and `Panels` sequences, or the project's
 * identifier tree, and return the first match. `BuildCcmLink` scans every schematic, PCB and panel
 * for library-linked symbols and footprints. It gathers their IDs and revisions in dictionaries
 * and converts them into `CcmLink`, `CcmLinkUsage` and `CcmLinkDestination` objects through the
 * protected static helpers that follow it.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Soap;
using Renrano.Soap.CPM.CadItems;
using Renrano.Utility;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Cache;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Directory = Renrano.Data.Web.Directory;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Symbol = Renrano.Data.Symbol;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Project = Renrano.Data.Project;
using Library = Renrano.Data.Library;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        /// <summary>
        /// Builds the archive inside a `using` block, so the compressed IO is disposed before the
        /// written file is reopened by `ReadProjectManager` on the last line. Returns null when the
        /// project cannot be cloned; in that case nothing is written to `path`.
        /// </summary>
        public IProjectManager ExportQcomFile(string path)
        {
            using (PartsExportCompressIO postExportIO = PartsExportCompressIO.CreateNew())
            {
                IPartsIO exportIO = postExportIO.Setup();
                Directory shared = Directory.TemporaryImportDirectory;
                exportIO.Save(shared, null, null);
                // The logged time covers cloning, the optional import and saving the clone, but
                // not writing the archive to disk.
                Stopwatch stopwatch = Stopwatch.StartNew();
                Project clone = Project.CloneToTemporary(out Dictionary<AbstractDataIdentifier, HashSet<string>> identifierMap, IO);
                if (clone == null)
                {
                    return null;
                }
                // When the clone's fixed name and header name disagree, both are reset to the
                // target file name. For example, a `path` of "out/board.qcom" gives "board" for
                // `Name`, `FixName` and `Header.Name` alike.
                if (clone.FixName != clone.Header.Name)
                {
                    string name;
                    clone.Name = name = clone.FixName = Path.GetFileNameWithoutExtension(path);
                    clone.Header.Name = name;
                }
                clone.Header.SharedDirectory = shared;
                if (Parts.UseProjectIO && IO is PartsExportCompressIO)
                {
                    DeleteCacheALL(false);
                    ObjectKey objectKey = new ObjectKey(Directory.TemporaryImportDirectory.ID, null);
                    exportIO.Import(new IPartsIO_ImportArgs
                    {
                        io = IO,
                        ImportPWD = objectKey,
                        Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                        IsAllObjectImport = true
                    });
                    exportIO.Delete(Project.Header);
                }
                clone.Save(exportIO, null);
                Logger.Default.Out(ResourceStrings.GetResourceString(48773), stopwatch.ElapsedMilliseconds, clone.Header.Name);
                postExportIO.Save(path);
            }
            return ReadProjectManager(path, false, false);
        }
        /// <summary>
        /// Retargets the current manager to `path`, marks it as no longer temporary and saves
        /// everything under it. The instance is treated as a `ProjectManager_byQcomFile`.
        /// </summary>
        public void ExportSaveAsQcomFile(string path)
        {
            (this as ProjectManager_byQcomFile).SetNewPath(path);
            (this as ProjectManager_byQcomFile).IsTemp = false;
            (this as ProjectManager_byQcomFile).AllSave(ResourceStrings.GetResourceString(48850));
        }
        /// <summary>
        /// By default the transaction chain comes straight from the current IO; subclasses may
        /// override this to supply their own.
        /// </summary>
        protected virtual TransactionChain CreateSection_Transaction()
        {
            return IO.CreateSection_Transaction();
        }
        /// <summary>
        /// Compares `option` with one resource string to decide whether the project window is
        /// notified, both before and after the comparison.
        /// </summary>
        public bool? FetchAndMerge(string option)
        {
            if (option == ResourceStrings.GetResourceString(48840))
            {
                renranoWindow?.ProjectWindow.NotifyPropertyChanged(this, new PropertyChangedEventArgs(ResourceStrings.GetResourceString(48840)));
            }
            // A comparison view is built only when the header stored in the IO at `ProjectPath`
            // and the live project header are both `ProjectBone` instances; otherwise no view is
            // loaded.
            if (IPartsIO_v6_extensions_.At(IO, ProjectPath) is ProjectBone projectBone && Project.Header is ProjectBone diff)
            {
                ProjectDiffViewModel vm = ProjectDiffViewModel.LoadView(diff, projectBone);
                if (vm == null)
                {
                    return null;
                }
                // An empty diff combined with the same option raises a second, different
                // property-changed notification on the project window.
                if (vm.Diffs.Count == 0 && option == ResourceStrings.GetResourceString(48840))
                {
                    renranoWindow?.ProjectWindow.NotifyPropertyChanged(this, new PropertyChangedEventArgs(ResourceStrings.GetResourceString(48835)));
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Resolves a PCB by trying three tests on each item in `PCBs` order, and the first item
        /// passing any test wins. The tests are an exact `DocumentPath` match, then object-key
        /// equality, then a `DoucmentName` match. Returns null when no item matches.
        /// </summary>
        public IPCBDataCore PCB(string path)
        {
            ObjectKey objectKey = null;
            if (!string.IsNullOrEmpty(path))
            {
                // An object key is built only when `path` parses into a header whose spatial kind
                // is `unknown`. For any other header, or a null header, the key stays null and
                // only the two string comparisons can match.
                Parts.Header header = Parts.Header.Create(path, null);
                if (header != null && header.Spatial == Parts.Header.Spatials.unknown)
                {
                    objectKey = ObjectKey.Create(header);
                }
            }
            IEnumerable<IPCBDataCore> pcbs = PCBs;
            foreach (IPCBDataCore item in pcbs)
            {
                ObjectKey documentKey = ObjectKey.Create(item.DocumentPath);
                if (path == item.DocumentPath)
                {
                    return item;
                }
                if (objectKey != null && objectKey.Equals(documentKey))
                {
                    return item;
                }
                if (item.DoucmentName == path)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the first PCB in `PCBs` order, or null when the project has none.
        /// </summary>
        public IPCBDataCore PCB()
        {
            return PCBs.FirstOrDefault();
        }
        /// <summary>
        /// Searches every PCB identifier in the project tree by header ID. When `is_dim_2_draw_obj`
        /// is false, the matching identifier is returned as it is. When it is true, a new
        /// identifier is returned that wraps a clone of the core and carries the same parent
        /// project, header and name.
        /// </summary>
        public PCBFileIdentifier GetPCBIdentifierByID(string id, bool is_dim_2_draw_obj = false)
        {
            foreach (PCBFileIdentifier item in Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>().OfType<PCBFileIdentifier>())
            {
                if (item.Header.ID == id)
                {
                    if (is_dim_2_draw_obj)
                    {
                        IPCBDataCoreInfo core = item.Core.Clone(false);
                        PCBFileIdentifier clonedIdentifier = new PCBFileIdentifier
                        {
                            ParentProject = item.ParentProject,
                            Core = core
                        };
                        clonedIdentifier.SetHeader(item.Header, item.Name);
                        // A `HashSet` is used so a draw object reached through both the arrow-text
                        // IDs and the dimension shapes is added to the dictionary only once.
                        HashSet<AbstractData> drawObjects = new HashSet<AbstractData>();
                        foreach (int arrowTextId in clonedIdentifier.Core.DataManager.Objects.ArrowTextIDs)
                        {
                            if (clonedIdentifier.Core.DataManager.Objects[arrowTextId] is AbstractDimension dimension)
                            {
                                drawObjects.AddRange(dimension.GetDrawObjects(false));
                            }
                        }
                        foreach (AbstractData shape in clonedIdentifier.Core.DataManager.Objects.AllDimensionShapes)
                        {
                            if (shape is AbstractDimension shapeDimension)
                            {
                                drawObjects.AddRange(shapeDimension.GetDrawObjects(false));
                            }
                        }
                        // The expanded draw objects are added to the cloned identifier's data
                        // dictionary, alongside the dimensions that produced them.
                        foreach (AbstractData drawObject in drawObjects)
                        {
                            clonedIdentifier.Core.DataManager.DataDictionary.Add(drawObject);
                        }
                        return clonedIdentifier;
                    }
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Follows the same three matching tests and the same first-match order as `PCB(string)`,
        /// but searches `Panels`. The switch expression also yields a null key when
        /// `Parts.Header.Create` returns null.
        /// </summary>
        public IPanelDataCore Panel(string path)
        {
            ObjectKey objectKey = null;
            if (!string.IsNullOrEmpty(path))
            {
                Parts.Header header = Parts.Header.Create(path, null);
                objectKey = header switch
                {
                    Parts.Header h when h.Spatial == Parts.Header.Spatials.unknown => ObjectKey.Create(h),
                    _ => null,
                };
            }
            IEnumerable<IPanelDataCore> panels = Panels;
            foreach (IPanelDataCore item in panels)
            {
                ObjectKey documentKey = ObjectKey.Create(item.DocumentPath);
                if (path == item.DocumentPath)
                {
                    return item;
                }
                if (objectKey != null && objectKey.Equals(documentKey))
                {
                    return item;
                }
                if (item.DoucmentName == path)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the first panel in `Panels` order, or null when there are none.
        /// </summary>
        public IPanelDataCore Panel()
        {
            return Panels.FirstOrDefault();
        }
        /// <summary>
        /// Returns null for any identifier that is not a PCB file identifier, or whose core does
        /// not implement `IPCBDataCore`.
        /// </summary>
        public IPCBDataCore PCB(AbstractDataIdentifier identifier)
        {
            return identifier is PCBFileIdentifier pcbFileIdentifier ? pcbFileIdentifier.Core as IPCBDataCore : null;
        }
        /// <summary>
        /// Matches on `PCBID` only; the document path and name play no part here.
        /// </summary>
        public IPCBDataCore GetPCBById(string id)
        {
            IEnumerable<IPCBDataCore> pcbs = PCBs;
            foreach (IPCBDataCore item in pcbs)
            {
                if (item.PCBID == id)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns true as soon as any PCB's `DoucmentName` or `DocumentPath` equals `pcb_path`,
        /// and false otherwise.
        /// </summary>
        public bool ContainsPCB(string pcb_path)
        {
            IEnumerable<IPCBDataCore> pcbs = PCBs;
            foreach (IPCBDataCore item in pcbs)
            {
                if (item.DoucmentName != pcb_path)
                {
                    if (item.DocumentPath != pcb_path)
                    {
                        continue;
                    }
                    return true;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Each placed dictionary maps an ID to the distinct positive revisions seen for it. Sheet
        /// file IDs stay empty here, because every call passes -1. `referenceDict` maps a symbol
        /// reference to the parts ID of the first symbol found with that reference. `uniqueCcmIds`
        /// holds only parts IDs taken from schematic symbols.
        /// </summary>
        public virtual object BuildCcmLink()
        {
            Dictionary<int, (HashSet<int> Revisions, HashSet<int> SheetFileIds)> partsPlacedDict = new Dictionary<int, (HashSet<int>, HashSet<int>)>();
            Dictionary<int, (HashSet<int> Revisions, HashSet<int> SheetFileIds)> symbolPlacedDict = new Dictionary<int, (HashSet<int>, HashSet<int>)>();
            Dictionary<int, (HashSet<int> Revisions, HashSet<int> SheetFileIds)> footprintPlacedDict = new Dictionary<int, (HashSet<int>, HashSet<int>)>();
            Dictionary<string, int> referenceDict = new Dictionary<string, int>();
            HashSet<int> uniqueCcmIds = new HashSet<int>();
            foreach (SchematicFileIdentifier schematicIdentifier in Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>().OfType<SchematicFileIdentifier>())
            {
                if (!(schematicIdentifier.Core is IDataCore dataCore))
                {
                    continue;
                }
                // Only symbols that have a parent library and are flagged `IsCcm2` count. A symbol
                // whose parent library ID does not convert is still recorded in the symbol
                // dictionary, but it adds no parts entry and no reference mapping.
                foreach (Symbol symbol in from sym in dataCore.DataManager.Objects.Objects.OfType<Symbol>()
                                          where sym.ParentLibrary != null && sym.IsCcm2
                                          select sym)
                {
                    int? symbolCcmId = PartsCcm2IO.ToCCMID(symbol.Header.ID);
                    if (symbolCcmId.HasValue)
                    {
                        // A missing workspace or revision becomes -1. The ID still gets an entry,
                        // but `_add_to_placed_dict` records no revision for it.
                        int symbolRevision = symbol.CcmWorkspace?.Revision?.Revision ?? (-1);
                        _add_to_placed_dict(symbolPlacedDict, symbolCcmId.Value, symbolRevision, -1);
                    }
                    int? partsCcmId = PartsCcm2IO.ToCCMID(symbol.ParentLibrary.Header.ID);
                    if (!partsCcmId.HasValue)
                    {
                        continue;
                    }
                    int partsRevision = symbol.ParentLibrary.CcmWorkspace?.Revision?.Revision ?? (-1);
                    _add_to_placed_dict(partsPlacedDict, partsCcmId.Value, partsRevision, -1);
                    // The first symbol seen for a reference wins; later symbols with the same
                    // reference do not overwrite it.
                    if (!string.IsNullOrEmpty(symbol.Reference) && !referenceDict.ContainsKey(symbol.Reference))
                    {
                        referenceDict[symbol.Reference] = partsCcmId.Value;
                    }
                    uniqueCcmIds.Add(partsCcmId.Value);
                }
            }
            foreach (PCBFileIdentifier pcbIdentifier in Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>().OfType<PCBFileIdentifier>())
            {
                if (!(pcbIdentifier.Core is IPCBDataCore pcbCore))
                {
                    continue;
                }
                // For library footprints, the footprint's own ID and `LibraryRevision` go into the
                // footprint dictionary. The ID and revision of the library that `LibraryPath`
                // points to go into the parts dictionary, but those library IDs are never added to
                // `uniqueCcmIds`.
                foreach (FootPrint footPrint in pcbCore.DataManager.Objects.Objects.OfType<FootPrint>().Where(foot => foot.IsLibrary && foot.IsCcm2))
                {
                    int? footprintCcmId = PartsCcm2IO.ToCCMID(footPrint.Path.PathToPath().ToQID().Value);
                    if (footprintCcmId.HasValue)
                    {
                        int footprintRevision = footPrint.CcmWorkspace?.LibraryRevision?.Revision ?? (-1);
                        _add_to_placed_dict(footprintPlacedDict, footprintCcmId.Value, footprintRevision, -1);
                    }
                    if (!footPrint.LibraryPath.IsPresent())
                    {
                        continue;
                    }
                    int? libraryCcmId = PartsCcm2IO.ToCCMID(footPrint.LibraryPath.PathToPath().ToQID().Value);
                    if (libraryCcmId.HasValue)
                    {
                        int libraryRevision = footPrint.CcmWorkspace?.Revision?.Revision ?? (-1);
                        _add_to_placed_dict(partsPlacedDict, libraryCcmId.Value, libraryRevision, -1);
                    }
                }
            }
            foreach (PanelFileIdentifier panelIdentifier in Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>().OfType<PanelFileIdentifier>())
            {
                if (!(panelIdentifier.Core is IPanelDataCore panelCore))
                {
                    continue;
                }
                // Applies the same footprint scan as the PCB loop, this time to panel documents.
                foreach (FootPrint footPrint in panelCore.DataManager.Objects.Objects.OfType<FootPrint>().Where(foot => foot.IsLibrary && foot.IsCcm2))
                {
                    int? footprintCcmId = PartsCcm2IO.ToCCMID(footPrint.Path.PathToPath().ToQID().Value);
                    if (footprintCcmId.HasValue)
                    {
                        int footprintRevision = footPrint.CcmWorkspace?.LibraryRevision?.Revision ?? (-1);
                        _add_to_placed_dict(footprintPlacedDict, footprintCcmId.Value, footprintRevision, -1);
                    }
                    if (!footPrint.LibraryPath.IsPresent())
                    {
                        continue;
                    }
                    int? libraryCcmId = PartsCcm2IO.ToCCMID(footPrint.LibraryPath.PathToPath().ToQID().Value);
                    if (libraryCcmId.HasValue)
                    {
                        int libraryRevision = footPrint.CcmWorkspace?.Revision?.Revision ?? (-1);
                        _add_to_placed_dict(partsPlacedDict, libraryCcmId.Value, libraryRevision, -1);
                    }
                }
            }
            // The main destination comes first and lists every distinct parts ID from the
            // schematics. It is followed by one destination per variation name.
            List<CcmLinkDestination> allDestinations = new List<CcmLinkDestination>();
            allDestinations.Add(_create_destination(System.Renrano_.Message((System.LM.String)1253), true, uniqueCcmIds));
            allDestinations.AddRange(_build_variation_destinations(referenceDict));
            CcmLinkUsage ccmLinkUsage = _create_ccm_instance<CcmLinkUsage>();
            ccmLinkUsage.parts = _create_usage_group(partsPlacedDict);
            ccmLinkUsage.symbols = _create_usage_group(symbolPlacedDict);
            ccmLinkUsage.footprints = _create_usage_group(footprintPlacedDict);
            CcmLink ccmLink = _create_ccm_instance<CcmLink>();
            ccmLink.destinations = allDestinations;
            ccmLink.usage = ccmLinkUsage;
            return ccmLink;
        }
        /// <summary>
        /// The `true` argument lets `Activator` use a non-public parameterless constructor. The
        /// type must have a parameterless constructor, or the call throws.
        /// </summary>
        protected static T _create_ccm_instance<T>() where T : class
        {
            return (T)Activator.CreateInstance(typeof(T), true);
        }
        /// <summary>
        /// Creates an empty entry on first sight of an ID, so the ID is listed even when neither
        /// value qualifies. Only positive revisions and sheet file IDs are stored. For example, a
        /// revision of 3 and a sheet ID of -1 add 3 to `Revisions` and nothing to `SheetFileIds`.
        /// The sets also drop duplicate revisions.
        /// </summary>
        protected static void _add_to_placed_dict(Dictionary<int, (HashSet<int> Revisions, HashSet<int> SheetFileIds)> dict, int ccm_id, int revision, int sheet_file_id)
        {
            if (!dict.ContainsKey(ccm_id))
            {
                dict[ccm_id] = (new HashSet<int>(), new HashSet<int>());
            }
            if (0 < revision)
            {
                dict[ccm_id].Revisions.Add(revision);
            }
            if (0 >= sheet_file_id)
            {
                return;
            }
            dict[ccm_id].SheetFileIds.Add(sheet_file_id);
        }
        /// <summary>
        /// Produces one placed item per dictionary key, copying its revision set to `revs` and its
        /// sheet file set to `from_items`.
        /// </summary>
        protected static List<CcmPlacedItem> _convert_to_placed_list(Dictionary<int, (HashSet<int> Revisions, HashSet<int> SheetFileIds)> dict)
        {
            return dict.Select(kvp =>
            {
                CcmPlacedItem ccmPlacedItem = _create_ccm_instance<CcmPlacedItem>();
                ccmPlacedItem.id = kvp.Key;
                ccmPlacedItem.revs = kvp.Value.Revisions.ToList();
                ccmPlacedItem.from_items = kvp.Value.SheetFileIds.ToList();
                return ccmPlacedItem;
            }).ToList();
        }
        /// <summary>
        /// Wraps each ID in its own destination part, keeping the order of `ccm_ids`. Empty input
        /// gives a destination with an empty parts list.
        /// </summary>
        protected static CcmLinkDestination _create_destination(string name, bool is_main, IEnumerable<int> ccm_ids)
        {
            List<CcmLinkDestinationPart> destinationParts = ccm_ids.Select(id =>
            {
                CcmLinkDestinationPart ccmLinkDestinationPart = _create_ccm_instance<CcmLinkDestinationPart>();
                ccmLinkDestinationPart.id = id;
                return ccmLinkDestinationPart;
            }).ToList();
            CcmLinkDestination ccmLinkDestination = _create_ccm_instance<CcmLinkDestination>();
            ccmLinkDestination.name = name;
            ccmLinkDestination.main = is_main;
            ccmLinkDestination.parts = destinationParts;
            return ccmLinkDestination;
        }
        /// <summary>
        /// Returns an empty list when there is no environment or variation setting.
        /// </summary>
        protected List<CcmLinkDestination> _build_variation_destinations(Dictionary<string, int> reference_dict)
        {
            List<CcmLinkDestination> destinations = new List<CcmLinkDestination>();
            VariationSetting variationSetting = ProjectEnvironment?.VariationSetting;
            if (variationSetting == null)
            {
                return destinations;
            }
            // Groups IDs by variation name across all libraries, so variations with the same name
            // in different libraries feed a single destination.
            Dictionary<string, List<int>> ccmIdsByName = new Dictionary<string, List<int>>();
            foreach (VariationLibrary library in ProjectEnvironment.VariationSetting.Libraries)
            {
                foreach (Variation variation in library.Variations)
                {
                    if (variation.ImplementValue == null)
                    {
                        continue;
                    }
                    VariationSetting.ImplementationStatus implementationStatus = variation.ImplementValue.GetImplementationStatus();
                    // Variations with no implement value or an empty name are skipped. A named
                    // variation is registered even when it yields no ID, and still produces a
                    // destination with no parts.
                    string name = variation.Name.Value ?? "";
                    if (string.IsNullOrEmpty(name))
                    {
                        continue;
                    }
                    if (!ccmIdsByName.ContainsKey(name))
                    {
                        ccmIdsByName[name] = new List<int>();
                    }
                    int? variation_ccm_id = _get_variation_ccm_id(library, variation, implementationStatus, reference_dict);
                    // Each ID is added only once per name.
                    if (variation_ccm_id.HasValue && !ccmIdsByName[name].Contains(variation_ccm_id.Value))
                    {
                        ccmIdsByName[name].Add(variation_ccm_id.Value);
                    }
                }
            }
            foreach (KeyValuePair<string, List<int>> nameAndIds in ccmIdsByName)
            {
                destinations.Add(_create_destination(nameAndIds.Key, false, nameAndIds.Value));
            }
            return destinations;
        }
        /// <summary>
        /// For `NoMount`, the library's reference is looked up in the reference map built from the
        /// schematics. For example, with a reference of "R1" and a map of {"R1": 42}, the result is
        /// 42.
        /// </summary>
        protected static int? _get_variation_ccm_id(VariationLibrary library, Variation variation, VariationSetting.ImplementationStatus impl_status, Dictionary<string, int> reference_dict)
        {
            if (impl_status == VariationSetting.ImplementationStatus.NoMount)
            {
                if (!string.IsNullOrEmpty(library.Reference) && reference_dict.TryGetValue(library.Reference, out var value))
                {
                    return value;
                }
                return null;
            }
            // For `Alternate`, an ID is produced only when an alternate QID is set and the
            // variation state's alternate library is itself CCM-linked; the QID is then converted
            // directly. Every other status returns null.
            if (impl_status == VariationSetting.ImplementationStatus.Alternate && !string.IsNullOrEmpty(variation.ImplementValue.AlternateQID))
            {
                Library alternateLibrary = library.GetVariationState(variation.Name.Value)?.GetAlternateLibrary();
                if (alternateLibrary != null && alternateLibrary.IsCcm2)
                {
                    return PartsCcm2IO.ToCCMID(variation.ImplementValue.AlternateQID);
                }
            }
            return null;
        }
    }
}
