/*
 * Checks whether the parts and the project held by a validator still match what the database
 * stores, so a save can be confirmed or refused, and also streams library link pairs.
 * GetConflictState compares one part's timestamp and leading model with the record found for its
 * header. CheckConflictModel refreshes the state of every tracked key and folds the states into
 * one verdict, which AnyConfirmBeforeSaveing turns into a proceed-or-stop answer, asking the user
 * only on a conflict. CheckProjectSate compares a project's identifiers and nodes with the stored
 * project bone, and disposing the validator commits its pending transaction.
 */
using Quadcept_ = System.Renrano_;
using Parts = Renrano.Data.IO.Parts;
using Extension = Renrano.Utility.Extension;
using Debug = Renrano.Utility.Debug;
using Setting = Renrano.Utility.Debug.Setting;
using Linq = System.Linq.Enumerable;

using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using static System.LM;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
    public partial class SQLite : SQLiteBase
    {
        public partial class Validater : IDisposable
        {
            public enum Conflicts
            {
                /// <summary>
                /// AnyConfirmBeforeSaveing treats Empty like Irregular, as a failed check.
                /// </summary>
                Empty,
                Irregular,
                OK,
                Conflict,
                New,
                ModelChange,
                ModelChangeAndUnknown,
            }

            /// <summary>
            /// Returns Irregular for a null part or for any exception except
            /// InvalidDBVersionException. It returns OK when there is no connection to compare
            /// against, and New when the header has no stored record.
            /// </summary>
            private Conflicts GetConflictState(PartsBase a)
            {
                if (a == null)
                    return Conflicts.Irregular;
                if (_outer is null || _outer.Connection is null)
                    return Conflicts.OK;

                Parts.Header head;
                SearchResult sr;
                string current_model;
                try
                {
                    head = Parts.Header.Create(a);
                    sr = _outer.At(head);
                    if (sr == null)
                        return Conflicts.New;
                    // CurrentModel may hold a comma-separated list, and only its first entry is
                    // compared; for example "A,B" becomes "A".
                    current_model = a.CurrentModel().Split(',').FirstOrDefault();
                    if (sr is SearchResult.Object o)
                    {
                        // A touch time takes precedence over the modify time, and the stored
                        // ModifiedAt must equal it exactly.
                        if (o.ModifiedAt != (a.TouchedAt ?? a.ModifiedAt))
                            return Conflicts.Conflict;
                        if (o.Models().FirstOrDefault() != current_model)
                        {
                            // The result is ModelChange or ModelChangeAndUnknown depending on
                            // whether the stored model is a known one.
                            if (PartsBase.IsKnownModel(o.Model))
                                return Conflicts.ModelChange;
                            return Conflicts.ModelChangeAndUnknown;
                        }
                    }
                    if (sr is SearchResult.ProjectNode p)
                    {
                        var sh = a.TouchedAt ?? a.ModifiedAt;
                        // With no timestamp at all, this breaks into the debug setting and skips
                        // the time comparison, but the model comparison below still runs.
                        if (!sh.HasValue)
                            Setting.Break();
                        else if (p.ModifiedAt != sh)
                            return Conflicts.Conflict;

                        if (p.Models().FirstOrDefault() != current_model)
                        {
                            if (PartsBase.IsKnownModel(p.Model))
                                return Conflicts.ModelChange;
                            return Conflicts.ModelChangeAndUnknown;
                        }
                    }
                }
                catch (InvalidDBVersionException)
                {
                    // This is rethrown so that a wrong database version is not hidden behind the
                    // general catch as Irregular.
                    throw;
                }
                catch
                {
                    return Conflicts.Irregular;
                }

                return Conflicts.OK;
            }

            public Conflicts CheckConflictModel()
            {
                // The keys are copied to an array because the loop assigns dictionary values.
                // Identifiers are checked through their PartsBase header but stored under the
                // identifier key.
                foreach (var ad in _objs.Keys.ToArray().OfType<AbstractDataIdentifier>())
                {
                    var pb = ad.Header as PartsBase;
                    if (pb == null)
                        continue;
                    _objs[ad] = GetConflictState(pb);
                }
                foreach (var pb in _objs.Keys.ToArray().OfType<PartsBase>())
                {
                    _objs[pb] = GetConflictState(pb);
                }

                // Irregular or Conflict returns at the first one met in enumeration order.
                // Otherwise the last model change seen wins, and OK or New leave the result alone;
                // for example, {OK, ModelChange, New} gives ModelChange.
                var result = Conflicts.OK;
                foreach (var set in _objs)
                {
                    switch(set.Value)
                    {
                        case Conflicts.Irregular:
                        case Conflicts.Conflict:
                            return set.Value;

                        case Conflicts.ModelChange:
                        case Conflicts.ModelChangeAndUnknown:
                            result = set.Value;
                            break;
                    }
                }

                return result;
            }
            public bool AnyConfirmBeforeSaveing()
            {
                var result = CheckConflictModel();
                switch (result)
                {
                    case Conflicts.Conflict:
                        // A conflict is saved only if the user presses OK; Cancel stops the save.
                        if (MessageDialog.Show(Renrano_.Message(Message.SaveConflictConfirm), MessageDialog.CaptionType.Information, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                            return true;
                        else
                            return false;

                    case Conflicts.ModelChange:
                    case Conflicts.ModelChangeAndUnknown:
                        // Model changes let the save go ahead without a prompt.
                        return true;
                    case Conflicts.Empty:
                    case Conflicts.Irregular:
                        MessageDialog.Show(Renrano_.Message(Message.SaveCheckFailed), MessageDialog.CaptionType.Warning);
                        return false;
                    default:
                        // OK and New reach this branch and proceed.
                        return true;
                }
            }
            void IDisposable.Dispose()
            {
                // Tracked state and the owner are released before the transaction is finished.
                _objs.Clear();
                _objs = null;
                _outer = null;
                try
                {
                    // A SQLiteException from the commit is swallowed, so the transaction is still
                    // disposed and cleared below.
                    _tran?.Commit();
                }
                catch (SQLiteException)
                {
                }
                _tran.SafeDispose();
                _tran = null;
            }

            /// <summary>
            /// A missing project bone counts as a conflict, and a matching shared modified time is
            /// an early OK. Otherwise nodes are compared one by one, and the first mismatch returns
            /// Conflict.
            /// </summary>
            public Conflicts CheckProjectSate(Data.Project project)
            {
                var sr = _outer.At(new ObjectKey(project.Header.ID, project.Header.SharedVersion));
                var pb = _io.At(sr) as ProjectBone;
                if (pb == null)
                    return Conflicts.Conflict;

                if (pb.ModifiedAt == project.Header.SharedModifiedAt)
                    return Conflicts.OK;

                // The visual nodes are paired in order with the project's folder and data
                // identifiers, and all remaining bone nodes form the second list.
                var project_nodes_e = new List<ProjectNode>(pb.GetVisualNodes().Type2s<ProjectNode, ProjectNode>());
                var project_nodes_t = new List<ProjectNode>(pb.Nodes.Except(project_nodes_e));
                foreach (var pair in project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>().ZipAll(project_nodes_e))
                {
                    // If one side of a pair is missing, the identifiers and the nodes do not line
                    // up, so this counts as a conflict.
                    if (pair.Type1 is null || pair.Type2 is null)
                        return Conflicts.Conflict;
                    if (pair.Type1.FixPath != pair.Type2.Path)
                        return Conflicts.Conflict;
                    if (pair.Type1.Name != pair.Type2.Name)
                        return Conflicts.Conflict;

                    var h = Parts.Header.Create(pair.Type1.FixPath, pair.Type1.FixName);
                    var sr2 = _outer.At(h);
                    // A header with no stored record is not a conflict, but a stored shared model
                    // that differs from the node's origin model is.
                    if (sr2 != null && sr2.SharedModel != pair.Type2.OriginModel())
                        return Conflicts.Conflict;
                }
                foreach (var work in project_nodes_t)
                {
                    if (work == null)
                        return Conflicts.Conflict;
                    // Non-visual nodes are matched through the project's setting identifier of the
                    // same type, and a type the project lacks is a conflict.
                    var isi = project.GetSettingIdentifier(work.Type);
                    if (isi == null)
                        return Conflicts.Conflict;
                    var h = Parts.Header.Create(isi.FixPath, isi.FixName);
                    var sr2 = _outer.At(h);
                    if (sr2 != null && sr2.SharedModel != work.OriginModel())
                        return Conflicts.Conflict;
                }
                return Conflicts.OK;
            }
        }

        public enum Ops { all_attributes, all_directories, all_projects, all_objects, all_libraries, all_symbols, all_library_attributes, sch_objects, pcb_objects, find_ids, Type }
        /// <summary>
        /// Lazily yields (parent, object) pairs from library_linked_objects and skips null rows or
        /// null columns. The query runs only when enumeration starts, and the reader is disposed
        /// when enumeration ends or is abandoned.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<(QID.QID Parent, QID.QID Child)> librarys()
        {
            using (var reader = ExecuteReader("select parent, object from library_linked_objects").GetEnumerator())
            {
                while (reader.MoveNext())
                {
                    var sr = reader.Current;
                    if (sr is null)
                        continue;
                    var p = sr["parent"].ToStringOrNull();
                    var c = sr["object"].ToStringOrNull();
                    if (p is null || c is null)
                        continue;

                    yield return (new QID.QID(p), new QID.QID(c));
                }
            }
        }
    }
}
