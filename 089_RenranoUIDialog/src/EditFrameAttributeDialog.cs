/*
 * Lists, in one window, the attribute texts of every sheet's frame in the parent window's current
 * project, apart from the column and row number attributes, and lets the user edit, show, hide or
 * batch-edit them. DoOpen keeps a single dialog per process and reuses it while it is visible.
 * FixBomList syncs the Attributes collection with the project's sheets each time the window is
 * activated, using two dictionaries that remember sheet names and the attribute IDs already shown.
 * Each InnerRow writes edits back through its sheet's command manager, and any row change calls
 * RefreshAttribute to re-notify all rows.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public partial class EditFrameAttributeDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IEditFrameAttributeDialog, IDialog, System.IDisposable, IFactoryProduct
    {
        #region other member
        /// <summary>
        /// 親ウインドウ
        /// </summary>
        IRenranoWindow _parent;

        /// <summary>
        /// Attached to ctlBomList in the constructor with multi-key sorting turned on.
        /// </summary>
        GridViewSortHelper _SortHelper;
        /// <summary>
        /// The project whose sheets are listed; null after FixBomList finds no current project, and
        /// it is replaced when the current sheet belongs to another project.
        /// </summary>
        IProjectManager _project;

        /// <summary>
        /// Each sheet mapped to its DocumentName as recorded at the last rebuild, so FixBomList can
        /// tell whether sheets were added, removed or renamed.
        /// </summary>
        Dictionary<IDataCore, string> _datacores;

        /// <summary>
        /// Each sheet mapped to the attribute IDs that have rows; new rows are added only for IDs
        /// missing here, and rows whose ID is gone are removed.
        /// </summary>
        Dictionary<IDataCore, List<int>> _framecontent;

        ObservableCollection<IEditFrameAttributeDialogInnerRow> _attributes;

        /// <summary>
        /// Set while RefreshAttribute runs, so that the row PropertyChanged events it raises do not
        /// call it again recursively.
        /// </summary>
        bool isOpeningAttribute;
        #endregion

        #region define
        /// <summary>
        /// 表示済みダイアログ
        /// </summary>
        protected static EditFrameAttributeDialog _shown_dialog = null;
        #endregion

        #region construct
        /// <summary>
        /// ダイアログを色々なパターンで開くことができるメソッド
        /// </summary>
        /// <param name="parent_window"></param>
        public static void DoOpen(IRenranoWindow parent_window)
        {
            // Passing null makes the first FixBomList adopt the project of the parent's current
            // sheet.
            DoOpen(parent_window, null);
        }

        /// <summary>
        /// ダイアログを色々なパターンで開くことができるメソッド
        /// </summary>
        /// <param name="parent_window"></param>
        /// <param name="project"></param>
        public static void DoOpen(IRenranoWindow parent_window, IProjectManager project)
        {
            // A dialog that was closed stays referenced here but is no longer visible, so a new
            // one is built in its place.
            var dialog = _shown_dialog;
            if (dialog != null)
            {
                if(_shown_dialog.IsVisible) 
                {
                    // While a dialog is visible, a second open only brings it forward, so no more
                    // than one visible dialog is opened through this method.
                    _shown_dialog.Activate();
                    return;
                }
            }

            _shown_dialog = new EditFrameAttributeDialog(parent_window, project);
            _shown_dialog.Show();
            return;
        }

        /// <summary>
        /// EditFrameAttributeDialog
        /// </summary>
        /// <param name="parent_window"></param>
        /// <param name="project"></param>
        private EditFrameAttributeDialog(IRenranoWindow parent_window, IProjectManager project)
        {
            Owner = parent_window.MainWindow;

            InitializeComponent();
            // Dispose only releases the QuickCheckBox entry named below; here it runs right after
            // the controls are built, and it runs again on cancel, on close and when no project is
            // current.
            Dispose();

            _parent = parent_window;
            _project = project;
            _datacores = new Dictionary<IDataCore, string>();
            _framecontent = new Dictionary<IDataCore, List<int>>();

            _SortHelper = new GridViewSortHelper(ctlBomList);
            _SortHelper.IsMultiKey = true;
            _SortHelper.AutoRegistHandler();

            // The commands are created before DataContext is set because these auto-properties
            // raise no change notification, so bindings read them only when the context is
            // assigned.
            CancelCommand = new RoutedCommand("CancelCommand", typeof(EditFrameAttributeDialog));
            BatchEditAttributeCommand = new RoutedCommand("BatchEditAttributeCommand", typeof(EditFrameAttributeDialog));

            CommandBindings.Add(new CommandBinding(CancelCommand, _commandbinding_cancel));
            CommandBindings.Add(new CommandBinding(BatchEditAttributeCommand, _commandbinding_batch_edit_attribute_command));

            _add_eventlisner();

            DataContext = this;

            // Fills the list at once; it is refreshed again on every activation.
            FixBomList();
        }
        #endregion

        #region private
        /// <summary>
        /// イベント追加
        /// </summary>
        private void _add_eventlisner()
        {
            this.Activated += (sender, e) =>
            {
                FixBomList();
                // The title shows only the file-name part of the project name, or nothing after
                // the title when there is no project.
                Title = $"{LM.GetResource(LM.String.title_frame_setting_dialog)} - {(_project != null ? System.IO.Path.GetFileName(_project.ProjectName) : "")}";
            };
            this.ctlBomList.MouseDoubleClick += (sender, e) =>
            {
                // Only a selected InnerRow can be acted on; an empty selection or another row type
                // is ignored.
                if (this.ctlBomList.SelectedItem == null || !(this.ctlBomList.SelectedItem is InnerRow))
                {
                    return;
                }

                var row = this.ctlBomList.SelectedItem as InnerRow;
                // Builds the pan information from the row's sheet and attribute ID and runs the
                // pan command on that sheet's parent window.
                new Renrano.Command.MainFrame.DetailCommand.PanCommand(row.Core.ParentWindow).Excecute(new Data.PanInfomationProvider(row.Core, row.AttributeText.ID, true));
            };

            ListView_.RegistryCalcAction(ctlBomList);
        }
        #endregion

        #region property
        /// <summary>
        /// CancelCommand
        /// </summary>
        public RoutedCommand CancelCommand
        {
            get;set;
        }

        public RoutedCommand BatchEditAttributeCommand
        {
            get; set;
        }

        /// <summary>
        /// 属性
        /// </summary>
        public ObservableCollection<IEditFrameAttributeDialogInnerRow> Attributes
        {
            get 
            {
                // Created on first read, so XAML bindings and FixBomList always get the same
                // non-null collection.
                _attributes ??= new ObservableCollection<IEditFrameAttributeDialogInnerRow>();
                return _attributes;
            }
        }
        #endregion

        #region public
        /// <summary>
        /// ボム表のリスト表示の変更
        /// </summary>
        public void FixBomList()
        {
            // Without a current sheet in a project, control skips to the end, which empties the
            // list and forgets the project.
            if (_parent.CurrentDataCore != null && _parent.CurrentDataCore.ParentProject != null)
            {
                var project = _project;
                var current_prj = _parent.CurrentDataCore.ParentProject;

                //プロジェクトが変わっているか
                if (project != current_prj)
                {
                    _project = _parent.CurrentDataCore.ParentProject;
                }
                else
                {
                    //データコアの名称変更がないかチェック
                    bool e = true;
                    // The loop sets e to false when any recorded key differs from the sheet being
                    // checked or its recorded name differs from the sheet's current DocumentName;
                    // a false e forces a rebuild.
                    foreach (var dc in _project.Sheets)
                    {
                        foreach (var dc_key in _datacores.Keys)
                        {
                            if (dc_key != dc || _datacores[dc_key] != dc.DocumentName)
                            {
                                e = false;
                                break;
                            }
                        }
                    }

                    //データコアの数が変わったかをチェック
                    if (e && _datacores.Keys.Count == _project.Sheets.Count())
                    {
                        // The list is left unchanged only when e stays true and the sheet count
                        // still matches.
                        return;
                    }
                }

                // The recorded names are rebuilt from scratch, but _framecontent is kept so that
                // rows already shown are not added twice.
                _datacores.Clear();
                foreach (var dc in _project.Sheets)
                {
                    _datacores[dc] = dc.DocumentName;
                    if (dc.DataManager.Objects.Frame is not null)
                    {
                        var frame = dc.DataManager.Objects.Frame;

                        // A sheet seen for the first time starts with an empty ID list, so every
                        // one of its attributes gets a new row.
                        if (!_framecontent.ContainsKey(dc)) { _framecontent[dc] = new List<int>(); }
                        var attribute_ids = new List<int>();
                        foreach (var attribute_id in frame.InnerObjects.AttributeTextIDs)
                        {
                            var attributetext = frame.InnerObjects[attribute_id] as AttributeText;
                            // Column and row number attributes are skipped, so they get no row.
                            if (attributetext.Attribute.EqualsAny(DefinitionedAttribute.Frame_ColumnNumber.ToString(), DefinitionedAttribute.Frame_RowNumber.ToString())) { continue; }

                            attribute_ids.Add(attributetext.ID);

                            if (!_framecontent[dc].Contains(attributetext.ID))
                            {

                                var row = new InnerRow(dc, attributetext);
                                // Any row edit re-notifies all rows, since a command Refresh on a
                                // sheet can change values that other rows show.
                                row.PropertyChanged += (sender, e) =>
                                {
                                    RefreshAttribute();
                                };
                                Attributes.Add(row);
                            }

                        }

                        // The sheet's ID list is replaced by the current one. Example: old IDs
                        // [3,5,7] and current [3,7,9] add a row for 9 here; the pruning loop below
                        // removes the row for 5 and keeps 3 and 7.
                        _framecontent[dc] = attribute_ids;
                    }
                }

                // Iterates over a snapshot, because rows are removed from Attributes inside the
                // loop.
                var attributes = Attributes.ToArray();
                for (int i = 0; i < attributes.Length; i++)
                {
                    var attribute = attributes[i];
                    // A row whose sheet is no longer in the project, or belongs to an old project
                    // after a switch, is removed, and that sheet's ID list is dropped.
                    if (!_datacores.ContainsKey(attribute.Core))
                    {

                        if (_framecontent.ContainsKey(attribute.Core)) 
                        { 
                            _framecontent[attribute.Core].Clear(); 
                            _framecontent.Remove(attribute.Core); 
                        }

                        Attributes.Remove(attribute);
                        continue;
                    }
                    else if (!_framecontent[attribute.Core].Contains(attribute.AttributeText.ID))
                    {
                        Attributes.Remove(attribute);
                        continue;
                    }
                }

                RefreshAttribute();
                return;
            }
            Attributes.Clear();
            _framecontent.Clear();
            _project = null;
            Dispose();
        }

        /// <summary>
        /// 属性更新
        /// </summary>
        public void RefreshAttribute()
        {
            // Re-entry guard: the notifications below trigger the rows' PropertyChanged handlers,
            // which call this method again.
            if (isOpeningAttribute) return;
            isOpeningAttribute = true;
            foreach (var a in Attributes)
            {
                // An empty property name tells WPF bindings that every property of the row may
                // have changed.
                a.OnPropertyChanged(string.Empty);
            }
            isOpeningAttribute = false;
        }

        private void _commandbinding_cancel(object sender, ExecutedRoutedEventArgs e)
        {
            DoCancel();
        }

        private void _commandbinding_batch_edit_attribute_command(object sender, ExecutedRoutedEventArgs e)
        {
            // The batch dialog is offered each distinct attribute name currently listed, across
            // all sheets.
            var dialog = new BatchEditAttributeDialog(new HashSet<string>(Attributes.Select(a => a.Attribute)));
            dialog.ShowDialog();
            if(((System.Windows.Window)dialog).DialogResult is true)
            {
                var attribute = dialog.Attribute;
                var value = dialog.Value;

                foreach(var a in Attributes)
                {
                    // Every row with the chosen attribute name gets the value, even across sheets,
                    // and each assignment runs the SetText and Refresh commands of its own sheet.
                    if(a.Attribute == attribute) { a.Text = value; }
                }
            }
        }
        #endregion

        #region override
        /// <summary>
        /// DoOk
        /// </summary>
        /// <returns></returns>
        public override bool DoOk()
        {
            // Returns false and does nothing else.
            return false;
        }

        public override bool DoCancel()
        {
            // Dispose runs here and again in OnClosed, which Close triggers.
            Dispose();
            Close();

            return true;
        }
        #endregion

        #region ui event
        private void _gridview_column_header_eye_click(object sender, RoutedEventArgs e)
        {
            bool a = false;
            // If any row is hidden, a is true and all rows are shown; only when all are visible
            // are all hidden. Example: rows visible, hidden, visible give a = true, so all three
            // become visible.
            foreach (var i in Attributes) { if (!i.Visible) { a = true; } }

            foreach (var i in Attributes)
            {
                i.Visible = a;
            }
        }
        #endregion

        #region dispose
        protected override void OnClosed(System.EventArgs e)
        {
            Dispose();
            base.OnClosed(e);
        }

        public void Dispose()
        {
            // Releases only the quick-select checkbox entry under this key; the rows and
            // dictionaries are left as they are.
            QuickCheckBox.Dispose("ShowNumberQuickSelect1");
        }
        #endregion

        /// <summary>
        /// One list row: a single attribute text in a single sheet's frame.
        /// </summary>
        [FactoryProductClass(FactoryProductType.CreateInstance)]
        public class InnerRow : IEditFrameAttributeDialogInnerRow, IFactoryProduct, INotifyPropertyChanged
        {
            #region fields
            private IDataCore _core;
            private AttributeText _attribute;
           
            #endregion
            #region constrct
            public InnerRow(IDataCore core, AttributeText attribute)
            {
                Core = core;
                AttributeText = attribute;
            }
            #endregion
            #region property
            public IDataCore Core { get => _core; private set => _core = value; }
            public AttributeText AttributeText { get => _attribute; private set => _attribute = value; }

            public string SheetName { //シート名
                get => Core.DocumentName;
                // Writes to this property are accepted and ignored; the value always comes from
                // the sheet.
                set { }
            }

            public string Attribute { //属性名
                get => AttributeText.Attribute;
                set { }
            }

            public string Text { //属性値
                get => AttributeText.Content;
                set { 
                    // The value is written through the sheet's command manager rather than into
                    // AttributeText directly, then the sheet is refreshed, and Text change
                    // notification leads the dialog to re-notify all rows.
                    Core.CommandManager.Commands.SetText.Exucecute(AttributeText.ID, value);
                    Core.CommandManager.Commands.Refresh.Exucecute();
                    OnPropertyChanged(nameof(Text));
                }
            }
            public bool Visible { //表示
                get => AttributeText.Visible;
                set
                {
                    // Same path as Text: a command on the sheet, a refresh, then notification.
                    Core.CommandManager.Commands.SetVisible.Exucecute(AttributeText.ID, value);
                    Core.CommandManager.Commands.Refresh.Exucecute();
                    OnPropertyChanged(nameof(Visible));
                }
            }
            #endregion

            #region INotifyPropertyChanged
            /// <summary>
            /// INotifyPropertyChanged
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged = delegate { };

            /// <summary>
            /// OnPropertyChanged
            /// </summary>
            /// <param name="property_name"></param>
            public virtual void OnPropertyChanged(string property_name)
            {

                PropertyChanged(this, new PropertyChangedEventArgs(property_name));
            }
            #endregion
        }

		/// <summary>
		/// The explicit IDialog implementation forwards to the WPF Window's DialogResult.
		/// </summary>
		System.Nullable<bool>Renrano.Interface.UI.IDialog.DialogResult 
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

    }
}
