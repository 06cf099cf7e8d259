/*
 * Adds parts-database actions to the explorer dialog's view model: CSV import and export, opening
 * parts for editing, duplicate, rename, bulk symbol or footprint assignment, removing local
 * attributes, and deletion. Each command is a RelayCommand built on first access; it logs entry
 * and exit and sends any exception to Trap_ShowMessage. Most commands run inside a section from
 * _create_section_selected_latest, which picks the revision that loads use. Selected Ccm2Entity
 * items become Headers through ObjectKey, ToIOHeader and TouchSpatial. Assignment and attribute
 * removal share one path: touch, load, modify, package, upload check, then import into Ccm2IO.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Soap.CCM;
using Renrano.UI.Dialog.PartsObjects.CCM2;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using static Renrano.Data.IO.Parts;
using static System.Renrano_;
using ControlMessageDialog = Renrano.Utility.Dialog.MessageDialog;
using QID = Renrano.Data.QID.QID;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Exposes the parts commands as bindable ICommand properties. Each public property has a
    /// matching PropertyName constant for change notification and a backing field that caches the
    /// command instance.
    /// </summary>
    public class Ccm2ExplorerAndLMFDialogViewModel : Ccm2ExplorerDialogCommonCommandViewModel
    {
        public const string CsvImportCommandPropertyName = nameof(CsvImportCommand);
        /// <summary>
        /// Stays null until CsvImportCommand is first read, then holds the one cached command.
        /// </summary>
        private ICommand _csv_import_command = null;

        /// <summary>
        /// Import can run only when the selected type maps to the libraries subtype, and it needs
        /// no selection. The CanExecute lambda is re-evaluated by RelayCommand, so changing the
        /// type toggles the button.
        /// </summary>
        public ICommand CsvImportCommand
            => _csv_import_command ?? (_csv_import_command = new RelayCommand(() =>
                               {
                                   // Any exception thrown while importing is handed to
                                   // Trap_ShowMessage here instead of reaching the command caller.
                                   try
                                   {
                                       Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::CsvImportCommand>");
                                       _import_csv();
                                       Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::CsvImportCommand>");
                                   }
                                   catch(Exception e) { e.Trap_ShowMessage(); }
                               },
                               () => _selected_type_to_subtype() == Header.SubTypes.libraries));

        public const string CsvExportCommandPropertyName = nameof(CsvExportCommand);
        private ICommand _csv_export_command = null;

        /// <summary>
        /// Export needs at least one selected item and the libraries subtype. When
        /// QBrowserSelectedItems is null, `?.Count &gt; 0` compares null with 0, which is false, so
        /// the command stays disabled.
        /// </summary>
        public ICommand CsvExportCommand
            => _csv_export_command ?? (_csv_export_command = new RelayCommand(() =>
                               {
                                   try
                                   {
                                       Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::CsvExportCommand>");
                                       _export_csv();
                                       Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::CsvExportCommand>");
                                   }
                                   catch(Exception e) { e.Trap_ShowMessage(); }
                               },
                               () => QBrowserSelectedItems?.Count > 0 && _selected_type_to_subtype() == Header.SubTypes.libraries));

        public const string EditCommandPropertyName = nameof(EditCommand);
        private ICommand _edit_command = null;

        /// <summary>
        /// Edit is enabled for one or more selected items of any subtype. The `is { }` test guards
        /// against a null collection before Count is read.
        /// </summary>
        public ICommand EditCommand
            => _edit_command ?? (_edit_command = new RelayCommand(() =>
                              {
                                  try
                                  {
                                      Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::EditCommand>");
                                      // The revision section is disposed as soon as _edit_parts
                                      // returns, so the latest or approved-latest mode only covers
                                      // loads made during this edit.
                                      using(_create_section_selected_latest()) { _edit_parts(); }
                                      Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::EditCommand>");
                                  }
                                  catch(Exception e) { e.Trap_ShowMessage(); }
                              },
                              () => QBrowserSelectedItems is { } && QBrowserSelectedItems.Count > 0));

        public const string DuplicateCommandPropertyName = nameof(DuplicateCommand);
        private ICommand _duplicate_command = null;

        /// <summary>
        /// Duplicate works on exactly one selected item, because _duplicate_parts only reads the
        /// first entity.
        /// </summary>
        public ICommand DuplicateCommand
            => _duplicate_command ?? (_duplicate_command = new RelayCommand(() =>
                               {
                                   try
                                   {
                                       Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::DuplicateCommand>");
                                       using(_create_section_selected_latest()) { _duplicate_parts(); }
                                       Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::DuplicateCommand>");
                                   }
                                   catch(Exception e) { e.Trap_ShowMessage(); }
                               },
                               () => QBrowserSelectedItems is { } && QBrowserSelectedItems.Count == 1));

        public const string RenameCommandPropertyName = nameof(RenameCommand);
        private ICommand _rename_command = null;

        /// <summary>
        /// Rename is enabled only for a single selection. With two or more items the command is
        /// disabled rather than renaming just the first one.
        /// </summary>
        public ICommand RenameCommand
            => _rename_command ?? (_rename_command = new RelayCommand(() =>
                               {
                                   try
                                   {
                                       Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::RenameCommand>");
                                       using(_create_section_selected_latest())
                                       {
                                           // Only Ccm2Entity items are considered. If the single
                                           // selected item is another type, entity is null when it
                                           // reaches _rename_parts.
                                           Ccm2Entity entity = QBrowserSelectedItems.OfType<Ccm2Entity>().FirstOrDefault();
                                           _rename_parts(entity);
                                       }

                                       Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::RenameCommand>");
                                   }
                                   catch(Exception e) { e.Trap_ShowMessage(); }
                               },
                               () => QBrowserSelectedItems is { } && QBrowserSelectedItems.Count == 1));

        /// <summary>
        /// The string parameter picks the assignment mode. "symbol" assigns symbols and any other
        /// value assigns footprints (see _assign_parts). CanExecute ignores the argument and only
        /// checks for a non-empty selection of libraries.
        /// </summary>
        public RelayCommand<string> AssignCommand
        {
            get
            {
                return _assign_command ?? (_assign_command = new RelayCommand<string>(
                                         (string arg) =>
                                         {
                                             try
                                             {
                                                 Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::AssignCommand>");
                                                 using(_create_section_selected_latest())
                                                 {
                                                     // Every selected Ccm2Entity is passed on, so one
                                                     // template library is applied to all of them in a
                                                     // single batch.
                                                     Ccm2Entity[] entity = QBrowserSelectedItems.OfType<Ccm2Entity>().ToArray();
                                                     _assign_parts(arg, entity);
                                                 }

                                                 Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::AssignCommand>");
                                             }
                                             catch(Exception e) { e.Trap_ShowMessage(); }
                                         },
                                         (string arg) => QBrowserSelectedItems?.Count > 0 && _selected_type_to_subtype() == Header.SubTypes.libraries
                                     ));
            }
        }

        /// <summary>
        /// Backing field for AssignCommand. It is created on first read, like the other commands.
        /// </summary>
        private RelayCommand<string> _assign_command = null;
        public const string DeleteLocalAttributesPropertyName = nameof(DeleteLocalAttributesCommand);
        private ICommand _delete_local_attributes_command = null;

        /// <summary>
        /// Available for a non-empty selection of libraries only, because local attributes are
        /// removed through Library.RemoveLocalAttributes.
        /// </summary>
        public ICommand DeleteLocalAttributesCommand
            => _delete_local_attributes_command ?? (_delete_local_attributes_command = new RelayCommand(() =>
                               {
                                   try
                                   {
                                       Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::DeleteLocalAttributesCommand>");
                                       using(_create_section_selected_latest()) { _delete_local_attributes(); }
                                       Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::DeleteLocalAttributesCommand>");
                                   }
                                   catch(Exception e) { e.Trap_ShowMessage(); }
                               },
                               () => QBrowserSelectedItems?.Count > 0 && _selected_type_to_subtype() == Header.SubTypes.libraries));

        public const string RemoveCommandPropertyName = nameof(RemoveCommand);
        private ICommand _remove_command = null;

        /// <summary>
        /// Unlike the other editing commands, removal runs without a revision section, because
        /// deletion goes through API calls by ID and loads no objects.
        /// </summary>
        public ICommand RemoveCommand
            => _remove_command ?? (_remove_command = new RelayCommand(() =>
                              {
                                  try
                                  {
                                      Logger.Default.Out("<Execute:Ccm2ExplorerAndLMFDialogViewModel::RemoveCommand>");
                                      // One item goes through the single delete, whose
                                      // confirmation names the part. Two or more go through the
                                      // bulk delete, which uses a generic warning and a single API
                                      // call per subtype.
                                      if(QBrowserSelectedItems.Count == 1)
                                          _remove_parts();
                                      else
                                          _bulk_remove_parts();
                                      Logger.Default.Out("</Execute:Ccm2ExplorerAndLMFDialogViewModel::RemoveCommand>");
                                  }
                                  catch(Exception e) { e.Trap_ShowMessage(); }
                              },
                              () => QBrowserSelectedItems is { } && QBrowserSelectedItems.Count > 0));

        /// <summary>
        /// Everything runs through the base view model, which is given the main window. Members
        /// such as Ccm2IO, API, QBrowserSelectedItems and _main_frame are used from it.
        /// </summary>
        public Ccm2ExplorerAndLMFDialogViewModel(IRenranoWindow mainframe) : base(mainframe) { }

        /// <summary>
        /// Lets the user pick a CSV file and imports it through API.ImportCSV. Canceling the picker
        /// returns without a message.
        /// </summary>
        private void _import_csv()
        {
            using FileDialog.OpenFileDialogEx dialog = FileDialog.CreateOpenCsvFileDialog();

            if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            try
            {
                // IsPreserveStatus is set to true on every import from this dialog. The completion
                // message is shown only if ImportCSV returns without throwing.
                API.ImportCSV(dialog.FileName, new CcmImportCsvRequest.Option { IsPreserveStatus = true });
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Import_Completed), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
            }
            catch(Exception e) { _trap_exception(e); }
        }

        /// <summary>
        /// Exports the selected entities' Qids to a CSV file chosen by the user, written with UTF-8
        /// encoding.
        /// </summary>
        private void _export_csv()
        {
            // The Qids are captured before the save dialog opens, so the exported set is the
            // selection at the time of the click.
            string[] qids = QBrowserSelectedItems.OfType<Ccm2Entity>().Select(entitiy => entitiy.Qid).ToArray();

            using FileDialog.SaveCsvFileDialog dialog = FileDialog.CreateSaveCsvFileDialog("", System.Text.Encoding.UTF8);
            // The suggested file name ends in a timestamp down to the second, so exports made in
            // different seconds get different default names.
            dialog.FileName = "ccm2_parts_list_" + System.DateTime.Now.ToString("yyyy-MM-dd_HHmmss");

            if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            try
            {
                // Failures are routed to _trap_exception, and the success message is skipped when
                // ExportCSV throws.
                API.ExportCSV(dialog.FileName, qids);
                MessageDialog.Show(Renrano_.Message(LM.Message.Ach_Insert_6), MessageDialog_CaptionType.Information);
            }
            catch(Exception e) { _trap_exception(e); }
        }

        /// <summary>
        /// Opens every selected part in the main frame's editor. It does nothing unless Ccm2IO is a
        /// PartsCcm2IO.
        /// </summary>
        private void _edit_parts()
        {
            if(!(Ccm2IO is PartsCcm2IO)) return;

            var selected_items = QBrowserSelectedItems.OfType<Ccm2Entity>();
            // Each header is built from the entity's Qid and the currently selected subtype, and
            // marked with the Invisible spatial.
            var ioheaders      = selected_items.Select(entitiy => Header.Create(new ObjectKey(entitiy.Qid).ToIOHeader(_selected_type_to_subtype()).TouchSpatial(Header.Spatials.Invisible).Path, entitiy.Name)).ToArray();

            // With more than one part selected, the user is asked first, with the count in the
            // message. For example, with 3 selected the message is formatted with 3, and any
            // answer other than Yes cancels the whole batch.
            if(ioheaders.Length > 1)
            {
                if(ControlMessageDialog.Show(Renrano_.Message(LM.Message.Upper_Limit_Warning_7).F(ioheaders.Length), ControlMessageDialog.CaptionType.Question, MessageBoxButton.YesNo)
                != MessageBoxResult.Yes)
                    return;
            }

            // Headers are opened one by one in selection order through the ReadFile command, using
            // the header's Path and Name.
            foreach(Header ioheader in ioheaders) { _main_frame.Commands.ReadFile.Exucecute(ioheader.Path, ioheader.Name); }
        }

        /// <summary>
        /// Copies the selected part under a new name taken from the duplicate dialog. It optionally
        /// opens the copy afterwards and then refreshes the selection binding.
        /// </summary>
        private void _duplicate_parts()
        {
            Ccm2Entity selected_item = QBrowserSelectedItems.OfType<Ccm2Entity>().FirstOrDefault();

            // Header of the source part, used only to load it.
            var ioheader = Header.Create(new ObjectKey(selected_item.Qid).ToIOHeader(_selected_type_to_subtype()).TouchSpatial(Header.Spatials.Invisible).Path, selected_item.Name);
            // The dialog title and the default name are both formatted with the source part's
            // name.
            var dialog   = RenranoModule.UIDialog.CreateCcm2DuplicateDialog(Renrano_.Message(LM.Message.Duplicate_Title_8).F(selected_item.Name), Renrano_.Message(LM.String.Auto_name_empty_pad_9).F(selected_item.Name));

            if(dialog.ShowDialog() == true)
            {
                // The source is loaded only after the user confirms. The switch then matches on
                // its runtime type: Library, Symbol or IOFootPrint. Any other type leaves result
                // null, and nothing is saved.
                var    source = Ccm2IO.LoadObjectIncludingForce<IForceObject>(ioheader);
                string result = null;

                switch(source)
                {
                    case Renrano.Data.Library source_library:
                    {
                        // The loaded library gets a newly created libraries header, bound to
                        // Ccm2IO, before saving. The copy is therefore saved under that header
                        // instead of the source's own header.
                        source_library.Header = Header.Create(Header.SubTypes.libraries).TouchSpatialAndIOShadow(Ccm2IO).CreateNotFoundObject() as PartsBase;
                        source_library.Header.Name
                            = dialog
                             .InputText; // header.Name ではなくて dialog.InputText の値を Name プロパティに設定しています。header は読み込んだデータではない可能性があるためです。

                        // The category for the copy is the source part's latest CategoryID. If
                        // AtLatestObject gives no Ccm2PartLatest, latest is null and the root
                        // package category ID is used.
                        string          default_category_id = API.GetCategoryID(Renrano_.Message(LM.Message.Root_Package_10));
                        Ccm2PartLatest  latest              = API.AtLatestObject(Header.Path2ID(ioheader.Path), true) as Ccm2PartLatest;
                        string          category_id         = latest?.CategoryID.ToString() ?? default_category_id;
                        // The category is stored as a library attribute under the name from
                        // PartsCcm2IO.GetCategoryIDName() before the copy is saved.
                        source_library.SetLibraryHasAttribute(PartsCcm2IO.GetCategoryIDName(), category_id);
                        source_library.Save(Ccm2IO);
                        result = source_library.Path;

                        break;
                    }
                    // Symbols get the same header swap and rename as libraries, but no category
                    // attribute.
                    case Renrano.Data.Symbol source_symbol:
                    {
                        source_symbol.Header = Header.Create(Header.SubTypes.symbols).TouchSpatialAndIOShadow(Ccm2IO).CreateNotFoundObject() as PartsBase;
                        source_symbol.Header.Name
                            = dialog
                             .InputText; // header.Name ではなくて dialog.InputText の値を Name プロパティに設定しています。header は読み込んだデータではない可能性があるためです。
                        source_symbol.Save(Ccm2IO);
                        result = source_symbol.Path;

                        break;
                    }
                    // Footprints follow the same steps as symbols, using a fresh foot_prints
                    // header.
                    case Renrano.Data.PCB.IOFootPrint source_footprint:
                    {
                        source_footprint.Header = Header.Create(Header.SubTypes.foot_prints).TouchSpatialAndIOShadow(Ccm2IO).CreateNotFoundObject() as PartsBase;
                        source_footprint.Header.Name
                            = dialog
                             .InputText; // header.Name ではなくて dialog.InputText の値を Name プロパティに設定しています。header は読み込んだデータではない可能性があるためです。
                        source_footprint.Save(Ccm2IO);
                        result = source_footprint.Path;

                        break;
                    }
                }

                // The saved copy's path is opened in the editor only when the dialog's IsEdit flag
                // is set and a path was produced.
                if(dialog.IsEdit && !result.IsEmpty()) _main_frame.Commands.ReadFile.Exucecute(result);
                // Raising the change on the selection property makes bound views re-read the
                // selection, so the new copy can appear.
                RaisePropertyChanged(QBrowserSelectedItemsPropertyName);
            }
        }

        /// <summary>
        /// Renames one part through API.Rename by its header ID, after the under-review check
        /// passes.
        /// </summary>
        private void _rename_parts(Ccm2Entity entity)
        {
            Ccm2ObjectLatest latest = API.AtLatestObject(entity.Qid, false);
            // _validate_under_review receives a callback that re-runs this rename. When it returns
            // false, the method stops before any dialog is shown.
            if(!_validate_under_review(new QID[] {new QID(entity.Qid)}, () => _rename_parts(entity))) return;

            var ioheader = Header.Create(new ObjectKey(entity.Qid).ToIOHeader(_selected_type_to_subtype()).TouchSpatial(Header.Spatials.Invisible).Path, entity.Name);
            // The input dialog is preloaded with the current name. Its title is formatted with
            // that name.
            var dialog   = RenranoModule.UIDialog.CreateInputDialog(Renrano_.Message(LM.Message.Rename_11).F(entity.Name), Renrano_.Message(LM.String.Parts_Name_40), true);
            dialog.Text = entity.Name;
            // API.Rename is called only when the user confirms and the text differs. Entering the
            // same name makes no call and raises no refresh.
            if(dialog.ShowDialog() == true && entity.Name != dialog.Text)
            {
                // A failed rename is reported through _trap_exception, and the refresh below still
                // runs.
                try { API.Rename(ioheader.ID, dialog.Text); }
                catch(Exception e) { _trap_exception(e); }

                RaisePropertyChanged(QBrowserSelectedItemsPropertyName);
            }
        }

        /// <summary>
        /// Applies the symbols or footprints of one chosen library to all the given parts. It then
        /// packages the changed libraries with any referenced objects and uploads them after an
        /// upload check dialog.
        /// </summary>
        private void _assign_parts(string assigntype, Ccm2Entity[] entity)
        {
            // Like the other batch actions, this one requires Ccm2IO to be a PartsCcm2IO.
            if(Ccm2IO is not PartsCcm2IO) return;
            var headers = entity.Select(entitiy => Header.Create(new ObjectKey(entitiy.Qid).ToIOHeader(_selected_type_to_subtype()).TouchSpatial(Header.Spatials.Invisible).Path, entitiy.Name)).ToArray();

            // Paths are converted to QIDs for the under-review check. The retry callback re-runs
            // the whole assignment with the same arguments.
            if(!_validate_under_review(headers.Select(header => header.Path.PathToQID()), () => _assign_parts(assigntype, entity))) return;

            // Only the exact string "symbol" selects symbol mode. Any other argument, including
            // null, selects footprint mode.
            bool   is_symbolassign = assigntype == "symbol";
            Renrano.Data.Library first_lib      = null;
            // The template-picking dialogs run with UseCurrentProjectIfConflictFound turned off
            // and with latest revisions in use. Both sections are disposed before the targets are
            // processed.
            using(DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            using(PartsCcm2IO.CreateSectionUseLatest())
            {
                if(is_symbolassign)
                {
                    using var assign_symbol_dialog = new Ccm2EditAssignSymbolDialog(_main_frame);
                    if(assign_symbol_dialog.ShowDialog() != true) return;

                    // The library returned by the dialog is the template whose symbols or
                    // footprints are copied onto every target.
                    first_lib = assign_symbol_dialog.GetFixLibrary();
                }
                else
                {
                    using var assign_footprint_dialog = new Ccm2EditAssignFootprintDialog(_main_frame);
                    if(assign_footprint_dialog.ShowDialog() != true) return;

                    first_lib = assign_footprint_dialog.GetFixLibrary();
                }
            }

            // More than nine targets need a Yes. For example, 10 parts prompts with the count 10,
            // while 9 parts go straight on.
            if(headers.Length > 9 && ControlMessageDialog.Show(Renrano_.Message(LM.Message.Symbol_assign_count_alert_41).F(headers.Length), ControlMessageDialog.CaptionType.Question, MessageBoxButton.YesNo)
            != MessageBoxResult.Yes)
                return;

            Renrano.Data.Library[] target_libraries;
            // Progress runs in two phases. The first sub-navigator follows the background touch of
            // every target, and the second follows the loading, one step per header.
            using(var progress = ProgressNavigator.CreateNavigator())
            {
                using(var subnavi = progress.CreateSubNavigator(0.8, headers.Length))
                {
                    subnavi.CurrentStep = 0;
                    var    step_inc_client = new SubNavigaterIncStep(subnavi);
                    // API.Touches runs on a background task, and any exception from it is
                    // swallowed. Meanwhile the calling thread polls every millisecond, calling
                    // step_inc_client.Touch(), until the task completes. The client also receives
                    // TouchComplateEvent from Touches.
                    var    touch_act_task  = Task.Factory.StartNew(() =>
                                                                    {
                                                                        try { API.Touches(headers.Select(ioheader => ioheader.ID), step_inc_client.TouchComplateEvent); }
                                                                        catch { }
                                                                    });
                    do
                    {
                        Thread.Sleep(1);
                        step_inc_client.Touch();
                    } while(!touch_act_task.IsCompleted);
                }

                // Libraries are loaded under a read-only SQLite section. Loads that are not
                // Library objects are filtered out, so target_libraries can be shorter than
                // headers.
                using(DefaultIO.CreateReadonlySQLite())
                using(var subprogress = progress.CreateSubNavigator(1, headers.Length)) { target_libraries = headers.Select(ioheader => _load_and_subnavigater_step(ioheader, subprogress)).Where(lib => lib is { }).ToArray(); }
            }

            // Object keys referenced by the template: symbol paths of all gates in symbol mode, or
            // assigned top footprints in footprint mode. They are passed as TargetObjectIDs when
            // the package is filled.
            List<ObjectKey> ids;

            if(is_symbolassign)
            {
                _update_symbol_for_lib(target_libraries, first_lib);
                ids = first_lib.SymbolGroups.SelectMany(symgroup => symgroup.Gates).Select(gate => ObjectKey.Create(gate.SymbolPath)).ToList();
            }
            else
            {
                _update_footprint_for_lib(target_libraries, first_lib);
                ids = first_lib.TopFootprints.AssignedFootprints.Select(foot => ObjectKey.Create(foot.Path)).ToList();
            }

            // Keys that FindObjects on Ccm2IO returns are removed. For example, with keys A, B and
            // C, where FindObjects returns B, the list becomes A and C.
            if(ids is { } && ids.Any())
            {
                var ccm2 = (PartsCcm2IO)Ccm2IO;

                if(ccm2.FindObjects(ids.Select(objectkey => objectkey.ID), null) is { } result)
                {
                    var ids4push = new HashSet<string>(result.Select(obj => obj.ID));
                    ids = ids.Where(objectkey => !ids4push.Contains(objectkey.ID)).ToList();
                }
            }

            // The temporary file holds the saved package for the upload check dialog and is
            // disposed when the method ends.
            using var temporary = new TemporaryFile(false);
            using(var csvio = PartsExportCompressIO.CreateNew())
            {
                var io = csvio.Setup();
                // The package IO is saved to the temporary import directory first, so the
                // libraries saved below share that directory.
                io.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory);

                foreach(Renrano.Data.Library lib in target_libraries)
                {
                    // Each target's SharedDirectory is pointed at the temporary import directory
                    // before Save, so it is written into the package's location.
                    lib.Header.SharedDirectory = Renrano.Data.Web.Directory.TemporaryImportDirectory;

                    lib.Save(io);
                }

                // The remaining referenced objects are imported into the package from QdbLocalIO
                // with the overrides operation, relative to the temporary import directory.
                io.Import(
                          new IPartsIO_ImportArgs
                          {
                                  Ope              = IPartsIO_ImportArgs.ImportOpes.overrides,
                                  io               = QdbLocalIO,
                                  TargetObjectIDs  = ids,
                                  ImportPWD        = ObjectKey.Create(Renrano.Data.Web.Directory.TemporaryImportDirectory.Path),
                              });

                // The compressed package is written to the temporary path, which the upload check
                // dialog then reads.
                csvio.Save(temporary.Path);

                // The check parameter matches the mode, so the dialog runs symbol or footprint
                // assignment checks.
                UploadCheckParameter check_parameter = null;
                if(is_symbolassign)
                    check_parameter = new BatchSymbolAssignCheckParameter();
                else
                    check_parameter = new BatchFootprintAssignCheckParameter();

                using(var upload_check_dialog = new UploadCheckObjectsDialog(temporary.Path, check_parameter))
                {
                    // Closing the check dialog with anything but true ends the method, and nothing
                    // is uploaded.
                    if(upload_check_dialog.ShowDialog() != true) return;
                }

                using(var progress = ProgressNavigator.CreateNavigator())
                {
                    try
                    {
                        // Uploads every object in the package into Ccm2IO with overrides. A
                        // non-null result counts as success: progress is disposed first, then the
                        // message is shown.
                        if(Ccm2IO.Import(
                                         new IPartsIO_ImportArgs
                                         {
                                                 Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                                                 io  = io,

                                                 IsAllObjectImport   = true,
                                                 ImportPWD           = ObjectKey.Create(Renrano.Data.Web.Directory.TemporaryImportDirectory.Path),
                                             })
                         != null)
                        {
                            progress.SafeDispose();
                            MessageDialog.Show(Renrano_.Message(LM.Message.Uploaded_acceptance_1216), MessageDialog_CaptionType.Information);
                        }
                    }
                    catch(Exception e)
                    {
                        // On failure, progress is disposed before the error is reported through
                        // _trap_exception.
                        progress.SafeDispose();
                        _trap_exception(e);
                    }
                }
            }
        }

        /// <summary>
        /// Removes local attributes from every selected library, then hands the libraries to the
        /// upload path.
        /// </summary>
        private void _delete_local_attributes()
        {
            if(!(Ccm2IO is PartsCcm2IO)) return;

            var      library_np = QBrowserSelectedItems.OfType<Ccm2Entity>().Select(entitiy => Header.Create(new ObjectKey(entitiy.Qid).ToIOHeader(_selected_type_to_subtype()).TouchSpatial(Header.Spatials.Invisible).Path, entitiy.Name)).ToArray();
            Renrano.Data.Library[] libs       = null;

            // Uses the same two phases as _assign_parts: a background touch with polled progress,
            // then read-only loading that keeps only Library results.
            using(var progress = ProgressNavigator.CreateNavigator())
            {
                using(var subnavi = progress.CreateSubNavigator(0.8, library_np.Length))
                {
                    subnavi.CurrentStep = 0;
                    var    step_inc_client = new SubNavigaterIncStep(subnavi);
                    var    touch_act_task  = Task.Factory.StartNew(() =>
                                                                    {
                                                                        try { API.Touches(library_np.Select(ioheader => ioheader.ID), step_inc_client.TouchComplateEvent); }
                                                                        catch { }
                                                                    });
                    do
                    {
                        Thread.Sleep(1);
                        step_inc_client.Touch();
                    } while(!touch_act_task.IsCompleted);
                }

                using(DefaultIO.CreateReadonlySQLite())
                using(var subprogress = progress.CreateSubNavigator(1, library_np.Length))
                {
                    libs = library_np.Select(ioheader => _load_and_subnavigater_step(ioheader, subprogress)).Where(lib => lib is { }).ToArray();
                }
            }

            // Attributes are removed only from the in-memory copies. They reach the server through
            // the upload below.
            foreach(Renrano.Data.Library lib in libs) { lib.RemoveLocalAttributes(); }

            // アップロードチェックダイアログからやる
            _upload_deleted_parts_local_attributes(libs);
        }

        /// <summary>
        /// Packages the given libraries and uploads them into Ccm2IO after the removal check dialog
        /// confirms.
        /// </summary>
        private void _upload_deleted_parts_local_attributes(IEnumerable<Renrano.Data.Library> all_libs)
        {
            using var temporary = new TemporaryFile(false);
            using(var csvio = PartsExportCompressIO.CreateNew())
            {
                var io = csvio.Setup();
                io.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory);

                // The under-review check runs after the package IO is set up but before any
                // library is saved. Its retry callback re-runs this method with the same
                // libraries.
                if(!_validate_under_review(all_libs.Select(lib => lib.Path.PathToQID()), () => _upload_deleted_parts_local_attributes(all_libs))) return;

                foreach(Renrano.Data.Library lib in all_libs)
                {
                    // Points each library's SharedDirectory at the temporary import directory so
                    // Save writes it into the package.
                    lib.Header.SharedDirectory = Renrano.Data.Web.Directory.TemporaryImportDirectory;

                    lib.Save(io);
                }

                csvio.Save(temporary.Path);

                // The check dialog reads the saved package from the temporary path using a
                // RemoveLocalAttributeCheckParameter. Anything but true cancels the upload.
                using(var upload_check_dialog = new UploadCheckObjectsDialog(temporary.Path, new RemoveLocalAttributeCheckParameter()))
                {
                    if(upload_check_dialog.ShowDialog() != true) return;
                }

                using(var progress = ProgressNavigator.CreateNavigator())
                {
                    try
                    {
                        // Same upload as in _assign_parts: an overrides import of all package
                        // objects. A non-null result shows the acceptance message after progress
                        // is disposed.
                        if(Ccm2IO.Import(
                                         new IPartsIO_ImportArgs
                                         {
                                                 Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                                                 io  = io,

                                                 IsAllObjectImport   = true,
                                                 ImportPWD           = ObjectKey.Create(Renrano.Data.Web.Directory.TemporaryImportDirectory.Path),
                                             })
                         != null)
                        {
                            progress.SafeDispose();
                            MessageDialog.Show(Renrano_.Message(LM.Message.Uploaded_acceptance_1216), MessageDialog_CaptionType.Information);
                        }
                    }
                    catch(Exception e)
                    {
                        progress.SafeDispose();
                        _trap_exception(e);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the single selected part by ID after a confirmation that names it. The API call
        /// used depends on the header's subtype.
        /// </summary>
        private void _remove_parts()
        {
            Ccm2Entity selected_item = QBrowserSelectedItems.OfType<Ccm2Entity>().FirstOrDefault();

            var ioheader = Header.Create(new ObjectKey(selected_item.Qid).ToIOHeader(_selected_type_to_subtype()).TouchSpatial(Header.Spatials.Invisible).Path, selected_item.Name);
            // Only a Cancel result stops the delete. Any other result from the OK/Cancel prompt
            // goes on.
            if(MessageDialog.Show(Renrano_.Message(LM.Message.Upload_check_49).F(ioheader.Name), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            try
            {
                // A subtype other than libraries, symbols or foot_prints makes no API call, but
                // the refresh below is still raised.
                switch(ioheader.SubType)
                {
                    case Header.SubTypes.libraries:
                        API.DeleteParts(ioheader.ID);
                        break;

                    case Header.SubTypes.symbols:
                        API.DeleteSymbols(ioheader.ID);
                        break;

                    case Header.SubTypes.foot_prints:
                        API.DeleteFootprints(ioheader.ID);
                        break;
                }

                RaisePropertyChanged(QBrowserSelectedItemsPropertyName);
            }
            catch(Exception e) { _trap_exception(e); }
        }

        /// <summary>
        /// Deletes all selected parts with one bulk API call chosen by subtype.
        /// </summary>
        private void _bulk_remove_parts()
        {
            var selected_items = QBrowserSelectedItems.OfType<Ccm2Entity>();
            // The subtype comes only from the first selected item and decides which bulk call
            // receives the Qids of every selected item.
            var ioheader       = Header.Create(new ObjectKey(selected_items.First().Qid).ToIOHeader(_selected_type_to_subtype()).TouchSpatial(Header.Spatials.Invisible).Path, selected_items.First().Name);

            if(MessageDialog.Show(Renrano_.Message(LM.Message.Bulk_upload_check_dialog_message_50), MessageDialog_CaptionType.Warning, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            try
            {
                switch(ioheader.SubType)
                {
                    case Header.SubTypes.libraries:
                        API.BulkDeleteParts(selected_items.Select(entity => entity.Qid));
                        break;

                    case Header.SubTypes.symbols:
                        API.BulkDeleteSymbols(selected_items.Select(entity => entity.Qid));
                        break;

                    case Header.SubTypes.foot_prints:
                        API.BulkDeleteFootprints(selected_items.Select(entity => entity.Qid));
                        break;
                }

                RaisePropertyChanged(QBrowserSelectedItemsPropertyName);
            }
            catch(Exception e) { _trap_exception(e); }
        }

        /// <summary>
        /// Replaces each target's pins and symbol groups with the template's and copies its active
        /// symbol group instance ID. It then resets the category attribute.
        /// </summary>
        private void _update_symbol_for_lib(IEnumerable<Renrano.Data.Library> target_libraries, Renrano.Data.Library source_library)
        {
            // The fallback category is looked up once, before the loop, and is used for any target
            // without a Ccm2PartLatest.
            string default_category = API.GetCategoryID(Renrano_.Message(LM.Message.Root_Symbol_1221));

            foreach(Renrano.Data.Library fix_lib in target_libraries)
            {
                // Both lists are cleared before AddRange, so the template's entries replace the
                // target's rather than being added to them.
                fix_lib.Pins.Clear();
                fix_lib.SymbolGroups.Clear();

                fix_lib.SymbolGroups.AddRange(source_library.SymbolGroups);
                fix_lib.ActiveSymbolGroupInstanceID = source_library.ActiveSymbolGroupInstanceID;
                fix_lib.Pins.AddRange(source_library.Pins);

                // Each target keeps its own latest CategoryID when one exists. Otherwise it gets
                // the root symbol category.
                Ccm2PartLatest latest        = API.AtLatestObject(Header.Path2ID(fix_lib.Path), true) as Ccm2PartLatest;
                string         category_name = latest?.CategoryID.ToString() ?? default_category;
                fix_lib.SetLibraryHasAttribute(PartsCcm2IO.GetCategoryIDName(), category_name);
            }
        }

        /// <summary>
        /// Footprint version of _update_symbol_for_lib. It copies the top and bottom footprint sets
        /// and the UseBottomFootprint flag from the template.
        /// </summary>
        private void _update_footprint_for_lib(IEnumerable<Renrano.Data.Library> target_libraries, Renrano.Data.Library source_library)
        {
            string default_category = API.GetCategoryID(Renrano_.Message(LM.Message.Root_Footprint_1222));

            foreach(Renrano.Data.Library lib in target_libraries)
            {
                // Assigned footprints are cleared on both sides before CopyFrom, so only the
                // template's assignments remain.
                lib.TopFootprints.ClearAssignFootprints();
                lib.BottomFootprints.ClearAssignFootprints();

                lib.TopFootprints.CopyFrom(source_library.TopFootprints);
                lib.BottomFootprints.CopyFrom(source_library.BottomFootprints);
                lib.UseBottomFootprint = source_library.UseBottomFootprint;

                // As with symbols, the target's latest CategoryID is kept when available, with the
                // root footprint category as the fallback.
                Ccm2PartLatest latest        = API.AtLatestObject(Header.Path2ID(lib.Path), true) as Ccm2PartLatest;
                string         category_name = latest?.CategoryID.ToString() ?? default_category;
                lib.SetLibraryHasAttribute(PartsCcm2IO.GetCategoryIDName(), category_name);
            }
        }

        /// <summary>
        /// Loads one header as a Library, or null when it is another type, and advances the
        /// sub-progress. The step counts even for a null result, so progress still reaches the
        /// header count.
        /// </summary>
        private Renrano.Data.Library _load_and_subnavigater_step(Header ioheader, ProgressNavigator.ISubClient sub_client)
        {
            var library = Ccm2IO.LoadObjectIncludingForce<IForceObject>(ioheader) as Renrano.Data.Library;
            sub_client.IncStep();
            return library;
        }

        /// <summary>
        /// Picks the revision section for a command. A multiple selection always uses the latest. A
        /// single selection uses the latest only when SelectedLatest.IsLatest() is true, and the
        /// approved latest otherwise.
        /// </summary>
        private IDisposable _create_section_selected_latest()
            => QBrowserSelectedMultiple ? PartsCcm2IO.CreateSectionUseLatest() : SelectedLatest.IsLatest() ? PartsCcm2IO.CreateSectionUseLatest() : PartsCcm2IO.CreateSectionUseApprovedLatest();
    }
}
