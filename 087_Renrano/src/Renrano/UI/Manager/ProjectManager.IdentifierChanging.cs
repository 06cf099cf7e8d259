/*
 * Keeps a project manager's identifier tree, data cores and open documents in step when a project
 * item is attached, replaced or detached, or when the whole project is reloaded. Change handles a
 * single identifier move. It builds the core for an incoming schematic, PCB or panel identifier
 * and edits the owning folder's InnerIdentifiers or the project's SettingIdentifiers. It then
 * relinks every sheet, PCB and panel core through LinkedProject and calls ChangePrepared, which
 * closes documents or hands them to _reset_document. UpdateProject rebuilds the existing project's
 * folder tree by matching FixPath strings against a newly loaded project, then refreshes the
 * header nodes and core links.
 */
using Microsoft.Win32;
using Prism.Events;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Runtime.Serialization;
using Renrano.Soap;
using Renrano.Type;
using Renrano.UI.Document;
using Renrano.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Interface;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Ionic.Zip;
using IRenranoWindow = Renrano.Interface.UI.Window.IRenranoWindow;
using Header = Renrano.Data.IO.Parts.Header;
using Symbol = Renrano.Data.Symbol;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
using Debug = Renrano.Utility.Debug;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager: IProjectManager
    {
        public static partial class Helper
        {
            /// <summary>
            /// With no target, it closes the active document of the source's schematic, PCB or
            /// panel core and resets that core's Catetaker. With a target, both sides must be the
            /// same kind and carry cores of the expected type. The target core is then bound to
            /// this project and window, its Catetaker is reset, and _reset_document carries the
            /// document over. Every path returns null.
            /// </summary>
            public static bool? ChangePrepared(ProjectManager project, AbstractDataIdentifier from, AbstractDataIdentifier to)
            {
                //期待していないものと、消すべきもの
                IRenranoWindow window = project?.ParentWindow;
                // A null project also ends here through the null-conditional, since there is then
                // no window whose DocumentManager could be used.
                if (window == null) return null;
                // A null target means the item is being detached, so only the source side's
                // document is dealt with.
                if (to == null)
                {
                    if (from is SchematicFileIdentifier sch_fro && sch_fro.Core is DataCore data_fro)
                    {
                        var doc = data_fro.ActiveDocument;
                        if (doc != null)
                        {
                            window.DocumentManager.RemoveDocument(doc);
                        }
                        // The reset runs whether or not a document was open.
                        data_fro.Catetaker.Reset();
                    }
                    else if (from is PCBFileIdentifier pcb_fro && pcb_fro.Core is IPCBDataCore pcbdata_fro)
                    {
                        var doc = pcbdata_fro.ActiveDocument;
                        if (doc != null)
                        {
                            window.DocumentManager.RemoveDocument(doc);
                        }
                        pcbdata_fro.Catetaker.Reset();
                    }
                    else if (from is PanelFileIdentifier Panel_fro && Panel_fro.Core is PanelDataCore panelData_fro)
                    {
                        var doc = panelData_fro.ActiveDocument;
                        if (doc != null)
                        {
                            window.DocumentManager.RemoveDocument(doc);
                        }
                        panelData_fro.Catetaker.Reset();
                    }

                    return null;
                }

                // rebind is true only when the source belongs to the Project this manager holds.
                // It is passed to the PCB and panel calls of _reset_document; the schematic call
                // takes the target's FixPath instead.
                bool rebind = from != null && project.Project == from.ParentProject;
                if (to is SchematicFileIdentifier sch_to)
                {

                    // A target without a core, a source of another kind, or a core that is not a
                    // DataCore ends the call here, before anything has been changed.
                    if (sch_to.Core == null) return null;
                    if (!(from is SchematicFileIdentifier f_sch)) return null;

                    if (!(sch_to.Core is DataCore data_to)) return null;
                    if (!(f_sch.Core is DataCore from_sch)) return null;

                    // The target core takes this project and window as owners and starts from a
                    // reset Catetaker before its document is rebuilt.
                    data_to.ParentProject = project;
                    data_to.ParentWindow = window;
                    data_to.Catetaker.Reset();

                    // The main sheet document is moved first; each device of the source core
                    // follows.
                    _reset_document(window, from_sch, data_to, sch_to.FixPath);
                    //どっかのプロジェクト内でデバイス利用しているならその参照も書き換え。
                    foreach (var dev in from_sch.Devices)
                    {
                        // Devices are matched by key. A device present in both cores is rebound
                        // and keeps its document through _reset_document on its own DocumentPath.
                        // One missing from the target has its document closed by path. Devices
                        // that exist only in the target are not visited.
                        var device = data_to.Devices.At(dev.Key);
                        if (device != null)
                        {
                            device.ParentProject = project;
                            device.ParentWindow = window;
                            device.Catetaker.Reset();
                            _reset_document(window, dev.Value, device, dev.Value.DocumentPath);
                        }
                        else
                        {
                            window.DocumentManager.RemoveDocument(dev.Value.DocumentPath);
                        }
                    }
                }

                else if (to is PCBFileIdentifier pcb_to)
                {

                    if (pcb_to.Core == null) return null;
                    if (!(from is PCBFileIdentifier f_pcb)) return null;
                    // The source core is only type-checked, because this branch passes the
                    // identifiers, not the cores, to _reset_document.
                    if (!(f_pcb.Core is IPCBDataCore)) return null;

                    var pcbdata = pcb_to.Core as IPCBDataCore;
                    if (pcbdata == null) return null;

                    pcbdata.ParentProject = project;
                    pcbdata.ParentWindow = window;
                    pcbdata.Catetaker.Reset();

                    _reset_document(window, f_pcb, pcb_to, rebind);
                }

                else if (to is PanelFileIdentifier panel_to)
                {

                    if (panel_to.Core == null) return null;
                    if (!(from is PanelFileIdentifier f_Panel)) return null;
                    // Panel cores are checked against IPCBDataCore, the same interface the PCB
                    // branch uses.
                    if (!(f_Panel.Core is IPCBDataCore)) return null;

                    var Panelpcbdata = panel_to.Core as IPCBDataCore;
                    if (Panelpcbdata == null) return null;

                    Panelpcbdata.ParentProject = project;
                    Panelpcbdata.ParentWindow = window;
                    Panelpcbdata.Catetaker.Reset();

                    _reset_document(window, f_Panel, panel_to, rebind);
                }
                else return null;

                return null;
            }

            /// <summary>
            /// プロジェクトの変更時にそのプロジェクトに紐付いているドキュメントを抹消
            /// </summary>
            public static bool? ChangePrepared(IRenranoWindow window, Renrano.Data.Project p1, Renrano.Data.Project p2)
            {
                //期待していないものと、消すべきもの
                if (p1 is Renrano.Data.Project)
                {

                    // Both arguments must be non-null Project instances; otherwise null is
                    // returned and no document is touched.
                    if (p2 is Renrano.Data.Project)
                    {
                        // The documents are taken as an array first, so removing documents inside
                        // the loop does not change the sequence being walked.
                        var documents = window.DocumentManager.Documents.ToArray();
                        for (int i = 0; i < documents.Length; i++)
                        {
                            var doc = documents[i];
                            // A document is removed only when it is an IDocument whose header path
                            // is a qproj path and whose shadow from Path2IOShadow equals p1's
                            // IO.Shadow. p2 is only checked for its type.
                            if (doc is IDocument chdoc && chdoc.Header?.Path is string path && Header.IsQprojPath(path) && Header.Path2IOShadow(path).Equals(p1.IO.Shadow))
                            {
                                window.DocumentManager.RemoveDocument(doc);
                            }
                        }
                        // true is returned even when no document matched.
                        return true;
                    }
                }
                return null;
            }

            /// <summary>
            /// 内容の移動に際してファイルも移動する必要がある時（ドキュメント持ち）はドキュメントも変更しなければならない
            /// </summary>
            public static bool? Change(ProjectManager project, AbstractDataIdentifier from, AbstractDataIdentifier to)
            {
                if (to != null)
                {
                    // The target is bound to this manager's Project before its core is created.
                    to.ParentProject = project.Project;
                }
                switch (to)
                {
                    case SchematicFileIdentifier c:
                        project.CreateDataCore(c);
                        // dictionary_ gathers the ProjectHasLibrary entries carried by the
                        // incoming schematic's serialized entity, keyed by library InstanceID. A
                        // later entry with the same ID overwrites an earlier one.
                        var dictionary_ = new Dictionary<string, ProjectHasLibrary>();
                        foreach (var library in c.SerializedEntity.AnyEntities.OfType<ProjectHasLibrary>())
                        {
                            if (library.Library != null)
                            {
                                dictionary_[library.Library.InstanceID] = library;
                            }
                        }

                        // Libraries still referenced by symbols in other dirty schematics are
                        // dropped from dictionary_, so they are not merged below. For example, if
                        // the incoming sheet carries libraries A and B and another dirty sheet has
                        // a symbol from A, only B remains. Schematics that are not dirty are not
                        // scanned.
                        var identifiers = project.Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>().OfType<SchematicFileIdentifier>();
                        foreach (var i in identifiers)
                        {
                            if (i != c && i.Core.IsDirty)
                            {
                                foreach (var symbol in i.Core.DataManager.Objects.GetObjects<Symbol>())
                                {
                                    if (!symbol.LibraryInstanceID.IsEmpty())
                                    {
                                        dictionary_.Remove(symbol.LibraryInstanceID);
                                    }
                                }
                            }
                        }

                        // dictionary_new indexes the project's current library list by InstanceID,
                        // so an entry with a matching ID can be found and replaced.
                        var dictionary_new = new Dictionary<string, ProjectHasLibrary>();
                        foreach (var library in project.ProjectHasLibraries)
                        {
                            if (library != null && library.Library != null)
                            {
                                dictionary_new[library.Library.InstanceID] = library;
                            }
                        }
                        // Each remaining incoming library replaces the project's entry with the
                        // same InstanceID, or is added if there is none. In both cases the
                        // incoming entry ends up at the end of the list.
                        foreach (var he in dictionary_)
                        {
                            if (dictionary_new.ContainsKey(he.Key))
                            {
                                project.ProjectHasLibraries.Remove(dictionary_new[he.Key]);
                            }
                            project.ProjectHasLibraries.Add(he.Value);
                        }

                        break;
                    case PCBFileIdentifier pcb:
                        project.CreatePCBDataCore(pcb);
                        break;
                    case PanelFileIdentifier panel:
                        project.CreatePanelDataCore(panel);
                        break;
                    default:
                        break;
                }
                // The branch depends on which side is present: only a target means attach, both
                // means replace in place, and only a source means detach.
                switch ((from != null, to != null))
                {
                    // On attach, a setting identifier joins SettingIdentifiers and returns null at
                    // once, skipping the relinking and ChangePrepared. Any other identifier is
                    // added to the project's top-level InnerIdentifiers and shown in the UI.
                    case (false, true)://移動
                        switch (to)
                        {
                            case ProjectSettingIdentifier sid:
                                project.Project.SettingIdentifiers.Add(sid);//付け替え
                                return null;
                            default:
                                project.Project.InnerIdentifiers.Add(to);//付け替え
                                project._ui_touch_identifier(to);

                                break;
                        }

                        // Every sheet, PCB and panel core is relinked after the add. from is null
                        // here, so ChangePrepared returns at its source-type check without
                        // changing anything.
                        foreach (var core in project.Sheets)
                        {
                            LinkedProject(project, core, null);
                        }
                        foreach (var core in project.PCBs)
                        {
                            LinkedProject(project, core, null);
                        }
                        foreach (var core in project.Panels)
                        {
                            LinkedProject(project, core, null);
                        }
                        ChangePrepared(project, from, to);
                        break;
                    case (true, false):
                        // On detach, the setting identifiers are searched first, each compared
                        // with the source using ==.
                        foreach (var sid in project.Project.SettingIdentifiers.Tap())
                        {
                            if (from == sid)
                            {
                                // Only the two environment settings (EXCULTIVE, ELEFAB: the ones RemoveSetting removes) can be detached. Any other
                                // type stops in the debugger and returns false.
                                switch (sid.FixType)
                                {
                                    case ProjectSettingIdentifier.EXCULTIVE:
                                    case ProjectSettingIdentifier.ELEFAB:
                                        project.Project.SettingIdentifiers.Remove(sid);//付け替え
                                        project._ui_untouch_identifier(sid);
                                        ChangePrepared(project, from, to);
                                        return true;
                                    default:
                                        Debug.Setting.Break();
                                        return false;
                                }
                            }
                        }
                        // Otherwise the source is looked up among the folder/item pairs from
                        // GetIdentifiers and removed from its parent folder; the first match
                        // returns true. If nothing matches, the method falls through and returns
                        // null.
                        foreach (var identifier in project.Project.GetIdentifiers())
                        {
                            if (from == identifier.Type2)
                            {
                                identifier.Type1.InnerIdentifiers.Remove(from);
                                project._ui_untouch_identifier(from);
                                ChangePrepared(project, from, to);
                                return true;
                            }
                        }
                        break;
                    // On replace, a setting source is swapped for the target only if the target is
                    // also a ProjectSettingIdentifier, which is then written with WriteProject.
                    // true is returned either way.
                    case (true, true)://コピー
                        foreach (var sid in project.Project.SettingIdentifiers.Tap())
                        {
                            if (from == sid)
                            {
                                if (to is ProjectSettingIdentifier str)
                                {
                                    project.Project.SettingIdentifiers.Remove(sid);//付け替え
                                    project.Project.SettingIdentifiers.Add(str);   //付け替え
                                    str.WriteProject();
                                }
                                return true;
                            }
                        }
                        foreach (var identifier in project.Project.GetIdentifiers())
                        {
                            if (from == identifier.Type2)
                            {
                                // Inserting the target at the source's index and then removing
                                // index + 1 keeps the item's position in its folder. For example,
                                // [a, from, b] with index 1 becomes [a, to, from, b] and then [a,
                                // to, b].
                                var index = identifier.Type1.InnerIdentifiers.IndexOf(identifier.Type2);
                                identifier.Type1.InnerIdentifiers.Insert(index, to);
                                identifier.Type1.InnerIdentifiers.RemoveAt(index + 1);
                                project._ui_untouch_identifier(identifier.Type2);
                                project._ui_touch_identifier(to);


                                foreach (var core in project.Sheets)
                                {
                                    LinkedProject(project, core, null);
                                }
                                foreach (var core in project.PCBs)
                                {
                                    LinkedProject(project, core, null);
                                }
                                foreach (var core in project.Panels)
                                {
                                    LinkedProject(project, core, null);
                                }
                                ChangePrepared(project, from, to);
                                return true;
                            }
                        }

                        break;
                    // Reached when both from and to are null: the debugger break fires and null is
                    // returned.
                    default:
                        Debug.Setting.Break();
                        break;
                }

                return null;
            }

            /// <summary>
            /// Runs only when row is a SearchResult.Object and the project header is a ProjectBone,
            /// and then returns true; any other case returns null. The old identifiers are kept and
            /// rearranged to follow newproject's folder layout by FixPath, and the header's nodes
            /// and ModifiedAt are refreshed.
            /// </summary>
            public static bool? UpdateProject(ProjectManager project, ProjectManager newproject, SearchResult row)
            {
                if (project == null) return null;
                switch (row)
                {
                    case SearchResult.Object o:
                        var node = project.Project.Header as ProjectBone;

                        if (node == null) return null;

                        //とりあえず入っている情報を全て入れ替え
                        var identifierDic = new Dictionary<string, AbstractDataIdentifier>();

                        var identifiers = project.Project.GetIdentifiers().ToArray();


                        //古いプロジェクトのプロジェクトでのフォルダ階層情報
                        var zipped = Zip_project(project.Project, newproject.Project).ToArray();
                        var sk_new = new HashSet<string>();
                        var sk_rel = new HashSet<string>();
                        foreach (var z in zipped)
                        {
                            if (z.Type2 == null)
                            {
                                sk_new.Add(z.Type1.FixPath);
                            }
                            if (z.Type1 == null)
                            {
                                sk_rel.Add(z.Type2.FixPath);
                            }
                        }

                        // identifierDic maps each FixPath to its identifier for the project root
                        // and every current item. Indexing each item also detaches it from its
                        // parent, so the old tree is left empty. Dictionary.Add throws
                        // ArgumentException if two identifiers share a FixPath.
                        identifierDic.Add(project.Project.FixPath, project.Project);

                        foreach (var identifier in identifiers)
                        {
                            identifierDic.Add(identifier.Type2.FixPath, identifier.Type2);
                            identifier.Type1.InnerIdentifiers.Remove(identifier.Type2);
                        }

                        //今のプロジェクトのFolderIdentifierを文字列比較して入れ替え
                        foreach (var z in newproject.Project.GetIdentifiers())
                        {
                            // The tree is rebuilt by walking newproject's folder/item pairs and
                            // reattaching the old identifiers with the same parent and item
                            // FixPaths. Pairs whose paths are unknown in the old project are
                            // skipped.
                            if (identifierDic.ContainsKey(z.Type1.FixPath) && identifierDic.ContainsKey(z.Type2.FixPath))
                            {
                                var f = identifierDic[z.Type1.FixPath] as FolderIdentifier;
                                var i = identifierDic[z.Type2.FixPath];
                                f.InnerIdentifiers.Add(i);
                            }
                        }

                        //項目として新しかったとしても、文字列比較で古いプロジェクトにも居た場合は、それを除外。
                        foreach (var e in sk_new)//新しいプロジェクトだけにあるIdentifier
                        {
                            // For each path in sk_new, the old identifier with that FixPath is put
                            // back under its original parent and touched in the UI. The break
                            // limits this to one identifier per path.
                            foreach (var identifier in identifiers)
                            {
                                if (e == identifier.Type2.FixPath)
                                {
                                    identifier.Type1.InnerIdentifiers.Add(identifier.Type2);
                                    project._ui_touch_identifier(identifier.Type2);
                                    break;
                                }
                            }
                        }


                        // Header nodes are rebuilt from the setting identifiers' headers. The cast
                        // through object to ProjectNode throws InvalidCastException if a header is
                        // not one.
                        node.Nodes.Clear();


                        //プロジェクト情報の読み替え
                        foreach (var o_h in project.Project.SettingIdentifiers.Tap())
                        {
                            node.Nodes.Add((ProjectNode)(object)o_h.Header);
                        }

                        // The header's modified time is taken from the search row.
                        node.ModifiedAt = o.ModifiedAt;

                        //紐付けの読み替え
                        foreach (var core in project.Sheets.Tap())
                        {
                            // Every sheet, PCB and panel core is relinked against the rebuilt
                            // tree.
                            LinkedProject(project, core, null);
                        }
                        foreach (var core in project.PCBs.Tap())
                        {
                            LinkedProject(project, core, null);
                        }
                        foreach (var core in project.Panels.Tap())
                        {
                            LinkedProject(project, core, null);
                        }

                        return true;
                    default:
                        break;
                }
                return null;
            }
        }
    }
}
