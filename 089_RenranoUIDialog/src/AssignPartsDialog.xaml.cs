/*
 * Hosts the parts-assignment window. It lets the user map symbols, footprints and libraries in the
 * open project to part files, then writes those choices back into the project data. The
 * constructor loads an AssignPartsViewModel and binds it. Post, Delete and Import change only the
 * view model's assignment entries. OK then runs the three apply methods in a fixed order, which
 * copy each chosen non-empty path into the sheet, PCB, panel and library objects, matched by
 * instance ID. Cancel asks for confirmation only when the view model has a previous state, and it
 * discards everything.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Resources;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Setting = Renrano.Utility.Debug.Setting;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AssignPartsDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class AssignPartsDialog : RenranoWindow, IAssignPartsDialog, IDisposable
    {
        #region Fields

        /// <summary>
        /// Project that both the view model load and the apply methods read from; the apply methods
        /// cast it to IProjectManagerData to reach its sheets, PCBs, panels and libraries.
        /// </summary>
        private IProjectManager _project; // project manager
        /// <summary>
        /// Holds all assignment state until OK. It is set to null in Dispose, which is why the
        /// CanExecute handlers and OnClosed check it for null.
        /// </summary>
        private AssignPartsViewModel _vm;

        #endregion

        #region Properties


        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="project"></param>
        public AssignPartsDialog(IProjectManager project)
        {
            this._project = project;

            this.InitializeComponent();
            // The two sections wrap only the view model load and are closed before the DataContext
            // is assigned, so they cover loading and not later user actions.
            using (Parts.CreateSection_CacheAndShared())
            using (Parts.DefaultIO.CreateSection_LeaveConnections())
            {
                this._vm = AssignPartsViewModel.LoadView(project);
                this._vm.PropertyChanged += this._vm_propertychanged;
            }
            // Binding is set last, so the XAML sees a fully loaded view model with its handler
            // attached.
            this.DataContext = this._vm;
        }

        void IDisposable.Dispose()
        {
            // Bindings are detached before the view model is unhooked and disposed, so the UI does
            // not read a disposed object.
            this.DataContext = null;
            {
                this._vm.PropertyChanged -= this._vm_propertychanged;
                this._vm.SafeDispose(false);
                this._vm = null;
            }
            this.DeepDispose();
        }

        #endregion

        #region Methods

        #region Command

        /// <summary>
        /// Checking can ok command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_can_ok(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute starts as false in WPF, so OK stays disabled until the view model exists.
            if (this._vm != null)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// doing ok command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _commandbinding_do_ok(object sender, ExecutedRoutedEventArgs e)
        {
            // symbols
            {
                // Symbols, footprints and libraries are applied in this order. The library step
                // ends by rewriting footprint library paths, so it runs after the footprint paths
                // have been set.
                this._apply_update_symbols();
            }

            // footprints
            {
                this._apply_update_footprints();
            }

            // libraries
            {
                this._apply_update_libraries();
            }

            // DialogResult is set only here. Closing through Cancel leaves it unset, so the caller
            // can tell the two apart.
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Checking can cancel command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_can_cancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// doing cancel command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_do_cancel(object sender, ExecutedRoutedEventArgs e)
        {
            var viewmodel = this._vm;
            while (viewmodel != null)
            {
                // The loop runs at most once and only lets the dialog close early on a No or
                // Cancel answer. A view model without a previous state closes with no prompt.
                if (viewmodel.Prev != null)
                {
                    // A Yes answer falls through to the break and closes the dialog, dropping any
                    // edits not applied.
                    var result = MessageDialog.Show(Renrano_.Message(LM.Message.AskDiscardCancel), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                    if (result == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                    if (result == MessageBoxResult.No)
                    {
                        return;
                    }
                }
                break;
            }

            this.Close();
        }

        /// <summary>
        /// Checking can del command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_can_del(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null)
            {
                return;
            }
            if (this._vm.SelectedSearchImpl == null)
            {
                return;
            }
            // Delete is enabled only when a search implementation is selected and the tree has at
            // least one ObjectForAssigningObject selected; other selected item types are ignored.
            if (0 < this.ctlAssignObject.ctlTreeView.SelectedItems.Tap().OfType<ObjectForAssigningObject>().CountOrZero())
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// doing del command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_do_del(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._vm.SelectedSearchImpl == null)
            {
                return;
            }

            // Each selected entry has its choices replaced by a single placeholder that carries
            // the deleted-object label and the File subtype. No Path is given to the placeholder.
            foreach (var selected in this.ctlAssignObject.ctlTreeView.SelectedItems.Tap().OfType<ObjectForAssigningObject>())
            {
                if (selected != null)
                {
                    selected.AssignedObjects.Clear();
                    selected.AssignedObjects.Add(new AssignableObject()
                    {
                        Name = Renrano_.Message(LM.Message.DeletedObject),
                        SubType = Parts.Header.SubTypes.File.ToString(),
                    });
                    // Makes the placeholder the active choice, because it is now the only item in
                    // the list.
                    selected.AssignedObject = selected.AssignedObjects.FirstOrDefault();
                }
            }

            // Refreshes the view model's filtered lists so the changed entries show up at once.
            this._vm.UpdateFilter();
        }

        /// <summary>
        /// Checking can post command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_can_post(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null)
            {
                return;
            }

            var vimpl = this._vm.SelectedSearchImpl;
            if (vimpl == null)
            {
                return;
            }

            var instance = vimpl.SelectedSearchObject;
            if (instance == null)
            {
                return;
            }

            // CANでの確認は、リストの中自体の更新を行わない

            if (0 >= this.ctlAssignObject.ctlTreeView.SelectedItems.Tap().OfType<ObjectForAssigningObject>().CountOrZero())
            {
                // Returning here leaves CanExecute false when nothing in the tree is selected,
                // even though a search object is chosen.
                return;
            }
            e.CanExecute = true;
        }

        /// <summary>
        /// doing post command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_do_post(object sender, ExecutedRoutedEventArgs e)
        {
            var vimpl = this._vm.SelectedSearchImpl;
            if (vimpl == null)
            {
                return;
            }

            var instance = vimpl.SelectedSearchObject;
            if (instance == null)
            {
                return;
            }

            foreach (var selected in this.ctlAssignObject.ctlTreeView.SelectedItems.Tap().OfType<ObjectForAssigningObject>())
            {
                // If the conflict check for the chosen part's path returns true, that tree entry
                // is skipped and keeps its old assignment. The check runs again for every selected
                // entry.
                if (Parts.IfConflictFoundAndConfirm(instance.Path, false, false) == true)
                {
                    continue;
                }

                var path = instance.Path;
                var name = instance.Name;
                if (selected != null)
                {
                    selected.AssignedObjects.Clear();
                    // The chosen part comes first, with its subtype taken from the path. The
                    // deleted-object placeholder follows as a second option the user can switch
                    // to.
                    selected.AssignedObjects.Add(new AssignableObject()
                    {
                        Name = name,
                        SubType = Parts.Header.Path2SubType(path).ToString(),
                        Path = path,
                    });
                    selected.AssignedObjects.Add(new AssignableObject()
                    {
                        Name = Renrano_.Message(LM.Message.DeletedObject),
                        SubType = Parts.Header.SubTypes.File.ToString(),
                    });
                    // FirstOrDefault picks the part added just above, not the placeholder.
                    selected.AssignedObject = selected.AssignedObjects.FirstOrDefault();
                }
            }

            this._vm.UpdateFilter();
        }

        /// <summary>
        /// Checking can search_objects_execute command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_can_search_objects_execute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// doing search_objects_execute command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_do_search_objects_execute(object sender, ExecutedRoutedEventArgs e)
        {
            // The search command does no work of its own. It runs Post against this window, and
            // only when Post's own CanExecute check passes.
            if (Commands.Post.CanExecute(null, this))
            {
                Commands.Post.Execute(null, this);
            }
        }

        /// <summary>
        /// Checking can import command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_can_import(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._vm == null)
            {
                return;
            }
            e.CanExecute = true;
        }

        /// <summary>
        /// doing import command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _command_binding_do_import(object sender, ExecutedRoutedEventArgs e)
        {
            // Document is the fallback subtype. The batch request uses symbols or foot_prints only
            // when the active assign tab reports that kind.
            var type = Parts.Header.SubTypes.Document;
            if (this._vm.SelectedAssignImpl.IsAssignSymbol())
            {
                type = Parts.Header.SubTypes.symbols;
            }
            else if (this._vm.SelectedAssignImpl.IsAssignFootprint())
            {
                type = Parts.Header.SubTypes.foot_prints;
            }

            // ファイルを選択して、アサイング対象のリストに見立てる
            // リストに合ったものを一致させて、適用させる
            var dictionary = this._vm.SelectedAssignImpl.AssignableObjects
                .Select(obj => obj)
                .GroupBy(assigning => assigning.GetMeta("Reference"))
                .ToDictionary(group => group.Key, group => group.Last());

            // The dictionary above groups the active tab's objects by their Reference meta value
            // and keeps only the last one in each group. For example, two objects with Reference
            // "R1" become one request that uses the later object's name. If Import returns false,
            // nothing is assigned and no message appears.
            if (new BatchPartsImporter(dictionary.Select(kv => new BatchPartsImporter.PartsRequest()
            {
                Reference = kv.Key,
                Name = kv.Value.Name,
                Type = type,
            })).Import(out var hits, out var results) == false)
            {
                return;
            }
            // Assignments are applied before the result check below, so a null result list still
            // updates the entries and only skips the summary dialog.
            this._assign_batch(dictionary, hits);
            this._vm.UpdateFilter();

            if (results == null)
            {
                return;
            }

            this._show_assign_batch_success_message(results);
        }

        /// <summary>
        /// Assigning in batch
        /// </summary>
        /// <param name="targets"></param>
        /// <param name="results"></param>
        private void _assign_batch(Dictionary<string, ObjectForAssigningObject> targets, IEnumerable<BatchPartsImporter.PartAssignment> results)
        {
            // Results are also grouped by Reference with the last one kept, so one import result
            // maps to exactly one target key.
            var improts = results
                .GroupBy(result => result.Reference)
                .ToDictionary(group => group.Key, group => group.Last());
            foreach (var kv in targets)
            {
                // Targets with no result for their Reference, or whose result has no AssignParts,
                // are left with their current assignment.
                var vimport = improts.At(kv.Key);
                if (vimport != null && vimport.AssignParts != null)
                {
                    var source = vimport.AssignParts;
                    kv.Value.AssignedObjects.Clear();
                    kv.Value.AssignedObjects.Add(new AssignableObject()
                    {
                        Name = source.Name,
                        SubType = Parts.Header.Path2SubType(source.Path).ToString(),
                        Path = source.Path,
                    });
                    // Gives the same two-item shape as Post: the imported part, then the
                    // deleted-object placeholder.
                    kv.Value.AssignedObjects.Add(new AssignableObject()
                    {
                        Name = Renrano_.Message(LM.Message.DeletedObject),
                        SubType = Parts.Header.SubTypes.File.ToString(),
                    });
                    kv.Value.AssignedObject = kv.Value.AssignedObjects.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Showing success message
        /// </summary>
        /// <param name="messages"></param>
        private void _show_assign_batch_success_message(IEnumerable<BatchPartsImporter.ImportMessage> messages)
        {
            // Shows one row per import message as target, status text and detail. The using block
            // disposes the dialog after the modal ShowDialog returns.
            using (var dialog = new MessageListDialog(Utility.Dialog.MessageListDialog.ButtonType.OK, MessageCaptionType.Information))
            {
                dialog.TopMessage = Renrano_.Message(LM.Message.ImportBatchTargets);
                dialog.ResetColumns();
                dialog.AddColumn(Renrano_.Message(LM.String.TargetVariable), 70);
                dialog.AddColumn(Renrano_.Message(LM.String.ImportResult), 70);
                dialog.AddColumn(LM.GetResource("Content"), 356);

                foreach (var result in messages)
                {
                    dialog.AddMessage(new Utility.Dialog.MessageListDialog.RowArgs()
                    {
                        CaptionType = this._results_to_caption(result.result),
                        Messages = new string[]
                        {
                            result.Target,
                            this._results_to_string(result.result),
                            result.Message,
                        },
                    });
                }
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Turns an import status into display text. Success reads as completion, Warning as
        /// conflict, and Failure or any unknown value as a miss.
        /// </summary>
        private string _results_to_string(BatchPartsImporter.ImportMessage.ImportStatus result)
        {
            switch (result)
            {
                case BatchPartsImporter.ImportMessage.ImportStatus.Success:
                    return Renrano_.Message(LM.String.Completion);
                case BatchPartsImporter.ImportMessage.ImportStatus.Failure:
                    return Renrano_.Message(LM.String.Miss);
                case BatchPartsImporter.ImportMessage.ImportStatus.Warning:
                    return Renrano_.Message(LM.String.Conflict);
                default:
                    return Renrano_.Message(LM.String.Miss);
            }
        }

        /// <summary>
        /// Matches _results_to_string row by row: Success shows as Information, Warning as Warning,
        /// and Failure or any unknown value as Error.
        /// </summary>
        private MessageCaptionType _results_to_caption(BatchPartsImporter.ImportMessage.ImportStatus result)
        {
            switch (result)
            {
                case BatchPartsImporter.ImportMessage.ImportStatus.Success:
                    return MessageCaptionType.Information;
                case BatchPartsImporter.ImportMessage.ImportStatus.Failure:
                    return MessageCaptionType.Error;
                case BatchPartsImporter.ImportMessage.ImportStatus.Warning:
                    return MessageCaptionType.Warning;
                default:
                    return MessageCaptionType.Error;
            }
        }

        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            var viewmodel = this._vm;
            while (viewmodel != null)
            {
                // Key presses go to the active search implementation first, then to the window's
                // base handling. With no view model or no search implementation selected, only the
                // base handling runs.
                if (this._vm.SelectedSearchImpl != null)
                {
                    this._vm.SelectedSearchImpl.HookKeyDown(e);
                }
                break;
            }

            base.OnKeyDown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The null-conditional call covers a window closed after Dispose has cleared the view
            // model.
            this._vm?.SaveUI();

            base.OnClosed(e);
        }

        /// <summary>
        /// The override has an empty body, so the base class layout-saving logic does not run for
        /// this dialog.
        /// </summary>
        protected override void SavedWindowLayout(Cache state)
        {
        }

        public override bool DoOk()
        {
            // Both overrides route through the same commands as the buttons, so OK applies changes
            // and Cancel may prompt. They report true whether or not the command ran.
            Commands.OK.Execute(null, this);
            return true;
        }

        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return true;
        }

        private void _vm_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        private void _apply_update_symbols()
        {
            // Goes through every Symbol on every sheet that implements IDataCore; sheets that do
            // not implement it are skipped.
            foreach (var symbol in ((IProjectManagerData)this._project).Sheets()
                .OfType<IDataCore>()
                .Select(sheet => sheet.DataManager.Objects.GetObjects<Symbol>())
                .SelectMany(symbols => symbols)
                )
            {
                // Each symbol is matched to its entry by InstanceID. A missing entry calls
                // Setting.Break and leaves that symbol unchanged.
                var assigning = this._vm.AssignSymbols.AssignObjectsDictionary.At(symbol.InstanceID);
                if (assigning == null)
                {
                    Setting.Break();
                    continue;
                }
                // An empty path, such as a deleted-object placeholder without a path, leaves the
                // symbol as it was.
                if (assigning.AssignedObject.Path.IsEmpty())
                {
                    continue;
                }

                // 適用（データ）
                symbol.Header.ID = Parts.Header.Path2ID(assigning.AssignedObject.Path);
                ((RequestBase)symbol.Header).Path = assigning.AssignedObject.Path;
                symbol.Header.Name = assigning.AssignedObject.Name;

                // The header ID, the header path and name, and the symbol's own name and path are
                // all set from the same chosen object, so they stay consistent.
                symbol.Name = assigning.AssignedObject.Name;
                symbol.Path = assigning.AssignedObject.Path;
            }
        }

        private void _apply_update_footprints()
        {
            // Footprints on PCBs and on panels are updated together, through the footprint
            // dictionary.
            foreach (var footprint in ((IProjectManagerData)this._project).PCBs().Concat(((IProjectManagerData)this._project).Panels())
                .Select(sheet => sheet.DataManager.Objects.Objects.OfType<FootPrint>())
                .SelectMany(footprints => footprints)
                )
            {
                var assigning = this._vm.AssignFootprints.AssignObjectsDictionary.At(footprint.InstanceID);
                if (assigning == null)
                {
                    Setting.Break();
                    continue;
                }
                if (assigning.AssignedObject.Path.IsEmpty())
                {
                    continue;
                }

                // 3次元部品（フットプリント内に存在）
                foreach (var ref3d in footprint.FootPrints)
                {
                    // 参照が等しいフットプリント名は、2Dと3Dが直交しているとして紐づく
                    if (Parts.Header.Path2ID(ref3d.FootPrintPath) == Parts.Header.Path2ID(footprint.Path))
                    {
                        // A 3D reference is linked when its path ID matches the ID of the
                        // footprint's current path. This check has to run before footprint.Path is
                        // replaced further down.
                        var path3d = assigning.AssignedObject.Path;
                        var header3d = Data.IO.Parts.Header.Create(path3d, null);
                        if (header3d != null)
                        {
                            // When a header can be built from the new path, its three-dimensional
                            // variant's path is used. Otherwise the plain 2D path is stored in the
                            // 3D reference.
                            path3d = header3d.TouchSpatial(Parts.Header.Spatials.ThreeDimensions).Path;
                        }
                        ref3d.FootPrintPath = path3d;
                        // Only the first matching 3D reference is rewritten; any later ones keep
                        // their old paths.
                        break;
                    }
                }

                // 適用（データ）
                footprint.Path = assigning.AssignedObject.Path;
            }
        }

        private void _apply_update_libraries()
        {
            // 適用（データ）
            foreach (var library in ((IProjectManagerData)this._project).Libraries)
            {
                // Libraries are matched by InstanceID in the library dictionary. Their header ID
                // and path are both updated, and empty choices are skipped.
                var assigning = this._vm.AssignLibraries.AssignObjectsDictionary.At(library.InstanceID);
                if (assigning == null)
                {
                    Setting.Break();
                    continue;
                }
                if (assigning.AssignedObject.Path.IsEmpty())
                {
                    continue;
                }

                library.Header.ID = Parts.Header.Path2ID(assigning.AssignedObject.Path);
                library.Path = assigning.AssignedObject.Path;
            }

            // 参照変換
            foreach (var footprint in ((IProjectManagerData)this._project).PCBs().Concat(((IProjectManagerData)this._project).Panels())
                .Select(sheet => sheet.DataManager.Objects.Objects.OfType<FootPrint>())
                .SelectMany(footprints => footprints)
                .Where(footprint => footprint.LibraryPath.IsEmpty() == false))
            {
                // Only footprints that already have a library path are visited. Each is matched by
                // LibraryInstanceID, so it gets the same path just given to its library.
                var assigning = this._vm.AssignLibraries.AssignObjectsDictionary.At(footprint.LibraryInstanceID);
                if (assigning == null)
                {
                    Setting.Break();
                    continue;
                }
                if (assigning.AssignedObject.Path.IsEmpty())
                {
                    continue;
                }

                footprint.LibraryPath = assigning.AssignedObject.Path;
            }
        }

        #endregion
    }
}
