/*
 * Turns the outcome of a parts import into error, information and warning lines for a message
 * dialog, and moves an open document from one data core to another. Both report methods take the
 * first-level keys of the import result. Each key missing from the extracted objects gives an
 * error and each found one an information line. Keys that were visited but not covered by those
 * steps give warnings, and the removal variant also warns once per result object. The
 * `_reset_document` overloads hand the source core's active document to the target core, then
 * rebind the window's popup and tooltip listeners around the core reset and view refresh.
 */
using System;
using System.Collections.Generic;
using static System.LM;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using static Renrano.Data.IO.SQLite;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager :
        Renrano.Interface.Command.IPanableToProjectCommand,
        Renrano.Interface.Manager.IOblIfAttributeProvider,
        Renrano.Data.Interface.IGetableProjectNode,
        Renrano.Interface.Manager.IProjectManager,
        IDisposable,
        Renrano.Data.Interface.IProjectManagerData,
        Renrano.Data.Interface.IGetableProjectName,
        Renrano.Data.Interface.IGetableProjectID,
        Renrano.Interface.Manager.IProjectKeyProvider
    {
        private static void ReportImportMessages(
            IPartsIO_ImportResult first,
            string first_name,
            ref ExtractState n_imported,
            ref DialogState dialog_state,
            ref HeaderCacheState dic_id_name_dateStamp_type)
        {
            // The keys are copied into a list because the same list is enumerated here and later
            // passed to `ExceptWith`.
            var unused_keys = new List<ObjectKey>(first.CompleteObjectIDs.Type1s());

            foreach (var id in unused_keys)
            {
                var found = n_imported.ObjectsByKey.At(id);
                // A key with no extracted object is reported as an error. `continue` keeps it from
                // also getting the information line below.
                if (found is null)
                {
                    // Each dialog row is six strings: header `Item1` (or a resource fallback), the
                    // `Item3` description, `Item2`, the message text, the source name and the
                    // key's ID. If `HeaderCache` has no entry, the `?.` chains leave the second
                    // and third entries null.
                    var message = new[]
                    {
                        dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item1 ?? ResourceStrings.GetResourceString(48997),
                        dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item3.ToDescriptionString(),
                        dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item2,
                        Renrano_.Message(Message.M526),
                        first_name,
                        id.ID
                    };
                    dialog_state.MessageDialog.AddMessage(MessageCaptionType.Error, message);
                    continue;
                }

                // For a found key, the type and name come from the extracted object rather than
                // the header cache. The cast requires the stored value to be a `SearchResult`, or
                // it throws `InvalidCastException`.
                var found_message = new[]
                {
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item1 ?? ResourceStrings.GetResourceString(48997),
                    ((SearchResult)found).GetSubType().ToDescriptionString(),
                    found.Name,
                    Renrano_.Message(Message.M573),
                    first_name,
                    id.ID
                };
                dialog_state.MessageDialog.AddMessage(MessageCaptionType.Information, found_message);
            }

            // `VisitedKeys` is changed in place, so these keys are also gone from it for the
            // caller. Only keys visited but not listed in the import result get the warnings
            // below.
            n_imported.VisitedKeys.ExceptWith(unused_keys);
            foreach (var id in n_imported.VisitedKeys)
            {
                var message = new[]
                {
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item1 ?? ResourceStrings.GetResourceString(48997),
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item3.ToDescriptionString(),
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item2,
                    Renrano_.Message(Message.M846),
                    first_name,
                    id.ID
                };
                dialog_state.MessageDialog.AddMessage(MessageCaptionType.Warning, message);
            }
        }

        /// <summary>
        /// This does the same as `ReportImportMessages`, but with a different resource fallback for
        /// missing header names. It also clears the key of every result object from `VisitedKeys`
        /// and reports each of them separately before the leftover warnings.
        /// </summary>
        private static void ReportImportMessagesWithRemoval(
            IPartsIO_ImportResult first,
            string first_name,
            ref ExtractState n_imported,
            ref DialogState dialog_state,
            ref HeaderCacheState dic_id_name_dateStamp_type)
        {
            var unused_keys = new List<ObjectKey>(first.CompleteObjectIDs.Type1s());

            foreach (var id in unused_keys)
            {
                var found = n_imported.ObjectsByKey.At(id);
                if (found is null)
                {
                    var message = new[]
                    {
                        dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item1 ?? ResourceStrings.GetResourceString(48999),
                        dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item3.ToDescriptionString(),
                        dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item2,
                        Renrano_.Message(Message.M526),
                        first_name,
                        id.ID
                    };
                    dialog_state.MessageDialog.AddMessage(MessageCaptionType.Error, message);
                    continue;
                }

                var found_message = new[]
                {
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item1 ?? ResourceStrings.GetResourceString(48999),
                    ((SearchResult)found).GetSubType().ToDescriptionString(),
                    found.Name,
                    Renrano_.Message(Message.M573),
                    first_name,
                    id.ID
                };
                dialog_state.MessageDialog.AddMessage(MessageCaptionType.Information, found_message);
            }

            // For example, with `VisitedKeys` {A,B,C,D}, first-level keys {A} and one result
            // object keyed B: A gets an error or information line, B gets the `M741` warning, and
            // only C and D reach the final loop.
            n_imported.VisitedKeys.ExceptWith(unused_keys);
            foreach (var _ in n_imported.ResultObjects)
            {
                // The key is removed before its message is built, so a result object is never
                // warned about twice by the last loop.
                n_imported.VisitedKeys.Remove(_.GetObjectKey());
                // Only the argument formatted into `Message.M741` depends on `UseCcm2IO`. The rest
                // of the row is built the same way in both branches.
                if (Renrano.Data.IO.Parts.UseCcm2IO)
                {
                    var message = new[]
                    {
                        dic_id_name_dateStamp_type.HeaderCache.At(_.GetObjectKey())?.Item1 ?? ResourceStrings.GetResourceString(48999),
                        dic_id_name_dateStamp_type.HeaderCache.At(_.GetObjectKey())?.Item3.ToDescriptionString(),
                        dic_id_name_dateStamp_type.HeaderCache.At(_.GetObjectKey())?.Item2,
                        Renrano_.Message(Message.M741).F(ResourceStrings.GetResourceString(48993)),
                        first_name,
                        _.ID
                    };
                    dialog_state.MessageDialog.AddMessage(MessageCaptionType.Warning, message);
                }
                else
                {
                    var message = new[]
                    {
                        dic_id_name_dateStamp_type.HeaderCache.At(_.GetObjectKey())?.Item1 ?? ResourceStrings.GetResourceString(48999),
                        dic_id_name_dateStamp_type.HeaderCache.At(_.GetObjectKey())?.Item3.ToDescriptionString(),
                        dic_id_name_dateStamp_type.HeaderCache.At(_.GetObjectKey())?.Item2,
                        Renrano_.Message(Message.M741).F(ResourceStrings.GetResourceString(48989)),
                        first_name,
                        _.ID
                    };
                    dialog_state.MessageDialog.AddMessage(MessageCaptionType.Warning, message);
                }
            }
            // What is left here are keys that were visited but were neither first-level keys of
            // the import result nor keys of result objects.
            foreach (var id in n_imported.VisitedKeys)
            {
                var message = new[]
                {
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item1 ?? ResourceStrings.GetResourceString(48999),
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item3.ToDescriptionString(),
                    dic_id_name_dateStamp_type.HeaderCache.At(id)?.Item2,
                    Renrano_.Message(Message.M846),
                    first_name,
                    id.ID
                };
                dialog_state.MessageDialog.AddMessage(MessageCaptionType.Warning, message);
            }
        }

        public static partial class Helper
        {
            public static IEnumerable<Pair<AbstractDataIdentifier, AbstractDataIdentifier>> Zip_project(Project p1, Project p2, bool? sch_collection = null)
            {
                // The two projects and the filter are set by the object initializer straight after
                // construction, before any caller can enumerate the result. A null
                // `sch_collection` is passed on unchanged as `SchematicFilter`.
                return new IdentifierPairEnumerator(-2)
                {
                    FirstProject = p1,
                    SecondProject = p2,
                    SchematicFilter = sch_collection
                };
            }

            private static void _reset_document(
                IRenranoWindow window,
                Renrano.Interface.Manager.IDataCore core_from,
                Renrano.Interface.Manager.IDataCore core_to,
                string document_path
            )
            {
                // If the source core has an open document, it is handed to the target's document
                // manager under the target's path and name. `core_to.ActiveDocument` is read again
                // afterwards to pick up whatever that call left there.
                if (core_from.ActiveDocument != null)
                {
                    var document_manager = core_to.DocumentManager;
                    var document_from = core_from.ActiveDocument;
                    var document_to_path = core_to.DocumentPath;
                    var document_to_name = core_to.DocumentName;
                    document_manager.ReplaceDocument(document_from, document_to_path, document_to_name);
                }

                var document_to = core_to.ActiveDocument;
                if (document_to != null)
                {
                    // The popup and tooltip listeners are detached before `ResetCore` and refresh,
                    // and attached again afterwards. This way the document is rebound to its menus
                    // only once it points at the new core.
                    window.DocumentPopupMenu.RemoveEventListener(document_to);
                    window.DocumentToolTipMenu.RemoveEventListener(document_to);

                    document_to.ResetCore(core_to);
                    window.RefleshDocumentView(document_to);

                    window.DocumentPopupMenu.AddEventListener(document_to);
                    window.DocumentToolTipMenu.AddEventListener(document_to);
                    return;
                }

                if (core_to.ActiveDocument != null)
                {
                    // This builds a fresh schematic document for the target core and inserts it at
                    // `document_path` through the window's document manager.
                    var file_document = window.DocumentFactory.CreateSchematicDocument(window, core_to);
                    window.DocumentManager.DeleteInsertDocument(file_document, document_path);
                }
            }

            /// <summary>
            /// This follows the schematic overload, but works on PCB identifiers and casts their
            /// cores to `IPCBDataCore`. It adds an optional core swap on the source identifier and
            /// a font check on the target.
            /// </summary>
            private static void _reset_document(
                IRenranoWindow window,
                PCBFileIdentifier pcb_from,
                PCBFileIdentifier pcb_to,
                bool need_data_change
            )
            {
                var core_from = pcb_from.Core as Renrano.Interface.Manager.IPCBDataCore;
                var core_to = pcb_to.Core as Renrano.Interface.Manager.IPCBDataCore;

                if (core_from.ActiveDocument != null)
                {
                    core_to.DocumentManager.ReplaceDocument(core_from.ActiveDocument, core_to.DocumentPath, core_to.DoucmentName);
                }

                var doc = core_to.ActiveDocument;
                if (doc != null)
                {
                    window.DocumentPopupMenu.RemoveEventListener(doc);
                    window.DocumentToolTipMenu.RemoveEventListener(doc);

                    // The swap happens before `ResetCore`. On the no-document path it happens
                    // below, so with `need_data_change` true, `pcb_from` ends up sharing
                    // `pcb_to`'s core on either path.
                    if (need_data_change)
                    {
                        pcb_from.Core = pcb_to.Core;
                    }

                    doc.ResetCore(core_to);
                    window.RefleshDocumentView(doc);

                    window.DocumentPopupMenu.AddEventListener(doc);
                    window.DocumentToolTipMenu.AddEventListener(doc);

                    // The font check runs only when a document was rebound, and after its
                    // listeners are back in place.
                    core_to.CheckFontInPCB();
                    return;
                }

                if (need_data_change)
                {
                    pcb_from.Core = pcb_to.Core;
                }
            }

            /// <summary>
            /// This is the panel counterpart of the PCB overload, with the same replace, rebind and
            /// optional core swap, but without the font check.
            /// </summary>
            private static void _reset_document(IRenranoWindow window, PanelFileIdentifier pcb_from, PanelFileIdentifier pcb_to, bool need_data_change)
            {
                var core_from = pcb_from.Core as Renrano.Interface.Manager.IPCBDataCore;
                var core_to = pcb_to.Core as Renrano.Interface.Manager.IPCBDataCore;

                if (core_from.ActiveDocument != null)
                {
                    core_to.DocumentManager.ReplaceDocument(core_from.ActiveDocument, core_to.DocumentPath, core_to.DoucmentName);
                }

                var doc = core_to.ActiveDocument;
                if (doc != null)
                {
                    window.DocumentPopupMenu.RemoveEventListener(doc);
                    window.DocumentToolTipMenu.RemoveEventListener(doc);

                    if (need_data_change)
                    {
                        pcb_from.Core = pcb_to.Core;
                    }

                    doc.ResetCore(core_to);
                    window.RefleshDocumentView(doc);

                    window.DocumentPopupMenu.AddEventListener(doc);
                    window.DocumentToolTipMenu.AddEventListener(doc);
                    return;
                }

                // With no active document, only the core swap on `pcb_from` takes place, and only
                // when `need_data_change` is true.
                if (need_data_change)
                {
                    pcb_from.Core = pcb_to.Core;
                }
            }
        }
    }
}
