/*
 * Adds schematic sheets to the project: `_add_sheet_as` copies an existing sheet, and `_add_sheet`
 * creates an empty one. `_add_sheet_as` works in stages. It first clones the source sheet's
 * objects, devices and project libraries into local working copies. It then filters those
 * libraries and either keeps or regenerates their IDs. Next it builds a new `DataCore`, binds the
 * copied symbols to project libraries and adds the objects and devices. Finally it saves the
 * sheet, applies merged frame attributes and recomputes net names. Both methods end the same way:
 * the identifier goes into `Project.InnerIdentifiers`, is passed to `AddSheetFile` when this
 * manager is an `ICpmProjectManager` (and removed again if that throws), the UI is touched, the
 * edited event is raised and the new `FixPath` is returned.
 */
using System;
using System.Collections.Generic;
using Renrano;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Command.Gerber;
using Renrano.Command.Solid;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic;
using System.Linq;
using System.IO;
using SYS = System;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Converter.UL;
using Renrano.UI.Document;
using Renrano.Sign;
using Renrano.UI.Dialog;
using Renrano.Command.PCB;
using static Renrano.Data.IO.Parts;
using Renrano.UI.Window;
using Renrano.Command.Project;
using Header = Renrano.Data.IO.Parts.Header;
using Symbol = Renrano.Data.Symbol;
using DeviceBlock = Renrano.Data.DeviceBlock;
using RenranoModule = Renrano.Interface.RenranoModule;
using Debug = Renrano.Utility.Debug;


namespace Renrano.UI.Manager
{
    /// <summary>
    /// プロジェクトを管理するクラスです。
    /// </summary>
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        /// <summary>
        /// Copies the schematic sheet at path into this project and returns the new sheet's
        /// FixPath. Returns null when a file exists at path (only project node paths are copied), the
        /// source sheet cannot be resolved, or, when refresh_id is false, a symbol gate already placed
        /// here is also in the copied sheet.
        /// When refresh_id is true, libraries, symbols and device blocks get fresh IDs.
        /// </summary>
        private string _add_sheet_as(string path, string save_name, bool refresh_id)
        {
            if (File.Exists(path))
            {
                return null;
            }

            DataDictionary preset = null;
            List<ProjectHasLibrary> preset_libraries = new List<ProjectHasLibrary>();
            // Maps each original device block ID to the GUID that replaces it. It is filled only
            // when `refresh_id` is true and read when the cloned devices are added to the new
            // core.
            Dictionary<string, string> deviceId_map = new Dictionary<string, string>();
            // Holds the cloned object dictionary of each source device, keyed by its device ID,
            // with a null key stored as the empty string.
            Dictionary<string, DataDictionary> o_devices = new Dictionary<string, DataDictionary>();
            bool isDirty = false;
            Header_projects node = null;
            // The source project is taken from the projects open in the window. Failing that, it
            // is read from the project file named in the path's header. If neither yields a
            // manager, the call throws.
            var check = renranoWindow?.FindProject(path);
            if (check == null)
            {
                var prj = Header.Create(path).ToProjectBone();
                if (prj != null)
                {
                    check = ReadProjectManager(prj.Path);
                }
            }
            if (check == null)
            {
                throw new ProjectNodeHasGoneAwayException();
            }
            // A non-schematic identifier leaves `node` and `preset` null, so the method returns
            // null below without changing anything.
            var identifierSource = check.GetIdentifier(path) as SchematicFileIdentifier;
            if (identifierSource != null)
            {
                node = Header.Create(path, identifierSource.Name).ToProjectNode();
                preset = identifierSource.Core.DataManager.Objects.Clone(false) as DataDictionary;
                // Every library of the source project is cloned into the working list, which the
                // branches below trim to the ones the copied sheet needs.
                foreach (var item in ((IProjectManagerData)check).ProjectHasLibraries)
                {
                    preset_libraries.Add(item.Clone<ProjectHasLibrary>());
                }
                foreach (var dev_pair in ((DataCore)identifierSource.Core).Devices)
                {
                    var dev_id = dev_pair.Key ?? string.Empty;
                    var device = dev_pair.Value;
                    if (device != null)
                    {
                        o_devices[dev_id] = device.DataManager.Objects.Clone(false);
                    }
                }
                // The source's unsaved state is remembered so the new sheet is saved through
                // `OnUpdated` rather than written straight to its node.
                if (identifierSource.Core != null)
                {
                    if (identifierSource.Core.IsDirty)
                    {
                        isDirty = true;
                    }
                }
                // Every connection point of the copy gets a new instance ID, so the copy shares
                // none with the source sheet.
                foreach (var cp in preset.ConnectionPointIDs.Select(id => preset[id]).Where(cp => cp != null))
                {
                    cp.InstanceID = AbstractHeader.GenerateNewId();
                }
            }

            if (node == null || preset == null)
            {
                return null;
            }

            // With no `save_name`, the source node's name is used; both branches then pass it
            // through `GetUniqeName`.
            var save_name_ = save_name ?? node.Name;
            var identifier = new SchematicFileIdentifier() { Name = save_name_, FixName = save_name_, ParentProject = Project };
            if (!refresh_id)
            {
                // 添付時
                if (ContainsID(node.SubID))
                {
                    throw new ConflictException();
                }

                var projects = Header.Create(Project.FixPath).ToProjectBone();
                if (projects == null)
                {
                    throw new InvalidObjectException("プロジェクトファイルが壊れています。運営に連絡してください。\r\n:" + Project.FixPath);
                }
                // The new node is created under this project with the source's `SubID`, and the
                // identifier's header takes its path and ID, so the sheet keeps its original ID.
                var pnode = projects.CreateNodes(node.SubID);
                identifier.Header.Path = pnode.Path;
                identifier.Header.ID = pnode.SubID;

                identifier.FixName = identifier.Name = GetUniqeName(identifier.Name);
                var deblock_ids = new HashSet<string>();
                var st_ids = new HashSet<string>();
                // Each placed gate is keyed by concatenating library, symbol group and gate
                // instance IDs. A symbol with all three empty gives the empty key, which is
                // dropped at 151–152. Any key present both in this project's sheets and in the
                // copy aborts with null, so one gate is never placed twice.
                foreach (var dbc in this.Sheets)
                {
                    foreach (var sym in dbc.DataManager.Objects.GetObjects<Symbol>())
                    {
                        var key = $"{sym.LibraryInstanceID}{sym.SymbolGroupInstanceID}{sym.GateInstanceID}";
                        deblock_ids.Add(key);
                    }
                }
                foreach (var sym in preset.GetObjects<Symbol>())
                {
                    var key = $"{sym.LibraryInstanceID}{sym.SymbolGroupInstanceID}{sym.GateInstanceID}";
                    st_ids.Add(key);
                }
                deblock_ids.Remove(string.Empty);
                st_ids.Remove(string.Empty);
                deblock_ids.IntersectWith(st_ids);
                if (0 < deblock_ids.Count)
                {
                    return null;
                }

                // `preset_used_libraries` is really the set of libraries to drop. It starts with
                // all of them, and a library leaves it once something in the copy is found to use
                // it.
                HashSet<ProjectHasLibrary> preset_used_libraries = new HashSet<ProjectHasLibrary>(preset_libraries);
                HashSet<string> used_libs = new HashSet<string>();
                // Libraries referenced by symbols of the source sheet's sub device cores are kept.
                foreach (var device_core in identifierSource.Core.GetSubDeviceCores(false))
                {
                    foreach (var symbol in device_core.DataManager.Objects.GetObjects<Symbol>())
                    {
                        used_libs.Add(symbol.LibraryInstanceID);
                    }
                }
                foreach (var item in preset_libraries)
                {
                    if (used_libs.Contains(item.Library.InstanceID))
                    {
                        preset_used_libraries.Remove(item);
                    }
                }
                foreach (var symbol in preset.GetObjects<Symbol>())
                {
                    if (!symbol.LibraryInstanceID.IsEmpty())
                    {
                        bool found_in_project = false;
                        // When this project already has a library with the symbol's ID, the
                        // project's own library is used. The cloned one stays in the drop set
                        // unless a device core needs it, and a missing gate in the project library
                        // throws `ConflictException`.
                        foreach (var lib in Libraries)
                        {
                            if (lib.InstanceID == symbol.LibraryInstanceID)
                            {
                                if (lib.GetLibraryHasGate(symbol) == null)
                                {
                                    throw new ConflictException("ライブラリID:{0}、グループID:{1}はライブラリに存在しません。ライブラリとの対応が取れません。".F(symbol.LibraryInstanceID, symbol.SymbolGroupInstanceID, symbol.GateInstanceID));
                                }
                                found_in_project = true;
                                break;
                            }
                        }
                        if (found_in_project)
                        {
                            continue;
                        }

                        // Otherwise the cloned library with the same ID is kept, and it too must
                        // contain the symbol's gate.
                        foreach (var lib in preset_libraries)
                        {
                            if (lib.Library != null && lib.Library.InstanceID == symbol.LibraryInstanceID)
                            {
                                preset_used_libraries.Remove(lib);

                                if (lib.Library.GetLibraryHasGate(symbol) == null)
                                {
                                    Debug.Setting.Break();
                                    throw new ConflictException("ライブラリID:{0}、グループID:{1}はライブラリに存在しません。ライブラリとの対応が取れません。".F(symbol.LibraryInstanceID, symbol.SymbolGroupInstanceID, symbol.GateInstanceID));
                                }
                            }
                        }
                    }
                }

                // Only the libraries still marked for dropping are removed, leaving those that are
                // added to the project further on.
                foreach (var item in preset_used_libraries)
                {
                    preset_libraries.Remove(item);
                }
            }
            else
            {
                // With fresh IDs the name is only made unique; no node is reserved here, so the
                // identifier keeps its own header path.
                identifier.FixName = identifier.Name = GetUniqeName(identifier.Name);
                // 新規ID化、かつ現在のプロジェクトと内容を同じくする。
                var checked_preset_libraries = new HashSet<ProjectHasLibrary>(preset_libraries);
                // Symbols from both the copied sheet and the cloned devices are grouped by library
                // ID. Symbols with a null library ID are left out, so the renaming below reaches
                // every symbol that refers to a library.
                var ref_library_pair = preset.GetObjects<Symbol>().Concat(o_devices.Values.SelectMany(dev => dev.GetObjects<Symbol>())).Where(sym => sym.LibraryInstanceID != null).GroupBy(sym => sym.LibraryInstanceID).ToDictionary(grp => grp.Key, grp => grp.ToArray());
                // The same grouping over this project's sheets is handed to `_check_newlibs`
                // together with the copy's grouping, and its result replaces the working library
                // list.
                var id_library_pair = Sheets.SelectMany(core => core.DataManager.Objects.GetObjects<Symbol>()).Where(sym => sym.LibraryInstanceID != null).GroupBy(sym => sym.LibraryInstanceID).ToDictionary(grp => grp.Key, grp => grp.ToArray());
                preset_libraries = _check_newlibs(preset_libraries, id_library_pair, ref_library_pair).ToList();

                // Each remaining library gets a new instance ID, and every grouped symbol that
                // referred to the old ID is rewritten to it. For example, library "L" with symbols
                // s1 and s2 becomes new ID n, and s1 and s2 both get n. The symbol's gate must
                // exist in that library or `ConflictException` is thrown.
                foreach (var item in preset_libraries)
                {
                    if (item.Library != null)
                    {
                        var id = item.Library.InstanceID;
                        var new_id = AbstractHeader.GenerateNewId();
                        item.Library.InstanceID = new_id;
                        var symbols = ref_library_pair.At(id);
                        if (symbols != null)
                        {
                            foreach (var symbol in symbols)
                            {
                                symbol.LibraryInstanceID = new_id;
                                checked_preset_libraries.Remove(item);
                                if (item.Library.GetLibraryHasGate(symbol) == null)
                                {
                                    Debug.Setting.Break();
                                    throw new ConflictException("ライブラリID:{0}、グループID:{1}はライブラリに存在しません。ライブラリとの対応が取れません。".F(symbol.LibraryInstanceID, symbol.SymbolGroupInstanceID, symbol.GateInstanceID));
                                }
                            }
                        }
                    }
                }

                // A library referenced by no symbol was never removed from
                // `checked_preset_libraries` and is dropped here.
                foreach (var item in checked_preset_libraries)
                {
                    preset_libraries.Remove(item);
                }

                foreach (var dev in preset.GetAllObjects<DeviceBlock>())
                {
                    var guid = Guid.NewGuid();
                    var guid_str = guid.ToString();
                    // Blocks with a null `DeviceID` all map through the empty-string key and
                    // therefore share one GUID.
                    var orig_id = dev.DeviceID ?? string.Empty;
                    // An ID is mapped only once. It is also skipped when it equals a GUID already
                    // handed out, so a rewritten block is not remapped. Device blocks sharing an
                    // ID take the GUID mapped for the first one.
                    if (!deviceId_map.ContainsKey(orig_id) && !deviceId_map.ContainsValue(orig_id))
                    {
                        deviceId_map[orig_id] = guid_str;
                        dev.DeviceID = guid_str;
                    }
                    else if (deviceId_map.ContainsKey(orig_id))
                    {
                        dev.DeviceID = deviceId_map[orig_id];
                    }
                }
            }

            // For each copied symbol and its parent library, attributes listed as excluded from
            // the DB and revision attributes are removed. `ToArray` takes the symbol list once
            // before attributes change.
            foreach (var symbol in preset.GetObjects<Symbol>().ToArray())
            {
                var lib = symbol.ParentLibrary;
                if (lib != null)
                {
                    lib.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                    lib.RemoveAttributes(lib.Attributes.Select(attr => attr.Name).GetRevisionAttributeName().ToArray());
                }
                symbol.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                symbol.RemoveAttributes(symbol.Attributes.Select(attr => attr.Name).ToArray().GetRevisionAttributeName());
            }
            // The libraries about to be added to the project are stripped the same way.
            foreach (var lib in preset_libraries)
            {
                lib.Library.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                lib.Library.RemoveAttributes(lib.Library.Attributes.Select(attr => attr.Name).ToArray().GetRevisionAttributeName());
            }

            // preset>dev間、preset>preset間のプロジェクト部品共通設定をする。
            TempObjectFixCommand.Instance().SetUniqueReference(GetNetLibraryCalculator(true), preset.GetObjects<DeviceBlock>(), preset.GetObjects<Symbol>().Where(symbol => symbol.LibraryInstanceID == null), preset_libraries);

            // In the keep-ID branch this is the reserved node's path set above; otherwise it is
            // the new identifier's own header path.
            identifier.FixPath = identifier.Header.Path;
            // The new core's command manager is initialised for schematic editing before anything
            // uses the core.
            DataCore core = new DataCore(renranoWindow, this, identifier.Name, identifier.FixPath);
            core.CommandManager.Initialize(core, EditType.Schematic);
            identifier.Core = core;
            // The attribute-item mode setting is read from the new core's schematic environment
            // and used when symbols are bound to their libraries below.
            var preset_attributeitem_setting = core.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

            var attribute_key_strings = new Dictionary<string, List<AttributeText>>();
            var attr_max_map = new Dictionary<string, int>();
            // Frame attribute values are merged only when the copy has a frame. The dialog
            // receives the copied frame and then this project's sheets together with the copy. The
            // dialog is disposed when the block ends.
            if (preset.Frame != null)
            {
                using (var fAmargeDialog = RenranoModule.UIDialog.CreateFrameAttributeMargeDialog())
                {
                    fAmargeDialog.SetFrameAttributes(preset.Frame);
                    fAmargeDialog.SetFrameAttributes(Sheets, preset);

                    // Counts how often each attribute name appears in the dialog's name list.
                    foreach (var attrNameList in fAmargeDialog.AttributeNameList)
                    {
                        if (!attr_max_map.ContainsKey(attrNameList))
                        {
                            attr_max_map[attrNameList] = 0;
                        }
                        ++attr_max_map[attrNameList];
                    }

                    // An attribute takes part only if its extend list is non-empty, and the first
                    // list seen for a name wins.
                    foreach (var attr_name in fAmargeDialog.AttributeList.Keys)
                    {
                        if (fAmargeDialog.ExtendAttributeList[attr_name] != null && fAmargeDialog.ExtendAttributeList[attr_name].Count > 0 && !attribute_key_strings.ContainsKey(attr_name))
                        {
                            attribute_key_strings[attr_name] = fAmargeDialog.ExtendAttributeList[attr_name];
                        }
                    }
                    // Each dialog node appends the text for its selected value to its attribute's
                    // queue, after the initial entries.
                    foreach (var attr_set in fAmargeDialog.Nodes)
                    {
                        if (attribute_key_strings.ContainsKey(attr_set.Attribute))
                        {
                            attribute_key_strings[attr_set.Attribute].Add(fAmargeDialog.GetAttributeText(attr_set.Attribute, attr_set.SelectedValue));
                        }
                    }
                }
            }

            // The libraries are added to the project first so that `GetLibrary` below can find
            // them by ID.
            foreach (var item in preset_libraries)
            {
                Project.Libraries.Add(item);
            }
            // Each copied symbol with a library ID is bound to the matching gate of the project
            // library. A missing library only triggers the debug break, and the symbol stays
            // unbound.
            foreach (var symbol in preset.GetObjects<Symbol>())
            {
                var asm_id = symbol.LibraryInstanceID;
                if (!string.IsNullOrEmpty(asm_id))
                {
                    var lib = GetLibrary(asm_id);
                    if (lib == null)
                    {
                        Debug.Setting.Break();
                    }
                    else
                    {
                        symbol.SetParentLibrary(lib.GetLibraryHasGate(symbol), true);
                        symbol.SetParentLibraryToInnerAttributes(preset_attributeitem_setting);
                    }
                }
            }

            // Symbols inside the cloned devices are bound the same way.
            foreach (var dev in o_devices.Values)
            {
                foreach (var symbol in dev.GetObjects<Symbol>())
                {
                    var asm_id = symbol.LibraryInstanceID;
                    if (!string.IsNullOrEmpty(asm_id))
                    {
                        var lib = GetLibrary(asm_id);
                        if (lib == null)
                        {
                            Debug.Setting.Break();
                        }
                        else
                        {
                            symbol.SetParentLibrary(lib.GetLibraryHasGate(symbol), true);
                            symbol.SetParentLibraryToInnerAttributes(preset_attributeitem_setting);
                        }
                    }
                }
            }

            // The copied objects go into the new core, and the sheet is registered with the
            // project before its devices are added.
            identifier.Core.DataManager.Objects.AddRange(preset.Objects);
            Project.InnerIdentifiers.Add(identifier);
            foreach (var item in o_devices)
            {
                // A device keeps its original key when no GUID was mapped for it, as in the
                // keep-ID branch.
                var dev_id = deviceId_map.At(item.Key) ?? item.Key;
                var device = item.Value;
                // ここでのリサイズは不要
                ((DataCore)identifier.Core).AddDevice(dev_id, device, new ProjectHasLibrary[0], Project.Libraries, /*isResize:*/false);
            }
            // A source with unsaved changes is marked updated; otherwise the sheet is written to
            // its node now.
            if (isDirty)
            {
                identifier.OnUpdated(true);
            }
            else
            {
                identifier.WriteToNode(identifier.Header as ProjectNode, true);
            }
            // 一度保存しているので、フレーム属性の取得を行う
            var frame = preset.Frame;
            // Each frame attribute text that shares a merged key takes its content and visibility
            // from the head of that key's queue. The head is removed only while more than one
            // entry remains. For example, with queue [A, B] and three matching texts, the first
            // gets A and the second and third get B.
            if (frame != null)
            {
                foreach (var key in attribute_key_strings.Keys)
                {
                    foreach (var at in frame.GetInnerAttributeTexts())
                    {
                        if (at != null && at.SharedAttribute == key)
                        {
                            ((IDataCore)identifier.Core).CommandManager.Commands.SetText.Exucecute(at.ID, attribute_key_strings[key].First().Content);
                            ((IDataCore)identifier.Core).CommandManager.Commands.SetVisible.Exucecute(at.ID, attribute_key_strings[key].First().Visible);
                            if (attribute_key_strings[key].Count > 1)
                            {
                                attribute_key_strings[key].RemoveAt(0);
                            }
                        }
                    }
                }
            }

            // ブロック部品間でネットを推測し制約破りを避ける
            using (this.Catetaker.CreateSection_NoneEntryCommand())
            {
                // Net names of the new sheet are recomputed with cached net points while a
                // `CreateSection_NoneEntryCommand` section of this manager's `Catetaker` is open.
                var drcs = ((IDataCore)identifier.Core).NetNameLogic as NetNameLogic;
                using (drcs.CreateSection_CachedNetPoints())
                {
                    drcs.RefreshNetNames(false, true);
                }
            }

            // The new core's `Catetaker` is reset after the net refresh and before pin point
            // connections are checked.
            identifier.Core.Catetaker.Reset();
            PinPointCheck.Instance.CheckPinPointConnection((IDataCore)identifier.Core);

            // The source sheet's schematic sheet property model is deep-cloned into the new core's
            // settings.
            SchematicSheetPropertyModel srcProps = (identifierSource.Core as IDataCore)?.SafetyGetModel<SchematicSheetPropertyModel>(SettingModelKey.SettingModelSchematicSheetProperty);
            (identifier.Core as IDataCore).SettingModels[SettingModelKey.SettingModelSchematicSheetProperty] = srcProps.DeepClone();

            // If `AddSheetFile` throws, the identifier is taken out of the project again and the
            // exception is rethrown. Without an `ICpmProjectManager`, the sheet and project are
            // only marked updated.
            var projectManager = this as ICpmProjectManager;
            if (projectManager != null)
            {
                try
                {
                    projectManager.AddSheetFile(identifier);
                }
                catch
                {
                    Project.InnerIdentifiers.Remove(identifier);
                    throw;
                }
            }
            else
            {
                // 要素が変化したので未更新の状態にする
                identifier.IsUpdated = true;
                Project.IsUpdated = true;
            }
            // UI更新する。
            _ui_touch_identifier(identifier);

            RaiseProjectEditedEvent();
            return identifier.FixPath;
        }

        /// <summary>
        /// Creates an empty schematic sheet under a unique name and returns its `FixPath`.
        /// </summary>
        private string _add_sheet(string save_name, Action<IDataCoreInfo> edit_action = null)
        {
            var save_name_ = GetUniqeName(save_name);
            var identifier = new SchematicFileIdentifier() { Name = save_name_, FixName = save_name_, ParentProject = Project };
            identifier.FixPath = identifier.Header.Path;
            // The core is created before `edit_action` runs, so the action edits the new sheet
            // before it is registered with the project.
            CreateDataCore(identifier);
            if (edit_action != null)
            {
                edit_action(identifier.Core);
            }
            // Registration follows the same path as in `_add_sheet_as`, and the identifier is
            // removed again if `AddSheetFile` throws.
            Project.InnerIdentifiers.Add(identifier);
            var projectManager = this as ICpmProjectManager;
            if (projectManager != null)
            {
                try
                {
                    projectManager.AddSheetFile(identifier);
                }
                catch
                {
                    Project.InnerIdentifiers.Remove(identifier);
                    throw;
                }
            }
            else
            {
                Project.IsUpdated = true;
            }
            _ui_touch_identifier(identifier);

            RaiseProjectEditedEvent();
            return identifier.FixPath;
        }
    }
}
