/*
 * Hosts an editable bill-of-materials grid whose columns are rebuilt in code from the view model's
 * column list. The constructor wires a single-key sort helper and a messenger, then gives that
 * messenger to a new EditableBomDialogViewModel and makes it the DataContext. The view model talks
 * back only through messenger messages, which either rebuild the grid columns or close the window.
 * When the user drags a column, the grid move is undone. If both columns involved are enabled, the
 * setting's attributes are also reordered so the reference attribute and the tagged columns lead,
 * and the view model refreshes. Window layout load and save are forwarded to the view model around
 * the base implementation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Threading;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditableBomDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class EditableBomDialog : RenranoWindow, IEditableBomDialog, IDisposable
    {
        private EditableBomDialogViewModel _ViewModel;
        private GridViewSortHelper _sortHelper;
        private Messenger _messenger;

        public EditableBomDialog()
        {
            this.SetupOwner();
            InitializeComponent();

            // Sorting uses one column at a time; each column's sort key is set in _rebind_columns.
            _sortHelper = new GridViewSortHelper(ctlBomList)
            {
                IsMultiKey = false
            };
            _sortHelper.AutoRegistHandler();

            this.AddEventlisner();

            // The messenger and its listener are set up before the view model is built, because
            // the view model receives this instance and reports back through it.
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, this._messenger_listerner);

            this._ViewModel = new EditableBomDialogViewModel(this._messenger);

            DataContext = _ViewModel;
        }

        #region IDisposable

        /// <summary>
        /// Guarded by DataContext, so a second call does nothing. The listener is unregistered
        /// before the messenger is disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this.DataContext != null)
            {
                this.DataContext = null;
                this._sortHelper?.SafeDispose();
                this._sortHelper = null;
                this._messenger.Unregister(this);
                this._messenger?.SafeDispose();
                this._messenger = null;
                this._ViewModel?.SafeDispose();
                this._ViewModel = null;
            }
        }

        #endregion


        /// <summary>
        /// Base layout is restored first, then the view model's, and the refresh runs only after
        /// both have read the state.
        /// </summary>
        protected override void LoadedWindowLayout(Renrano.Data.Web.Cache state)
        {
            base.LoadedWindowLayout(state);
            this._ViewModel.LoadedWindowLayout(state);

            this._ViewModel.Refresh();
        }

        /// <summary>
        /// Saving runs in the reverse order of loading: view model first, then base.
        /// </summary>
        protected override void SavedWindowLayout(Renrano.Data.Web.Cache state)
        {
            this._ViewModel.SavedWindowLayout(state);
            base.SavedWindowLayout(state);
        }

        /// <summary>
        /// Only messages sent by this dialog's own view model are handled. Messages after Dispose
        /// cleared the view model, and targets other than the two table entries, are dropped.
        /// </summary>
        void _messenger_listerner(MessageBase msg)
        {
            if (this._ViewModel == null) return;
            if (this._ViewModel != msg.Sender) return;

            // The view model sends its targets as the hidden-table entries #49033 (content changed) and #49128 (cancel).
            var target = msg.Target.ToStringOrEmpty();
            if (target == StringTable.GetString(49033))
            {
                this._rebind_columns();
            }
            else if (target == StringTable.GetString(49128))
            {
                this.DoCancel();
            }
        }


        private void AddEventlisner()
        {
            // Removing before adding keeps a repeated call from subscribing the handler twice.
            this.ColumnGrid.Columns.CollectionChanged -= this._columns_CollectionChanged;
            this.ColumnGrid.Columns.CollectionChanged += this._columns_CollectionChanged;

            this.ctlBomList.RegistryCalcAction();
        }

        private void _columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only drag reorders matter here; the clears and adds done by _rebind_columns also
            // raise this event and are ignored.
            if (e.Action != NotifyCollectionChangedAction.Move) return;
            if (this._ViewModel == null) return;

            // Deferred until the current change notification finishes. The handler is detached
            // around the move back so the undo does not re-enter it, and any failure is swallowed.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    this.ColumnGrid.Columns.CollectionChanged -= this._columns_CollectionChanged;
                    this.ColumnGrid.Columns.Move(e.NewStartingIndex, e.OldStartingIndex);
                    this.ColumnGrid.Columns.CollectionChanged += this._columns_CollectionChanged;
                }
                catch
                {
                }
            }));
            // Event indexes refer to the grid, which holds only visible models, so they are looked
            // up among visible models. Example: a drag from 3 to 1 checks visible models 1 and 3;
            // if either is missing or not enabled, no reordering happens.
            var model0 = this._ViewModel.Columns.Where(o => o.Visibility == Visibility.Visible).ToArray();
            var model1 = model0.At(e.NewStartingIndex);
            var model2 = model0.At(e.OldStartingIndex);
            if (model1 == null || !model1.IsEnabled) return;
            if (model2 == null || !model2.IsEnabled) return;

            this._move_fixed_columns();
        }

        /// <summary>
        /// ドラッグドロップで列を移動した場合、ドロップ先が固定列の前になることがある。
        ///  - 現在の列情報を取得する → 固定列を先頭に移動する → 列情報を上書きする
        /// </summary>
        private void _move_fixed_columns()
        {
            if (this._ViewModel == null) return;

            EditableBomSetting setting = this._ViewModel.GetCurrentSetting();
            if (setting == null) return;

            setting.AppendCurrentDocumentAttributes("");

            // A linked list lets matched attributes be taken out while the unmatched remainder
            // keeps its order for the final append.
            var attrs = new LinkedList<Data.EditableBomSettingAttribute>(setting.Attributes);
            var list = new List<Data.EditableBomSettingAttribute>();

            foreach (var attr in attrs)
            {
                // The reference attribute, when present, goes first; the break ends the
                // enumeration right after the removal.
                if (attr.AttributeName != DefinitionedAttribute.Reference.ToString()) continue;

                attrs.Remove(attr);
                list.Add(attr);
                break;
            }

            // Column tags have the form "IsEnabled,Tag" (set in _rebind_columns), so element 1 is
            // the model tag; for example "True,Value" yields "Value". A column without a tag
            // becomes an empty string with no element 1.
            var fixedNames = this.ColumnGrid.Columns.Select(o => Helper.GetTag(o) ?? "").Select(o => o.Split(',').At(1));

            foreach(var name in fixedNames)
            {
                Data.EditableBomSettingAttribute ebsa = null;
                foreach(var attr in attrs)
                {
                    if(attr.AttributeName == name)
                    {
                        ebsa = attr;
                        break;
                    }
                }

                // Names with no matching attribute are skipped. Each attribute is taken at most
                // once, because it leaves attrs when matched.
                if (ebsa != null)
                {
                    attrs.Remove(ebsa);
                    list.Add(ebsa);
                }
            }

            // Unmatched attributes follow in their previous order.
            foreach(var o in attrs)
            {
                list.Add(o);
            }

            setting.Attributes.Clear();
            setting.Attributes.AddRange(list);

            // Refresh is queued at Input priority so it runs after the current handler returns,
            // and it is skipped if the view model was cleared meanwhile.
            this.Dispatcher.BeginInvoke(new Action(() => this._ViewModel?.Refresh(false)), DispatcherPriority.Input);
        }

        /// <summary>
        /// Returns a localized tooltip for the four predefined attributes and an empty string for
        /// any other name, which the caller treats as no tooltip.
        /// </summary>
        private String _create_tooltip(String attr)
        {
            if (attr == DefinitionedAttribute.Reference.ToString())
            {
                return Renrano_.Message(LM.String.EditableBomReferenceToolTip);
            }
            else if (attr == DefinitionedAttribute.Value.ToString())
            {
                return Renrano_.Message(LM.String.EditableBomValueToolTip);
            }
            else if (attr == DefinitionedAttribute.PCBFootprint.ToString())
            {
                return Renrano_.Message(LM.String.EditableBomFootprintToolTip);
            }
            else if (attr == DefinitionedAttribute.PlacementSide.ToString())
            {
                return Renrano_.Message(LM.String.EditableBomPosToolTip);
            }
            else
            {
                return String.Empty;
            }
        }

        private void _rebind_columns()
        {
            // 一部いらない列や固定列は非表示にして残す
            Logger.Default.Out("_rebind_columns".F(this.GetType().Name));

            try
            {
                // Every column is rebuilt from scratch; the Move filter in
                // _columns_CollectionChanged keeps these clears and adds from triggering a
                // reorder.
                this.ColumnGrid.Columns.Clear();

                for (int i = 0; i < this._ViewModel.Columns.Count; i++)
                {
                    var model = this._ViewModel.Columns[i];
                    // The loop index i counts all models, not just visible ones, so template keys,
                    // sort keys and the Columns[...] binding all use the model's position in the
                    // full list.
                    if (model.Visibility != Visibility.Visible) continue;

                    // Templates are cached in window resources per index and parsed only the first
                    // time.
                    var template = this.Resources["CellTemplate{0}".F(i)] as DataTemplate;
                    // The doubled braces survive F formatting as literal braces, and {0} becomes
                    // the model's index, so each cell binds to its own column model through the
                    // element named lv.
                    if (template == null)
                    {
                        // Bindingに渡すオブジェクトの都合上一回テンプレートを作り直さないといけない
                        template = (DataTemplate)XamlReader.Parse(@"
<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""
              xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml""
              xmlns:t=""clr-namespace:Renrano.UserControlLibrary;assembly=UserControlLibrary""
              xmlns:u=""clr-namespace:Renrano.UserControlLibrary.Resources.Converter;assembly=UserControlLibrary""
              xmlns:q=""clr-namespace:Renrano.UI.Dialog.PartsObjects;assembly=EditableBom"">
    <t:ListViewExCell x:Name=""cell0""
                      Binding=""{{Binding Columns[{0}], Source={{x:Reference Name=lv}}}}""
                      DataType=""q:GridViewColumnHeaderModel"" />
</DataTemplate>".F(this._ViewModel.Columns.IndexOf(model)));
                        this.Resources["CellTemplate{0}".F(i)] = template;
                    }

                    var header = new GridViewColumnHeader()
                    {
                        Content = DefinitionedAttribute.ToViewName(model.Name),
                    };

                    var tooltip = this._create_tooltip(model.Name);
                    if (!tooltip.IsEmpty())
                    {
                        header.ToolTip = tooltip;
                    }

                    var column = new GridViewColumn()
                    {
                        Header = header,
                        CellTemplate = template,
                    };

                    // Stores the enabled flag and tag as text like "True,Value";
                    // _move_fixed_columns reads the part after the comma.
                    Helper.SetTag(column, "{0},{1}".F(model.IsEnabled, model.Tag));

                    // 列の名前
                    GridViewSortHelper.SetSortKey(column, "{0}".F(i));

                    // 列の幅
                    var binding = new Binding("Width")
                    {
                        Mode = BindingMode.TwoWay,
                        Source = model,
                    };

                    // Two-way, so resizing a column writes its width back to the model.
                    BindingOperations.SetBinding(column, GridViewColumn.WidthProperty, binding);

                    this.ColumnGrid.Columns.Add(column);
                }

                System.GC.Collect();
            }
            catch (Exception e)
            {
                // Any failure while building columns is shown to the user instead of propagating.
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        #region ダイアログ

        /// <summary>
        /// Explicit IDialog member that forwards to the window's own DialogResult.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        /// <summary>
        /// OK is not acted on here: nothing closes and false is returned.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        /// <summary>
        /// Also reached from the messenger listener; closes the window and reports true.
        /// </summary>
        public override bool DoCancel()
        {
            this.Close();
            return true;
        }

        #endregion
    }
}
