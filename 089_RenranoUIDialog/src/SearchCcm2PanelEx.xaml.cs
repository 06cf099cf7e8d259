/*
 * Hosts a CCM2 explorer view model, org, and mirrors its selections into the SearchImpl given as
 * DataContext. The constructor creates org and its push command. DataContextChanged moves the
 * SearchImpl subscription and copies its SubType into org. Changes on org rebuild SearchObjects,
 * update UseSelectedApproved or copy symbol instance IDs into the selected object. Both property
 * handlers first move to the UI thread, and Dispose detaches from both objects and disposes org.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Interface.UI;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog.PartsObjects.CCM2;
using static Renrano.UI.Dialog.PartsObjects.Commands;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static Renrano.Data.DataContents;
using System.ComponentModel;

namespace Renrano.UI.Dialog
{
    public partial class SearchCcm2PanelEx : ContentControl, IDisposable
    {
        public SearchCcm2PanelEx()
        {
            this.InitializeComponent();

            this.DataContextChanged += SearchCcm2Panel_DataContextChanged;
            // The push command reads a JSON token. A "pid" type opens the approval detail for its
            // qid, and any other token acts like a double click. Ccm2SelectedType starts as the
            // symbol name until a SearchImpl supplies its SubType.
            Ccm2ExplorerPanel.DataContext = this.org = new Ccm2ExplorerDialogViewModel(Application.Current.As<IRenranoApplication>()?.IRenranoWindow)
            {
                QBrowserPushCommand = new RelayCommand<Utf8JsonToken>(token =>
                {
                    if (!(Application.Current is IRenranoApplication))
                        return;

                    if (token["type"].ToStringOrNull() == "pid")
                    {
                        // The qid text becomes an int with 0 as fallback. Opening is queued on the
                        // dispatcher instead of running inside the command.
                        int request_id = token["qid"].ToStringOrEmpty().OrDefault(0);
                        this.Dispatcher.BeginInvoke((Action<int>)_open, request_id);
                        return;
                    }

                    _double_click();
                }),
                Ccm2SelectedType = SCH.Symbol.ToNameText(),
            };

            // Removing before adding keeps _vm_PropertyChanged attached at most once.
            this.org.PropertyChanged -= _vm_PropertyChanged;
            this.org.PropertyChanged += _vm_PropertyChanged;
        }

        private Ccm2ExplorerDialogViewModel org;

        /// <summary>
        /// Detaches from the old SearchImpl and attaches to the new one. The removal before adding
        /// prevents a duplicate handler if the same object is set again.
        /// </summary>
        private void SearchCcm2Panel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            (e.OldValue as SearchImpl)?.Let((Action<SearchImpl>)(impl => impl.PropertyChanged -= _impl_PropertyChanged));
            (e.NewValue as SearchImpl)?.Also(impl => impl.PropertyChanged -= _impl_PropertyChanged)
                ?.Also(impl => impl.PropertyChanged += _impl_PropertyChanged);

            if (e.NewValue is SearchImpl impl)
                this.org.Ccm2SelectedType = impl.SubType.ToString();
        }

        private void _impl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // UIスレッドを使用しているライブラリと使用しているライブラリを合わせて使用している際にエラーが出ない対応
            if (!this.Dispatcher.CheckAccess())
            {
                // Invoke blocks the raising thread until the handler has rerun on the UI thread.
                this.Dispatcher.Invoke(new System.Action(() => this._impl_PropertyChanged(sender, e)));
                return;
            }

            if (this.DataContext is SearchImpl impl && e.PropertyName == nameof(SearchImpl.SubType))
                this.org.Ccm2SelectedType = impl.SubType.ToString();
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // UIスレッドを使用しているライブラリと使用しているライブラリを合わせて使用している際にエラーが出ない対応
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new System.Action(() => this._vm_PropertyChanged(sender, e)));
                return;
            }

            switch (e.PropertyName)
            {
                case nameof(Ccm2ExplorerDialogViewModel.SelectedPaths):
                    {
                        this._post_selected_path(false);
                        break;
                    }
                case nameof(Ccm2ExplorerDialogViewModel.SelectedLatest):
                    {
                        this._post_selected_latest();
                        break;
                    }
                case nameof(Ccm2ExplorerDialogViewModel.SelectedSCHObject):
                    {
                        // Only a Symbol selection applies, and only when the panel holds a
                        // SearchImpl with an ObjectImpl selected. Raising "Name" lets bindings
                        // refresh the shown name after the instance IDs change.
                        if ((org.SelectedSCHObject as Symbol) is Symbol o
                            && WpfUtility.GetDataContext(this) is SearchImpl impl
                            && impl.SelectedSearchObject is ObjectImpl i_obj)
                        {
                            i_obj.SymbolGroupInstance = o.SymbolGroupInstanceID;
                            i_obj.GateInstance = o.GateInstanceID;
                            i_obj.OnPropertyChanged("Name");
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// After the first call org is null, so a second call only repeats the SearchImpl handler
        /// removal.
        /// </summary>
        void IDisposable.Dispose()
        {
            (this.DataContext as SearchImpl)?.Let(impl => impl.PropertyChanged -= _impl_PropertyChanged);
            if (this.org != null)
            {
                this.org.PropertyChanged -= _vm_PropertyChanged;
                this.org.SafeDispose(false);
                this.org = null;
            }
        }

        private void _open(int request_id)
        {
            // Without a SearchImpl context nothing opens; impl is not used beyond this check.
            if (!(WpfUtility.GetDataContext(this) is SearchImpl impl))
                return;

            Ccm2ApprovalDetailDialog.DoOpen(request_id);
        }

        private void _double_click()
        {
            if (!(WpfUtility.GetDataContext(this) is SearchImpl impl))
                return;

            // The list is rebuilt before the search command runs, so the command sees the current
            // explorer selection.
            this._post_selected_path(false);

            SearchObjectsExecute.Execute(null, this);
        }

        private void _post_selected_path(bool is_double_click = false)
        {
            SearchImpl impl = WpfUtility.GetDataContext(this) as SearchImpl;
            if (impl == null)
                return;
            // Exactly one selected path is needed. If org or SelectedPaths is null, the length is
            // null rather than 1; with two paths it is 2. Either way the method returns and leaves
            // the previous list as it was.
            if (1 != this.org?.SelectedPaths?.Length)
                return;
            impl.SearchObjects.Clear();
            // Only Ccm2Entity items are used. Each becomes a selected ObjectImpl whose Path is
            // built from an ObjectKey of its qid for the panel's SubType, with the spatial and IO
            // shadow pair applied.
            foreach (Ccm2Entity e in this.org.QBrowserSelectedItems.OfType<Ccm2Entity>())
            {
                string id = e.Qid;
                string nm = e.Name;

                string id_text = id.ToStringOrEmpty();
                var io_spatial = Parts.Ccm2IO.GetSpatialAndIOShadow();
                ObjectImpl o = new ObjectImpl()
                {
                    Name = nm.ToStringOrNull(),
                    IsSelected = true,
                    ID = id.ToStringOrNull(),
                    Path = new ObjectKey(id_text).ToIOHeader(impl.SubType)
                                .TouchSpatialAndIOShadow(io_spatial.Item1, io_spatial.Item2)
                                .Path,
                };
                impl.SearchObjects.Add(o);
            }

            // 自動的に選んでやらないと OK 押下できなくなる
            impl.SelectedSearchObject = impl.SearchObjects.FirstOrDefault();

            // Makes WPF re-query CanExecute so that commands reflect the new selection at once.
            CommandManager.InvalidateRequerySuggested();
        }

        private void _post_selected_latest()
        {
            SearchImpl impl = WpfUtility.GetDataContext(this) as SearchImpl;
            if (impl == null)
                return;

            // UseSelectedApproved follows IsApprovedLatest of the chosen latest entry.
            impl.UseSelectedApproved = this.org.SelectedLatest.IsApprovedLatest();
        }

        /// <summary>
        /// Both handlers are empty and leave the event arguments unchanged.
        /// </summary>
        private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
        {
        }
    }
}
