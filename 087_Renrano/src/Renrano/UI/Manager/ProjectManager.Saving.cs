/*
 * Saves project data in several scopes: project settings only, all schematic sheets, plain files,
 * one node, or everything. Most methods follow the same order. They open a SQLite handle and a
 * validater from IO, stop early if the validater reports a project-state conflict, and register
 * the identifiers to save. The validater then asks for confirmation, and the methods mark
 * identifiers updated, queue header transactions, save through Project, and commit only if
 * PreCommitCheck passes. A conflict offers Save As and returns false, an exception goes through
 * _trap_overwrite_exception and returns false, and success ends with FetchAndMerge.
 */
using System;
using System.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Data.Web;
using System.Xml.XPath;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Utility.Dialog;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        /// <summary>
        /// Saves only the project-level settings plus identifiers flagged IsUpdated, with no
        /// section transaction: Project.Save receives null instead of a transaction, so nothing
        /// here is pre-checked or committed. A null project, a cancelled confirmation and a
        /// conflict all return false; true is returned only after the save and FetchAndMerge.
        /// </summary>
        public bool OverWriteProjectBone()
        {
            if (Project == null)
                return false;
            // The conflict flag is carried out of the using blocks so the dialog appears only
            // after the SQLite handle and validater are disposed.
            var _conflicted = false;
            using (var _sl = IO.CreateSQLite())
            using (var _v = _sl.CreateValidater(IO))
            {
                if (_v.CheckProjectSate(Project) == SQLite.Validater.Conflicts.Conflict)
                    _conflicted = true;
                else
                {
                    // The same array is registered with the validater and later marked updated, so
                    // the settings offered for confirmation and the settings saved stay identical.
                    var _settings = new[]
                    {
                        Project.GetOrCreateSettingIdentifier(typeof(ProjectEnvironment).FullName,ResourceStrings.GetResourceString(48390)),
                        Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName,ResourceStrings.GetResourceString(48390)),
                        Project.GetOrCreateSettingIdentifier(typeof(ErrorDataDictionary).FullName,ResourceStrings.GetResourceString(48390)),
                        Project.GetOrCreateSettingIdentifier(typeof(ConnectionInfoCollection).FullName,ResourceStrings.GetResourceString(48390)),
                        Project.GetOrCreateSettingIdentifier(typeof(ForceWorkspace).FullName,ResourceStrings.GetResourceString(48390)),
                        Project.GetOrCreateSettingIdentifier(typeof(SpiceEnvironment).FullName,ResourceStrings.GetResourceString(48390))
                    };
                    foreach (var s in _settings.Tap())
                        _v.Add(s);
                    // Beyond the fixed settings, only identifiers with IsUpdated set are offered,
                    // so unchanged data is left out of the confirmation.
                    foreach (var _a in Project.GetIdentifiers().Type2s().OfType<AbstractDataIdentifier>())
                    {
                        if (_a.IsUpdated)
                            _v.Add(_a);
                    }
                    // Declining ends the method before anything is marked updated or saved;
                    // leaving the using blocks still disposes the handle and validater.
                    if (!_v.AnyConfirmBeforeSaveing())
                        return false;
                    // OnUpdated runs after confirmation and before Project.Save, so the save sees
                    // the settings already in their updated state.
                    foreach (var s in _settings)
                        s.OnUpdated();

                    Project.Save(IO, null);
                }
            }
            if (_conflicted)
            {
                // Yes only launches the Save As command; the method returns false either way and
                // FetchAndMerge is skipped.
                if (MessageDialog.Show(Renrano_.Message((System.LM.Message)128), MessageDialog.CaptionType.Attention, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    Commands.SaveAsProject.Exucecute();
                return false;
            }


            FetchAndMerge(ResourceStrings.GetResourceString(48510));
            return true;
        }

        /// <summary>
        /// Saves schematic sheets and project settings in one section transaction, reporting
        /// progress at 0.3, 0.6, 0.9 and 1. Temporary projects are rejected up front. Conflict,
        /// cancellation and exceptions return false; both a commit and a failed pre-commit check
        /// return true, the latter after a warning dialog.
        /// </summary>
        public bool OverWriteAllSheets()
        {
            if (IsTemp)
                return false;

            // The GC hook runs only when the current WPF application implements
            // IRenranoApplication; otherwise the null-conditional call does nothing.
            var gc = System.Windows.Application.Current as IRenranoApplication;
            gc?.GC(ResourceStrings.GetResourceString(48497));

            // Set when any schematic header is not a PartsBase or its current model differs from
            // its origin model; once set, every schematic is saved and the frame date transaction
            // receives true.
            var _add_must_others = false;

            bool _failed = false;
            bool _conflicted = false;
            using (var _pn = ProgressNavigator.CreateNavigator(Renrano_.Message((System.LM.Message)1049)))
            {
                using (var _t = CreateSection_Transaction())
                {
                    try
                    {
                        using (var _sl = IO.CreateSQLite())
                        using (var _v = _sl.CreateValidater(IO))
                        {
                            if (_v.CheckProjectSate(Project) == SQLite.Validater.Conflicts.Conflict)//プロジェクトファイルの中で、新規追加されているターゲットがすでに存在する
                                _conflicted = true;
                            else
                            {
                                // Example: with three sheets where the second has CurrentModel
                                // different from OriginModel, the flag turns true on the second
                                // and the third cannot reset it, because the loop only ever
                                // assigns true.
                                foreach (var _page in Project.GetIdentifiers().Type2s().OfType<SchematicFileIdentifier>())
                                {
                                    var _convert = _page.Header as PartsBase;
                                    if (_convert == null)
                                    {
                                        _add_must_others = true;
                                        continue;
                                    }

                                    if (_convert.CurrentModel() != _convert.OriginModel())
                                        _add_must_others = true;

                                }
                                // The last entry uses GetSettingIdentifier rather than
                                // GetOrCreateSettingIdentifier, so the array may hold null; the
                                // later transaction loop checks for null for that reason.
                                var _settings = new[]
                                {
                                    Project.GetOrCreateSettingIdentifier(typeof(ProjectEnvironment).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetOrCreateSettingIdentifier(typeof(ErrorDataDictionary).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetOrCreateSettingIdentifier(typeof(ElefabEnvironment).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetOrCreateSettingIdentifier(typeof(ProjectAttributesEnvironment).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetOrCreateSettingIdentifier(typeof(ConnectionInfoCollection).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetOrCreateSettingIdentifier(typeof(ForceWorkspace).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetOrCreateSettingIdentifier(typeof(SpiceEnvironment).FullName,ResourceStrings.GetResourceString(48474)),
                                    Project.GetSettingIdentifier(typeof(DrarizoEnvironment).FullName)
                                };
                                foreach (var s in _settings.Tap())
                                    _v.Add(s);

                                foreach (var _page in Project.GetIdentifiers().Type2s().OfType<SchematicFileIdentifier>())
                                {
                                    //データが入ってないのはおかしい
                                    if (_page.Core == null)
                                        throw new Renrano.Utility.InvalidOperationException();

                                    // The sheet shown in the main window is always included. If
                                    // renranoWindow is null the left side is null, and since Core
                                    // was just checked to be non-null, the comparison is false.
                                    var _active = renranoWindow?.CurrentIDataCoreBase == _page.Core;
                                    // The same four-way condition appears again when marking
                                    // sheets updated; the two must stay in step so the sheets
                                    // confirmed are the sheets saved.
                                    if (_page.SharedIsDirty || _add_must_others || _active || _page.Header.IsNew)
                                        _v.Add(_page);
                                }
                                // Cancelling flags the navigator before returning; the return
                                // leaves the transaction using block, so it is disposed without a
                                // commit.
                                if (!_v.AnyConfirmBeforeSaveing())
                                {
                                    _pn.Cancelled = true;
                                    return false;
                                }

                                // The frame date transaction is queued before any sheet, setting
                                // or project header transaction and receives the model-change
                                // flag.
                                _t.Add(UpdateFrameDateTransaction.CreateTransaction_UpdateFrameDate(this, _add_must_others), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                _pn.CurrentStep = 0.3;
                                foreach (var _p in Project.GetIdentifiers().Type2s().OfType<SchematicFileIdentifier>())
                                {

                                    // Every schematic header gets a transaction whether dirty or
                                    // not; only the selected sheets are marked updated with
                                    // OnUpdated(true).
                                    _t.Add(_p.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                    var _active = renranoWindow?.CurrentIDataCoreBase == _p.Core;



                                    var _name = _p.Name;

                                    if (_p.SharedIsDirty || _add_must_others || _active || _p.Header.IsNew)
                                    {
                                        _p.OnUpdated(true);
                                    }
                                }
                                // The null check covers the entry that came from
                                // GetSettingIdentifier.
                                foreach (var _file in _settings)
                                {

                                    if (_file != null)
                                    {
                                        _t.Add(_file.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                        _file.OnUpdated();
                                    }

                                }


                                _pn.CurrentStep = 0.6;
                                // The project header transaction is queued after all sheet and
                                // setting transactions; caches are then cleared before SaveOfSchs
                                // writes through the same transaction.
                                _t.Add(Project.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                DeleteCacheALL(false);
                                Project.SaveOfSchs(IO, _t);
                                _pn.CurrentStep = 0.9;
                            }
                        }
                        // The commit happens after the SQLite handle and validater are disposed;
                        // on conflict nothing is committed and the transaction is only disposed.
                        if (!_conflicted)
                        {
                            _pn.CurrentStep = 1;
                            if (_t.PreCommitCheck())
                                _t.Commit();
                            else
                            {
                                // A failed pre-commit check skips the document refresh and
                                // FetchAndMerge, shows a warning, and still leads to a true
                                // result.
                                _failed = true;
                            }
                        }
                    }
                    catch (Exception _ex)
                    {
                        // Any exception inside the transaction scope ends here without a commit.
                        // The method returns false and does not call FetchAndMerge.
                        _trap_overwrite_exception(_ex);
                        return false;
                    }
                }
            }
            if (_conflicted)
            {
                if (MessageDialog.Show(Renrano_.Message((System.LM.Message)128), MessageDialog.CaptionType.Attention, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    Commands.SaveAsProject.Exucecute();
                return false;
            }
            if (_failed)
            {
                MessageDialog.Show(Renrano_.Message((System.LM.Message)127), MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
            }
            else
            {

                // After a successful commit each open document for a sheet path is replaced so its
                // editor shows the saved sheet; sheets with no open document are skipped.
                foreach (var _sheet in Sheets.Tap())
                {
                    var _document = DocumentManager.GetDocument(_sheet.DocumentPath);
                    if (_document != null)
                        DocumentManager.ReplaceDocument(_document, _sheet.DocumentPath, _sheet.DocumentName);
                }

                FetchAndMerge(ResourceStrings.GetResourceString(48466));
            }
            return true;
        }
        /// <summary>
        /// Turns an exception from a save into user feedback. Serializer errors go through
        /// ExceptionTool, upload conflicts produce nothing, request errors show their own message,
        /// and anything else gets a generic attention dialog. Tests run in order and the first
        /// match returns.
        /// </summary>
        private void _trap_overwrite_exception(Exception ex)
        {
            if (ex is SerializerException _se)
            {
                ExceptionTool.Trap_ShowMessage(_se);
                return;
            }
            // No dialog is shown for this exception type.
            if (ex is CpmUploadConflictException)
            {
                return;
            }

            if (ex is CpmRequestException _be)
            {
                _be.ShowMessage();
                return;
            }

            MessageDialog.Show(Renrano_.Message((System.LM.Message)766), MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
        }

        /// <summary>
        /// Saves plain file identifiers through SaveOfFiles in one section transaction. Unlike
        /// OverWriteAllSheets, the project header transaction, cache clear and save run after the
        /// validater is disposed, inside the no-conflict branch. Results follow the same pattern:
        /// false on conflict, cancel or exception, true otherwise.
        /// </summary>
        public bool OverWriteAllFiles()
        {
            if (Project == null)
                return false;


            bool _failed = false;
            bool _conflicted = false;
            using (var _pn = ProgressNavigator.CreateNavigator(Renrano_.Message((System.LM.Message)1049)))
            {
                using (var _t = CreateSection_Transaction())
                {

                    try
                    {
                        using (var _sl = IO.CreateSQLite())
                        using (var _v = _sl.CreateValidater(IO))
                        {
                            if (_v.CheckProjectSate(Project) == SQLite.Validater.Conflicts.Conflict)
                                _conflicted = true;
                            else
                            {
                                var _files = new AbstractDataIdentifier[]
                                {
                                };
                                foreach (var s in _files.Tap())
                                    _v.Add(s);
                                if (!_v.AnyConfirmBeforeSaveing())
                                {
                                    _pn.Cancelled = true;
                                    return false;
                                }



                                _pn.CurrentStep = 0.3;
                                foreach (var _simulation in Project.GetIdentifiers().Type2s().OfType<FileIdentifier>())
                                {
                                    // Comparing full type names keeps only identifiers whose
                                    // runtime type is exactly FileIdentifier; subclasses that
                                    // OfType also yields get no transaction here.
                                    if (_simulation.GetType().FullName == typeof(FileIdentifier).FullName)
                                    {
                                        // Every exact FileIdentifier gets a header transaction,
                                        // but only dirty or new ones are marked updated.
                                        _t.Add(_simulation.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                        if (_simulation.SharedIsDirty || _simulation.Header.IsNew)
                                            _simulation.OnUpdated(true);

                                    }
                                }


                                foreach (var _file in _files)
                                {
                                    _t.Add(_file.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                    _file.OnUpdated();
                                }

                                _pn.CurrentStep = 0.6;
                            }
                        }
                        // The project header transaction and cache clear come after all file
                        // transactions and before SaveOfFiles writes through the same transaction.
                        if (!_conflicted)
                        {
                            _t.Add(Project.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                            DeleteCacheALL(false);
                            Project.SaveOfFiles(IO, _t);
                            _pn.CurrentStep = 1;
                            if (_t.PreCommitCheck())
                                _t.Commit();
                            else
                            {
                                _failed = true;
                            }
                        }
                    }
                    catch (Exception _ex)
                    {
                        _trap_overwrite_exception(_ex);
                        return false;
                    }
                }
            }
            if (_conflicted)
            {
                if (MessageDialog.Show(Renrano_.Message((System.LM.Message)128), MessageDialog.CaptionType.Attention, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    Commands.SaveAsProject.Exucecute();
                return false;
            }
            if (_failed)
            {
                MessageDialog.Show(Renrano_.Message((System.LM.Message)127), MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
            }
            else
            {
                FetchAndMerge(ResourceStrings.GetResourceString(48453));
            }
            return true;
        }

        /// <summary>
        /// Saves the single identifier found at path. No project, no identifier, or a schematic
        /// identifier returns false with no dialog. The loop body returns on every path, so it runs
        /// at most once, and a null lookup falls through to the final false.
        /// </summary>
        public bool OverWriteNode(string path)
        {
            if (Project == null)
            {
                return false;
            }
            AbstractDataIdentifier _f = GetIdentifier(path);

            while (_f != null)
            {
                if (_f is SchematicFileIdentifier)
                {
                    return false;
                }

                bool _failed = false;
                bool _conflicted = false;
                using (var _pn = ProgressNavigator.CreateNavigator(Renrano_.Message((System.LM.Message)1049)))
                {
                    using (var _t = CreateSection_Transaction())
                    {

                        try
                        {
                            using (var _sl = IO.CreateSQLite())
                            using (var _v = _sl.CreateValidater(IO))
                            {
                                if (_v.CheckProjectSate(Project) == SQLite.Validater.Conflicts.Conflict)
                                    _conflicted = true;
                                else
                                {
                                    // Only this one identifier is registered for confirmation.
                                    _v.Add(_f);

                                    if (!_v.AnyConfirmBeforeSaveing())
                                    {
                                        _pn.Cancelled = true;
                                        return false;
                                    }

                                    _pn.CurrentStep = 0.3;
                                    _t.Add(_f.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                    // The identifier is marked updated before the save; if the
                                    // pre-commit check fails, OnUpdated is called again without an
                                    // argument before the warning.
                                    _f.OnUpdated(true);

                                    _pn.CurrentStep = 0.6;
                                }
                            }

                            if (!_conflicted)
                            {
                                _t.Add(Project.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                DeleteCacheALL(false);

                                // PCB and panel identifiers go through SaveOfPCB, which receives
                                // the identifier itself; any other kind is saved with the
                                // whole-project Save using the same transaction.
                                if (_f is PCBFileIdentifier || _f is PanelFileIdentifier)
                                {
                                    Project.SaveOfPCB(IO, _t, _f);
                                }
                                else
                                {
                                    Project.Save(IO, _t);
                                }



                                _pn.CurrentStep = 1;
                                if (_t.PreCommitCheck())
                                    _t.Commit();
                                else
                                {
                                    _failed = true;
                                }
                            }
                        }
                        catch (Exception _ex)
                        {
                            _trap_overwrite_exception(_ex);
                            return false;
                        }
                    }
                }
                if (_conflicted)
                {
                    if (MessageDialog.Show(Renrano_.Message((System.LM.Message)128), MessageDialog.CaptionType.Attention, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        Commands.SaveAsProject.Exucecute();
                    return false;
                }
                if (_failed)
                {
                    _f.OnUpdated();
                    MessageDialog.Show(Renrano_.Message((System.LM.Message)127), MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
                }
                else
                {
                    FetchAndMerge(ResourceStrings.GetResourceString(48824));
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves the project, its setting identifiers and all inner identifiers in one transaction.
        /// There is no project-state conflict gate; each setting or identifier whose own Check
        /// reports a conflict is recreated with OnCreated before being marked updated. A failed
        /// pre-commit check warns and still returns true.
        /// </summary>
        public bool AllSave(string option)
        {
            if (Project.Header == null)
                return false;

            var _go = System.Windows.Application.Current as IRenranoApplication;
            _go?.GC(ResourceStrings.GetResourceString(48819));

            var _is_new = Project.Header.IsNew;

            // Starts from whether the project header is new; the matching option or the
            // validater's check on the project can force it true.
            bool _should_add_header = _is_new;
            bool _stop;
            // The matching option both forces the header flag and clears _stop, which skips the
            // confirmation; any other value keeps the confirmation.
            if (option == ResourceStrings.GetResourceString(48788))
            {
                _should_add_header = true;
                _stop = false;
            }
            else
                _stop = true;
            bool _failed = false;
            using (var _pn = ProgressNavigator.CreateNavigator(Renrano_.Message((System.LM.Message)1049)))
            {
                using (var _t = CreateSection_Transaction())
                {
                    try
                    {
                        using (var _sl = IO.CreateSQLite())
                        using (var _v = _sl.CreateValidater(IO))
                        {
                            // The project, every setting identifier and every identifier are
                            // registered, so the confirmation covers the whole project.
                            _v.Add(Project);

                            foreach (var _file in Project.SettingIdentifiers.Tap())
                            {
                                _v.Add(_file);
                            }
                            foreach (var _file in Project.GetIdentifiers().Type2s())
                            {
                                _v.Add(_file);
                            }

                            if (_stop && !_v.AnyConfirmBeforeSaveing())
                            {
                                _pn.Cancelled = true;
                                return false;
                            }

                            // The result is compared with an enum value cast from 4 rather than a
                            // named member; on a match, the header flag and everything derived
                            // from it become true.
                            if (_v.Check(Project) == (SQLite.Validater.Conflicts)4)
                                _should_add_header = true;

                            // The frame date transaction is queued first and receives the final
                            // header flag.
                            _t.Add(UpdateFrameDateTransaction.CreateTransaction_UpdateFrameDate(this, _should_add_header), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);

                            _pn.CurrentStep = 0.3;
                            // _must_others starts from the header flag; only when that is false
                            // are the schematics inspected, using the same header-type and model
                            // test as OverWriteAllSheets.
                            var _must_others = _should_add_header;
                            if (!_must_others)
                            {
                                foreach (var _page in Project.GetIdentifiers().Type2s().OfType<SchematicFileIdentifier>())
                                {
                                    var _convert = _page.Header as PartsBase;
                                    if (_convert == null)
                                    {
                                        _must_others = true;
                                        continue;
                                    }

                                    if (_convert.CurrentModel() != _convert.OriginModel())
                                        _must_others = true;
                                }
                            }

                            foreach (var _file in Project.SettingIdentifiers.Tap())
                            {
                                // The ProjectHasLibrary setting follows _must_others, while other
                                // settings follow the header flag. Example: header flag false and
                                // one schematic with a changed model makes _must_others true. The
                                // library setting is then recreated and saved with
                                // OnUpdated(true), while other settings are recreated only if
                                // their own Check reports a conflict.
                                if (_file.FixType == typeof(ProjectHasLibrary).FullName)
                                {
                                    var _is_ch = _must_others || _v.Check(_file) == SQLite.Validater.Conflicts.Conflict;
                                    if (_is_ch)
                                        _file.OnCreated();
                                    _t.Add(_file.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                    _file.OnUpdated(_is_ch);
                                }
                                else
                                {
                                    var _is_ch = _should_add_header || _v.Check(_file) == SQLite.Validater.Conflicts.Conflict;
                                    if (_is_ch)
                                        _file.OnCreated();
                                    _t.Add(_file.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                    _file.OnUpdated(_is_ch);
                                }

                            }
                            // Inner identifiers split the same way: schematics follow _must_others
                            // and everything else follows the header flag, each also triggered by
                            // its own conflict result.
                            foreach (var _file in Project.InnerIdentifiers.Tap())
                            {
                                if (_file is SchematicFileIdentifier)
                                {
                                    var _is_ch = _must_others || _v.Check(_file) == SQLite.Validater.Conflicts.Conflict;
                                    if (_is_ch)
                                        _file.OnCreated();
                                    _t.Add(_file.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                    _file.OnUpdated(_is_ch);
                                }
                                else
                                {
                                    var _is_ch = _should_add_header || _v.Check(_file) == SQLite.Validater.Conflicts.Conflict;
                                    if (_is_ch)
                                        _file.OnCreated();
                                    _t.Add(_file.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                                    _file.OnUpdated(_is_ch);
                                }



                            }
                            _pn.CurrentStep = 0.6;
                            // The project header transaction is queued after all setting and
                            // identifier transactions, and caches are cleared before Project.Save
                            // writes through the transaction.
                            _t.Add(Project.Header.CreateTransaction(), Renrano.Utility.Cache.TransactionChain.Priorities.Starting);
                            DeleteCacheALL(false);
                            Project.Save(IO, _t);
                            _pn.CurrentStep = 0.9;
                        }
                        // The commit runs after the validater is disposed; a failed pre-commit
                        // check flags the navigator cancelled as well as setting _failed.
                        _pn.CurrentStep = 1;
                        if (_t.PreCommitCheck())
                            _t.Commit();
                        else
                        {
                            _failed = true;
                            _pn.Cancelled = true;
                        }
                    }
                    catch (Exception _ex)
                    {
                        _trap_overwrite_exception(_ex);
                        return false;
                    }
                }
            }
            if (_failed)
            {
                MessageDialog.Show(Renrano_.Message((System.LM.Message)127), MessageDialog.CaptionType.Attention, MessageBoxButton.OK);
            }
            else
            {
                FetchAndMerge(ResourceStrings.GetResourceString(48786));
            }
            return true;
        }

        /// <summary>
        /// Read each time a save creates its SQLite handle or passes IO to Project, so an override
        /// in a subclass changes the data source for every save method here.
        /// </summary>
        public virtual IPartsIO IO => (Renrano.Data.IO.Parts.DefaultIO);
    }

}
