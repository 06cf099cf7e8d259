/*
 * Previews the search result selected in a SearchImpl data context, drawing a schematic symbol or
 * a PCB footprint in ctlPreview and letting the user step through the symbol's alternates.
 * View-model property changes only record the wanted object in requestSearchObject. The observee
 * callback, registered with Observer.Current, picks that object up, loads its symbol body and the
 * list of alternate paths, and publishes the results under lock_to_search. It then posts
 * dispatchee to the dispatcher with a fresh SigBegin value, and dispatchee renders the newest
 * result on the UI thread. The next/previous alternate commands then walk requestAlternates around
 * requestAlternate and swap the previewed body in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Symbol = Renrano.Data.Symbol;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.Data.Extension;
using static Renrano.Utility.Collection.E2PriorityQueue;

namespace Renrano.UI.Dialog
{
    public partial class SearchPreviewPanel : System.Windows.Controls.ContentControl, IDisposable
    {
        /// <summary>
        /// The object whose preview was last prepared by observee; when it equals
        /// requestSearchObject by reference, no new work is done.
        /// </summary>
        private ObjectImpl responseSearchObject;

        /// <summary>
        /// The latest selection reported by the view model, waiting for observee to process it.
        /// </summary>
        private ObjectImpl requestSearchObject;

        /// <summary>
        /// IO taken from the view model's GetCustomIO when the DataContext is set; observee and
        /// GetIO prefer it over the object's own custom IO.
        /// </summary>
        private IPartsIO _previewIOProxy;

        /// <summary>
        /// Path of the alternate now shown; its index in requestAlternates drives the next/previous
        /// commands.
        /// </summary>
        private string requestAlternate;

        /// <summary>
        /// Current alternate list; entry 0 is the selected symbol's own path and the alternates
        /// follow it.
        /// </summary>
        private List<string> requestAlternates;

        /// <summary>
        /// The alternate list that was current before the last publish, kept so dispatchee can
        /// compare counts.
        /// </summary>
        private List<string> responseAlternates;

        private Func<object, object> LoadBody;

        /// <summary>
        /// Signature counter raised on every publish; only the dispatchee call carrying the newest
        /// value does any work.
        /// </summary>
        private long SigBegin;

        /// <summary>
        /// Static, so every instance of the panel shares this one lock around the published fields.
        /// </summary>
        private static object lock_to_search = new object();

        public Func<object, object> LoadBodyProxy
        {
            get
            {
                return this.LoadBody;
            }

            set
            {
                this.LoadBody = value;
            }
        }

        private StateCondition<bool> ReloadRequested = new StateCondition<bool>(false);

        public SearchPreviewPanel()
        {
            this.InitializeComponent();
            this.DataContextChanged += this.SearchPreviewPanel_DataContextChanged;
            // Registration lasts until Dispose removes it, so observee keeps being called for the
            // panel's whole life.
            Observer.Current.SetCallback(this.observee, 100, Priorities.Normal);
        }

        void IDisposable.Dispose()
        {
            // Removed first so observee stops running before the data context is torn down.
            var oldResult = Observer.Current.RemoveCallback(this.observee);

            // Clearing the DataContext while the handler is still attached makes
            // DataContextChanged run, which detaches _vm_PropertyChanged from the old view model.
            this.DataContext = null;

            this.DataContextChanged -= this.SearchPreviewPanel_DataContextChanged;
        }

        private void SearchPreviewPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldValue = e.OldValue as SearchImpl;
            if (oldValue != null)
            {
                oldValue.PropertyChanged -= this._vm_PropertyChanged;
            }

            var newValue = e.NewValue as SearchImpl;
            if (newValue != null)
            {
                // Removing before adding keeps the handler from being attached twice if this view
                // model was already subscribed.
                newValue.PropertyChanged -= this._vm_PropertyChanged;
                newValue.PropertyChanged += this._vm_PropertyChanged;
                this._previewIOProxy = newValue.GetCustomIO();

                // The nearest visual ancestor that implements ISearchPreviewProvider decides the
                // view mode: schematic data wins over PCB data, and with neither the provider's
                // edit type is used.
                var searchPreviewProvidor = this.GetVisualParentIterator().OfType<ISearchPreviewProvider>().FirstOrDefault();
                if (searchPreviewProvidor != null)
                {
                    if (searchPreviewProvidor.CurrentSchDataCore != null)
                    {
                        this.ctlPreview.Sch.Environments = searchPreviewProvidor.CurrentSchDataCore.SchematicEnvironment;
                        this.ctlPreview.Sch.Fixed_SetEnvironmentMode = true;
                        this.ctlPreview.CurrentViewing = this.ctlPreview.GetViewTypeSch();
                    }
                    else if (searchPreviewProvidor.CurrentPcbDataCore != null)
                    {
                        this.ctlPreview.CurrentViewing = this.ctlPreview.GetViewTypePcb();
                    }
                    else
                    {
                        this.ctlPreview.Sch.SetEnvironmentMode(searchPreviewProvidor.CurrentEditType);
                    }
                }

                // Stays empty when there is no MementoBase parent, which falls to the default
                // case.
                var parentTypeName = string.Empty;
                var parent = newValue.GetParent<MementoBase>(true);
                if (parent != null)
                {
                    parentTypeName = parent.GetType().Name;
                }

                // Only the three Alt* parent types hide the alternate controls; every other
                // parent, including the default, shows them.
                switch (parentTypeName)
                {
                    case nameof(AltPcbFootprintImpl):
                    case nameof(AltSchLibrarySymbolImpl):
                    case nameof(AltProjectPCBFootprintImpl):
                        this.alt_grid.Visibility = Visibility.Hidden;
                        break;
                    case nameof(SchLibrarySymbolImpl):
                    case nameof(InsideIOPCBFootprintImpl):
                        this.alt_grid.Visibility = Visibility.Visible;
                        break;
                    default:
                        this.alt_grid.Visibility = Visibility.Visible;
                        break;
                }

                // Raised right after subscribing, so listeners of the new view model get a Weight
                // change at once.
                newValue.OnPropertyChanged("Weight");
            }
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes can come from any thread; the handler re-runs itself synchronously on the UI
            // thread before touching controls.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(() => this._vm_PropertyChanged(sender, e));
                return;
            }
            var vm = this.DataContext as SearchImpl;
            if (vm == null)
            {
                return;
            }

            switch (e.PropertyName)
            {
                // Clearing the response makes the next observee tick see request != response and
                // rebuild the preview. Example: request A and response A, keyword changes,
                // response becomes null, so A is loaded again.
                case nameof(vm.KeywordText):
                    Interlocked.Exchange(ref this.responseSearchObject, null);
                    return;
                case nameof(vm.SelectedSearchObject):
                    if (vm.SelectedSearchObject != null)
                    {
                        // Drops any body cached before, including an alternate stored there by the
                        // next/previous commands, so the preview is rebuilt from the object's
                        // header.
                        vm.SelectedSearchObject.CachedBody = null;
                    }

                    Interlocked.Exchange(ref this.requestSearchObject, vm.SelectedSearchObject);
                    break;
                default:
                    return;
            }

            // Reached only for a selection change; a cleared selection empties the preview at once
            // instead of waiting for a tick.
            if (vm.SelectedSearchObject == null)
            {
                this.ctlPreview.ClearPreview();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            {
                // The base handling runs first; the view model then gets the key through
                // HookKeyDown.
                base.OnKeyDown(e);
            }

            var vm = this.DataContext as SearchImpl;
            if (vm == null)
            {
                return;
            }

            vm.HookKeyDown(e);
        }

        private void observee(Observer.Args e)
        {
            if (this.requestSearchObject == this.responseSearchObject)
            {
                return; // 古いタスクは切り捨て (最新と同じか、タイミングによっては既に表示中なので)
            }

            // Snapshot of the request, because the field can be replaced while this callback runs.
            var current_searchObject = this.requestSearchObject;
            string str_path0 = default;
            List<string> alternates = default;
            try
            {
                {
                    if (current_searchObject != null)
                    {
                        // An Undefined sub type returns before anything is published, so the
                        // response stays unchanged and the check repeats on each tick while this
                        // request stays selected.
                        if (current_searchObject.SubType == Renrano.Data.IO.Parts.Header.SubTypes.Undefined)
                        {
                            return;
                        }

                        var io = this._previewIOProxy ?? current_searchObject.GetCustomIO();
                        if (io == null)
                        {
                            return;
                        }

                        // Link status and placement state are refreshed before the body is read.
                        current_searchObject.ReloadLinkStatus(false);
                        current_searchObject.ReloadDisablePlace();

                        var body = current_searchObject.CachedBody as Symbol;
                        // Without a cached body, a body is loaded only when the header is a web
                        // Symbol; other headers leave body null and no alternate list is built.
                        if (current_searchObject.CachedBody == null && current_searchObject.CachedHeader(io) != null
                            && current_searchObject.CachedHeader(io) is Renrano.Data.Web.Symbol)
                        {
                            body = (Symbol)current_searchObject.CachedHeader(io).CachedBodyIncludingForce<Symbol>(io);
                        }

                        if (body != null)
                        {
                            // The lookup header comes from AlternateAxisSymbolPath when it is set,
                            // otherwise from the body's own path.
                            var my = Renrano.Data.IO.Parts.Header.Create(body.AlternateAxisSymbolPath ?? body.Path);
                            var alt = io.At(my) as Renrano.Data.Web.Symbol;
                            if (alt != null)
                            {
                                // The symbol's own path goes first. Example: own path P with
                                // alternates Q and R gives [P, Q, R], and str_path0 becomes P.
                                alternates = new List<string> { my.Path };
                                foreach (var iter in alt.Alternates)
                                {
                                    var partsIter = Renrano.Data.IO.Parts.Header.Create(iter.Path);
                                    if (partsIter != null)
                                    {
                                        alternates.Add(partsIter.Path);
                                    }
                                    else
                                    {
                                        // An alternate whose path does not yield a header is
                                        // addressed through my.AtID with its SymbolID instead.
                                        alternates.Add(my.AtID(iter.SymbolID).Path);
                                    }
                                }

                                str_path0 = alternates.FirstOrDefault();
                            }
                        }
                    }
                }

                // All four fields change together under the lock so dispatchee reads one
                // consistent set; the previous list moves to responseAlternates for the count
                // comparison.
                lock (lock_to_search)
                {
                    this.responseSearchObject = current_searchObject;
                    this.requestAlternate = str_path0;
                    this.responseAlternates = this.requestAlternates;
                    this.requestAlternates = alternates;
                }

                // The value passed to dispatchee is the counter after this increment. Example: two
                // ticks post 5 and 6; when the call carrying 5 runs, the counter already reads 6
                // and it returns.
                Interlocked.Increment(ref this.SigBegin);
                this.Dispatcher.BeginInvoke(new Action<long>(this.dispatchee), System.Windows.Threading.DispatcherPriority.Normal, this.SigBegin);
            }
            catch (RenranoException ex) when (ex is UnsupportedOperationException || ex is InvalidUnknownModelException)
            {
                lock (lock_to_search)
                {
                    this.responseSearchObject = current_searchObject;
                    this.requestAlternate = str_path0;
                    this.responseAlternates = this.requestAlternates;
                    this.requestAlternates = alternates;
                }

                Interlocked.Increment(ref this.SigBegin);
                this.Dispatcher.BeginInvoke(new Action<long>(this.dispatchee), System.Windows.Threading.DispatcherPriority.Normal, this.SigBegin);
            }
            catch (Exception ex)
            {
                // Any other error is logged and nothing is published for this request.
                Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());
                e.terminated = true; // 停止命令
                return;
            }
        }

        /// <summary>
        /// Returns the proxy or custom IO only when it is a PartsExportCompressIO or a
        /// PartsDbCopyIO; any other IO, or a missing SearchImpl context, falls back to DefaultIO.
        /// </summary>
        private IPartsIO GetIO()
        {
            IPartsIO io = Renrano.Data.IO.Parts.DefaultIO;

            var c = this.DataContext as SearchImpl;
            if (c != null)
            {
                io = this._previewIOProxy ?? c.GetCustomIO();
                if (io is PartsExportCompressIO)
                {
                    return io;
                }

                if (io is PartsDbCopyIO)
                {
                    return io;
                }

                io = Renrano.Data.IO.Parts.DefaultIO;
            }

            return io;
        }

        // UIスレッド
        private void dispatchee(long sig)
        {
            // Drops calls overtaken by a newer publish, so only the most recent result reaches the
            // controls.
            if (Interlocked.Read(ref this.SigBegin) != sig)
            {
                return;
            }

            var vm = this.DataContext as SearchImpl;
            if (vm == null)
            {
                return;
            }

            IEnumerable<string> cachedAlternates = null, responseAlternates = null;
            ObjectImpl response_search_object = null;
            string cachedAlternate = null;
            {
                // The same lock observee publishes under, so these four values belong to one
                // publish.
                lock (lock_to_search)
                {
                    response_search_object = this.responseSearchObject;
                    cachedAlternate = this.requestAlternate;
                    cachedAlternates = this.requestAlternates;
                    responseAlternates = this.responseAlternates;
                }

                if (cachedAlternates != null)
                {
                    // The label starts at position 1, since observee always puts the symbol's own
                    // path first. Example: [P, Q, R] gives the message with 1 and 3.
                    this.ctlAltText.Text = System.Renrano_.Message(System.LM.String.AlternateIndex, 1, cachedAlternates.Count());
                    this.ctlAltText.Visibility = Visibility.Visible;
                    this.alt_grid.Visibility = Visibility.Visible;
                }
                else
                {
                    this.ctlAltText.Visibility = Visibility.Collapsed;
                }
            }

            try
            {
                // With no object both views are emptied and their not-found marks reset to null
                // before fitting.
                if (response_search_object == null)
                {
                    this.ctlPreview.Sch.DataManager.Objects.Clear();
                    this.ctlPreview.Pcb.DataManager.Objects.Clear();
                    this.ctlPreview.Sch.isNotFound = null;
                    this.ctlPreview.Pcb.isNotFound = null;
                    this.ctlPreview.Fit();
                    return;
                }

                var body = response_search_object.CachedBody;
                if (body != null)
                {
                    // Footprint bodies switch to the PCB view; FootPrint.Empty marks a footprint
                    // that was not found.
                    if (body is FootPrint || body is IPCFootPrint || body is IOFootPrint)
                    {
                        this.ctlPreview.CurrentViewing = this.ctlPreview.GetViewTypePcb();
                        if (body == FootPrint.Empty)
                        {
                            this.ctlPreview.Pcb.isNotFound = true;
                            this.ctlPreview.Refresh();
                        }
                        else
                        {
                            // A cached PCB environment is applied only when one exists; otherwise
                            // the view keeps its current environment.
                            if (response_search_object.CachedPcbEnv != null)
                            {
                                this.ctlPreview.Pcb.Environment = response_search_object.CachedPcbEnv;
                            }

                            this.ctlPreview.Pcb.isNotFound = null;
                            this.ctlPreview.SetPreviewBody(body);
                        }
                    }
                    else
                    {
                        this.ctlPreview.CurrentViewing = this.ctlPreview.GetViewTypeSch();
                        // Symbol.Empty marks a symbol that was not found; a Library body gives an
                        // empty preview instead of drawing it.
                        if (body == Symbol.Empty)
                        {
                            this.ctlPreview.Sch.isNotFound = true;
                            this.ctlPreview.Refresh();
                        }
                        else if (body is Library)
                        {
                            this.ctlPreview.Sch.isNotFound = null;
                            this.ctlPreview.SetPreviewBody(null);
                            this.ctlPreview.Refresh();
                        }
                        else
                        {
                            this.ctlPreview.Sch.isNotFound = null;
                            this.ctlPreview.SetPreviewBody(body);
                        }
                    }
                }
                else
                {
                    // With no cached body the preview is loaded through GetIO from the object's
                    // header.
                    var io = this.GetIO();
                    if (io == null)
                    {
                        return;
                    }

                    // The read-only SQLite handle stays open while the header and preview are
                    // loaded and is disposed afterwards.
                    using (var sqlite = io.CreateReadonlySQLite())
                    {
                        var searchObject = response_search_object.CachedHeader(io) as Renrano.Data.Web.PartsBase;
                        var searchPreviewProvidor = this.GetVisualParentIterator().OfType<ISearchPreviewProvider>().FirstOrDefault();
                        if (searchPreviewProvidor != null)
                        {
                            {
                                // With a provider present, SetPreview is called with false, and
                                // each object it placed is then passed through the provider's
                                // ObjectProxy.
                                this.ctlPreview.SetPreview(searchObject, false, io);
                            }

                            if (this.ctlPreview.CurrentViewing == this.ctlPreview.GetViewTypeSch())
                            {
                                // ToArray takes a snapshot, because the loop removes from and adds
                                // to the same collection. A single returned object is re-added, a
                                // list adds its matching items, and any other result is dropped.
                                foreach (var iter in this.ctlPreview.Sch.DataManager.Objects.GetObjects<AbstractEditData>().ToArray())
                                {
                                    this.ctlPreview.Sch.DataManager.Objects.Remove(iter);
                                    var newObject = searchPreviewProvidor.ObjectProxy(iter);
                                    if (newObject is AbstractEditData)
                                    {
                                        this.ctlPreview.Sch.DataManager.Objects.Add((AbstractEditData)newObject);
                                    }
                                    else if (newObject is IList<object>)
                                    {
                                        foreach (var child in ((IList<object>)newObject).Tap().OfType<AbstractEditData>())
                                        {
                                            this.ctlPreview.Sch.DataManager.Objects.Add(child);
                                        }
                                    }
                                }
                            }
                            else if (this.ctlPreview.CurrentViewing == this.ctlPreview.GetViewTypePcb())
                            {
                                // Same replacement for the PCB view, keeping only results of type
                                // Renrano.Data.PCB.AbstractData.
                                foreach (var iter in this.ctlPreview.Pcb.DataManager.Objects.Objects.ToArray())
                                {
                                    this.ctlPreview.Pcb.DataManager.Objects.Remove(iter);
                                    var newObject = searchPreviewProvidor.ObjectProxy(iter);
                                    if (newObject is Renrano.Data.PCB.AbstractData)
                                    {
                                        this.ctlPreview.Pcb.DataManager.Objects.Add((Renrano.Data.PCB.AbstractData)newObject);
                                    }
                                    else if (newObject is IList<object>)
                                    {
                                        foreach (var child in ((IList<object>)newObject).Tap().OfType<Renrano.Data.PCB.AbstractData>())
                                        {
                                            this.ctlPreview.Pcb.DataManager.Objects.Add(child);
                                        }
                                    }
                                }
                            }

                            this.ctlPreview.Fit();
                        }
                        else
                        {
                            // Without a provider a missing header clears the preview; otherwise
                            // SetPreview is called with true.
                            if (searchObject == null)
                            {
                                this.ctlPreview.ClearPreview();
                            }
                            else
                            {
                                this.ctlPreview.SetPreview(searchObject, true, io);
                            }
                        }
                    }
                }

                // The 2D/3D buttons are shown only while the PCB view is active.
                if (this.ctlPreview.CurrentViewing == ReadFilePreviewImage.ViewType.Pcb)
                {
                    this.ctl2D3DButtonPanel.Visibility = Visibility.Visible;
                }
                else
                {
                    this.ctl2D3DButtonPanel.Visibility = Visibility.Collapsed;
                }
            }
            catch (RenranoException ex) when (ex is UnsupportedOperationException || ex is InvalidUnknownModelException)
            {
                // Any failure while rendering marks both views as not found and clears the
                // footprint viewer.
                this.ctlPreview.Sch.isNotFound = true;
                this.ctlPreview.Pcb.isNotFound = true;
                this.ctlPreview.FootPrintPreviewViewer.Clear();
                this.ctlPreview.Refresh();
            }
            catch
            {
                this.ctlPreview.Sch.isNotFound = true;
                this.ctlPreview.Pcb.isNotFound = true;
                this.ctlPreview.FootPrintPreviewViewer.Clear();
                this.ctlPreview.Refresh();
            }

            // When the alternate count changes (for example from 0 to 3), WPF is asked to requery
            // commands so the next/previous buttons update.
            if (cachedAlternates.CountOrZero() != responseAlternates.CountOrZero())
            {
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            }
        }

        private object _get_parts_base_body(Renrano.Data.Web.PartsBase self, IPartsIO io)
        {
            // The conflict setting is changed only inside this using scope, which ends once the
            // body has been read.
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                return self.CachedBody(io);
            }
        }

        private void CommandBinding_CanNextAlternate(object sender, CanExecuteRoutedEventArgs e)
        {
            // CanExecute stays false when there is no list, no view model or no selection.
            if (this.requestAlternates == null)
            {
                return;
            }

            for (int i = 0, z = this.requestAlternates.Count; i < z; i++)
            {
                var vm = this.DataContext as SearchImpl;
                if (vm == null)
                {
                    continue;
                }

                if (vm.SelectedSearchObject == null)
                {
                    continue;
                }

                // A null from At is taken to mean there is no next entry. Example: [P, Q, R] with
                // Q current checks index 2 and enables the command; with R current index 3 gives
                // null.
                if (this.requestAlternates.At(this.requestAlternates.IndexOf(this.requestAlternate) + 1) != null)
                {
                    e.CanExecute = true;
                    break;
                }
            }
        }

        private IPartsIO GetAlternateIO(int alternate_index)
        {
            IPartsIO io = Renrano.Data.IO.Parts.DefaultIO;

            var c = this.DataContext as SearchImpl;
            if (c != null)
            {
                var selected = c.SelectedSearchObject;
                if (selected == null)
                {
                    return io;
                }

                // Entry 0 is the selected symbol's own path, so a Custom object loads it through
                // its own custom IO; every other entry goes through GetIO.
                if (selected.SubType == Renrano.Data.IO.Parts.Header.SubTypes.Custom && alternate_index == 0)
                {
                    io = selected.GetCustomIO();
                }
                else
                {
                    io = this.GetIO();
                }
            }

            return io;
        }

        private void CommandBinding_DoNextAlternate(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.requestAlternates == null)
            {
                return;
            }

            for (int i = 0, z = this.requestAlternates.Count; i < z; i++)
            {
                var vm = this.DataContext as SearchImpl;
                if (vm == null)
                {
                    continue;
                }

                var selected = vm.SelectedSearchObject;
                if (selected == null)
                {
                    continue;
                }

                // Example: [P, Q, R] with P current gives index 1, next Q, and the label then
                // shows 2 of 3.
                var index = this.requestAlternates.IndexOf(this.requestAlternate) + 1;
                var next = this.requestAlternates.At(index);
                if (next == null)
                {
                    continue;
                }

                // The position moves before the load, so a failure still leaves the selection on
                // this entry with the not-found preview shown.
                this.requestAlternate = next;

                try
                {
                    var io = this.GetAlternateIO(index);
                    // The current body supplies the group-and-gate relation; a cached body,
                    // possibly an earlier alternate, is preferred over loading from the header.
                    var body = (selected.CachedBody ?? selected.CachedHeader(io).CachedBodyIncludingForce<Symbol>(io)) as Symbol;
                    if (body == null)
                    {
                        return;
                    }

                    var alternate = this.GetPreviewSymbol(next, io);
                    if (alternate != null)
                    {
                        var relation = body.GetSymbolGroupAndGate();
                        if (relation != null)
                        {
                            // The alternate is given the relation's Type2 as its parent library
                            // before it is shown.
                            alternate.SetParentLibrary(relation.Type2);
                        }

                        // Storing the alternate as the cached body keeps it as the shown body
                        // until the selection changes and clears it.
                        selected.CachedBody = alternate;
                        this.ctlPreview.SetPreviewBody(alternate);
                    }
                    else
                    {
                        this.ctlPreview.ShowNotFoundPreview();
                    }
                }
                catch
                {
                    this.ctlPreview.ShowNotFoundPreview();
                }

                // index + 1 makes the label one-based.
                this.ctlAltText.Text = System.Renrano_.Message(System.LM.String.AlternateIndex, index + 1, this.requestAlternates.Count);
                break;
            }
        }

        private void CommandBinding_CanPrevAlternate(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.requestAlternates == null)
            {
                return;
            }

            for (int i = 0, z = this.requestAlternates.Count; i < z; i++)
            {
                var vm = this.DataContext as SearchImpl;
                if (vm == null)
                {
                    continue;
                }

                if (vm.SelectedSearchObject == null)
                {
                    continue;
                }

                if (this.requestAlternates.At(this.requestAlternates.IndexOf(this.requestAlternate) - 1) != null)
                {
                    e.CanExecute = true;
                    break;
                }
            }
        }

        private void CommandBinding_DoPrevAlternate(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.requestAlternates == null)
            {
                return;
            }

            for (int i = 0, z = this.requestAlternates.Count; i < z; i++)
            {
                var vm = this.DataContext as SearchImpl;
                // Unlike the next command, a missing view model or selection ends the method
                // instead of continuing the loop.
                if (vm == null)
                {
                    return;
                }

                var selected = vm.SelectedSearchObject;
                if (selected == null)
                {
                    return;
                }

                // Example: [P, Q, R] with Q current gives index 0, so P is loaded and
                // GetAlternateIO(0) uses the custom IO of a Custom object.
                var index = this.requestAlternates.IndexOf(this.requestAlternate) - 1;
                var next = this.requestAlternates.At(index);
                if (next == null)
                {
                    continue;
                }

                this.requestAlternate = next;
                try
                {
                    var io = this.GetAlternateIO(index);
                    var body = (selected.CachedBody ?? selected.CachedHeader(io).CachedBodyIncludingForce<Symbol>(io)) as Symbol;
                    if (body == null)
                    {
                        return;
                    }

                    var alternate = this.GetPreviewSymbol(next, io);
                    if (alternate != null)
                    {
                        var relation = body.GetSymbolGroupAndGate();
                        if (relation != null)
                        {
                            alternate.SetParentLibrary(relation.Type2);
                        }

                        selected.CachedBody = alternate;
                        this.ctlPreview.SetPreviewBody(alternate);
                    }
                    else
                    {
                        this.ctlPreview.ShowNotFoundPreview();
                    }
                }
                catch
                {
                    this.ctlPreview.ShowNotFoundPreview();
                }

                this.ctlAltText.Text = System.Renrano_.Message(System.LM.String.AlternateIndex, index + 1, this.requestAlternates.Count);
                break;
            }
        }

        private Symbol GetPreviewSymbol(string path, IPartsIO io)
        {
            // The symbol at path is loaded through io with the conflict setting changed only for
            // this using scope.
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                return (Symbol)Renrano.Data.IO.Parts.LoadObjectIncludingForce<Symbol>(path, io);
            }
        }

        private void _2d_3d_checked(object sender, RoutedEventArgs e)
        {
            // Guards against the handler running before ctlPreview is assigned, which can happen
            // while the XAML is still loading.
            if (this.ctlPreview == null)
            {
                return;
            }

            // IsShow3D follows whichever radio button is checked; if neither is checked it stays
            // as it was.
            if (this._2d_radio_button.IsChecked == true)
            {
                this.ctlPreview.IsShow3D = false;
            }
            else if (this._3d_radio_button.IsChecked == true)
            {
                this.ctlPreview.IsShow3D = true;
            }
        }
    }
}
