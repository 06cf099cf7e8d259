/*
 * Shows, per schematic view, a non-modal list of the pins on the nets touched by the current
 * selection, and exports or copies those rows as CSV. A static dictionary keyed by the view's
 * Shadow string holds at most one dialog per view, and DoOpen, DoClose, SetVisibility and
 * GetInstance are the entry points to it. Once the dialog is registered with the application's
 * PropertyWindow, SetPropertyValue calls queue delay_refresh on the dispatcher, and a counter lets
 * only the newest queued call rebuild the rows in the view model. Undo and redo swap the
 * DataContext to the view model's Prev or Next, and Dispose saves the UI state and unregisters the
 * dialog.
 */
using Prism.Commands;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using IRenranoService = Renrano.Interface.IRenranoService;
using Pin = Renrano.Data.Pin;
using Symbol = Renrano.Data.Symbol;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using static Renrano.Utility.Math;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ネットインスペクターのダイアログ
    /// </summary>
    public partial class NetInspectorDialog : RenranoWindow, INetInspectorDialog, IPropertyControl
    {
        /// <summary>
        /// Created over ctlList in the constructor with its handlers registered, and disposed and
        /// nulled in Dispose.
        /// </summary>
        private GridViewSortHelper sortHelper = null;
        /// <summary>
        /// Window cast to IRenranoService to reach the active schematic document; set at
        /// construction and replaced by IPropertyControl.CreatePropety.
        /// </summary>
        private IRenranoWindow parentWindow = null;
        /// <summary>
        /// Current DataContext: loaded through LoadView, swapped by undo and redo, and nulled in
        /// Dispose, which is why several handlers check it for null first.
        /// </summary>
        private NetInspectorViewModel viewModel = null;
        /// <summary>
        /// Generation number for delayed refreshes: SetPropertyValue pre-increments it and passes
        /// the new value along, and delay_refresh proceeds only if no later request has changed it.
        /// For example, three quick calls queue uids 1, 2 and 3; when each runs the counter reads
        /// 3, so only the third rebuilds the list.
        /// </summary>
        private long refreshCount = 0;
        #region const

        #endregion

        #region member

        #endregion

        #region constructor

        #endregion

        #region property
        /// <summary>
        /// Returns false for this dialog in every case.
        /// </summary>
        public bool IsBecomeTranslucentWhenLostFocus { get { return false; } }
        #endregion

        #region public method
        /// <summary>
        /// ダイヤログのインスタンスを取得します。<br />
        /// 未生成の場合は、nullを返します。
        /// </summary>
        /// <param name="window">ビューシャドー。</param>
        /// <returns></returns>
        public static NetInspectorDialog GetInstance(IDataCoreInfoBase window)
        {
            // A null window, a window whose Shadow is null, and a key with no stored dialog all
            // give null.
            string shadow = window?.Shadow;

            if (shadow == null)
                return null;

            if (instances.ContainsKey(shadow))
                return instances[shadow];
            else
                return null;
        }
        /// <summary>
        /// Opens the dialog for the parent's current data core, one per Shadow key; a parent with
        /// no current core gets nothing.
        /// </summary>
        public static void DoOpen(IRenranoWindow parent)
        {
            IDataCoreBase core = parent.CurrentIDataCoreBase;

            if (core == null)
                return;

            string shadow = core.Shadow;

            // An existing dialog that is still visible is only brought to the front; a missing
            // entry, or one whose dialog is not visible, is replaced by a new dialog stored under
            // the same key.
            NetInspectorDialog dialog = instances.At(shadow);
            if (dialog != null)
            {
                if (dialog.IsVisible)
                {
                    dialog.Activate();
                    return;
                }
            }

            instances[shadow] = new NetInspectorDialog(parent);
            instances[shadow].Show();
        }

        /// <summary>
        /// Closes and forgets the dialog for the given view; Close raises OnClosed, which calls
        /// SafeDispose on the dialog before the entry is removed.
        /// </summary>
        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null)
                return;

            string shadow = window.Shadow;

            NetInspectorDialog dialog = instances.At(shadow);
            if (dialog != null)
            {
                dialog.Close();
                instances[shadow] = null;

                instances.Remove(shadow);
            }
        }


        /// <summary>
        /// Shows or collapses the view's dialog without closing it. A dialog whose Hwnd is
        /// IntPtr.Zero, or whose access throws, is dropped from the dictionary instead, so later
        /// calls for that key find no dialog.
        /// </summary>
        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null)
                return;

            string shadow = window.Shadow;

            NetInspectorDialog dialog = instances.At(shadow);
            if (dialog != null)
            {
                try
                {
                    if (dialog.Hwnd != IntPtr.Zero)
                    {
                        dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    }
                    else
                    {
                        instances[shadow] = null;
                        instances.Remove(shadow);
                    }
                }
                catch (Exception)
                {
                    instances[shadow] = null;
                    instances.Remove(shadow);
                }
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Reachable only through DoOpen or a subclass. InitializeComponent must run first because
        /// the sort helper wraps ctlList; the saved view model is then loaded and the window
        /// registered with the PropertyWindow, both of which Dispose undoes.
        /// </summary>
        protected NetInspectorDialog(IRenranoWindow parent)
        {
            this.parentWindow = parent;

            this.InitializeComponent();

            sortHelper = new GridViewSortHelper(ctlList);
            sortHelper.AutoRegistHandler();

            this.viewModel = NetInspectorViewModel.LoadView();
            this.DataContext = viewModel;

                (System.Windows.Application.Current as IRenranoService)?.PropertyWindow.AddPropertyControl(this);
        }

        /// <summary>
        /// Saves the UI state first, while viewModel is still set, then undoes what the constructor
        /// set up: unregisters from the PropertyWindow, clears command bindings, disposes the sort
        /// helper and drops references before DeepDispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.viewModel?.SaveUI();

            (System.Windows.Application.Current as IRenranoService)?.PropertyWindow.RemovePropertyControl(this);

            base.CommandBindings.Clear();

            sortHelper.SafeDispose();
            sortHelper = null;

            this.viewModel = null;

            this.DataContext = null;

            this.DeepDispose();
        }


        /// <summary>
        /// Each close, whether from DoClose, the OK command or DoCancel, ends here and calls
        /// SafeDispose after the base handling.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.SafeDispose();
        }


        /// <summary>
        /// OK is always enabled and simply closes the dialog.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Export of every net in the project is always enabled, even when the list is empty.
        /// </summary>
        private void CommandBinding_CanCsvAllExport(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        /// <summary>
        /// Writes a CSV of pins across the whole project, not only the selected nets, walking every
        /// net group from the project's net calculator. Any exception is swallowed, so a failure
        /// shows no message.
        /// </summary>
        private void CommandBinding_DoCsvAllExport(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                CSVBuilder builder = new CSVBuilder();
                using (var dialog = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
                {
                    // Without an active schematic document the method returns before the save
                    // dialog is shown.
                    ISchDrawingDocument document = (parentWindow as IRenranoService).DocumentManager.DocumentService.ActiveDocument as ISchDrawingDocument;

                    if (document == null)
                        return;

                    // Pre-fills the file name box with only the extension.
                    dialog.FileName = ".csv";

                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The encoding and FS picked in the save dialog override the builder
                        // values the dialog was created with.
                        builder.Encoding = dialog.Encoding;
                        builder.FS = dialog.FS;

                        List<NetInspectorNode> nodes = new List<NetInspectorNode>();

                        var calculator = document.ParentProject.GetNetCalculator();
                        foreach (var o in calculator.GetNetGroupAsUnionSchematicBlockInnerObjects().Values)
                        {
                            foreach (var p in o)
                            {
                                // Passes when Type2 is not a Pin, or is a Pin whose
                                // CheckOtherPinsAreConnected is false; the item must also be an
                                // ILinkedPin to become a row.
                                if ((p.Type2 is Pin pin && pin.CheckOtherPinsAreConnected) == false)
                                {
                                    if (p.Type2 is ILinkedPin lpin)
                                    {
                                        // Reference stays null when the pin's parent is not a
                                        // Symbol.
                                        Symbol symbol = p.Type2.Parent as Symbol;

                                        NetInspectorNode n = new NetInspectorNode()
                                        {
                                            NetName = calculator.ToDefinedNetName(lpin.NetName),
                                            Reference = symbol?.ReferenceWithGateFooter,
                                            ElecType = lpin.ElectricTypeString.ToElectricTypeDescription(),
                                            PinNo = lpin.PinNo,
                                            PinName = lpin.PinName,
                                            Remarks = lpin.Remerks
                                        };

                                        if (p.Type1.DocumentPath == document.DocumentPath)
                                            n.BackgroundColor = "#FFFFE0";

                                        nodes.Add(n);
                                    }
                                }
                            }
                        }

                        // Header row of localized titles in the same column order as the data rows
                        // written below.
                        builder.WriteLine(
                               Renrano_.Message(LM.String.NetName  /*NET名*/ ),
                               Renrano_.Message(LM.String.Reference  /*リファレンス*/),
                               Renrano_.Message(LM.String.PinNo  /*ピン番号*/),
                               Renrano_.Message(LM.String.PinName  /*ピン名称*/),
                               Renrano_.Message(LM.String.ElectricType  /*電気的Type*/),
                               Renrano_.Message(LM.String.Remarks  /*備考*/)
                               );

                        foreach (NetInspectorNode n in nodes)
                        {
                            builder.WriteLine(
                                n.NetName,
                                n.Reference,
                                n.PinNo,
                                n.PinName,
                                n.ElecType,
                                n.Remarks
                                );
                        }

                        // The written file is opened through the shell only when ExportCSVFile
                        // reports success.
                        if (builder.ExportCSVFile(dialog.FileName))
                            Process.Start(dialog.FileName);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// CanExecute starts false, so a null view model or an empty list leaves Copy disabled. It
        /// depends on the row count, not the selection, so with rows but none selected the copy
        /// holds just the header.
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null)
                return;

            if (0 < viewModel.Nodes.Count)
                e.CanExecute = true;
        }
        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                ////////////////////////////////
                //CSVファイル作成
                ////////////////////////////////
                CSVBuilder builder = new CSVBuilder(",", @"""", "\r\n");

                // The clipboard text uses a comma separator, double-quote quoting and CRLF line
                // ends, fixed in the builder's constructor rather than chosen in a dialog.
                builder.WriteLine(
                           Renrano_.Message(LM.String.NetName  /*NET名*/ ),
                           Renrano_.Message(LM.String.Reference  /*リファレンス*/),
                           Renrano_.Message(LM.String.PinNo  /*ピン番号*/),
                           Renrano_.Message(LM.String.PinName  /*ピン名称*/),
                           Renrano_.Message(LM.String.ElectricType  /*電気的Type*/),
                           Renrano_.Message(LM.String.Remarks  /*備考*/)
                           );

                // Only the list's selected items are copied, read through their default collection
                // view and filtered to NetInspectorNode.
                foreach (NetInspectorNode n in CollectionViewSource.GetDefaultView(ctlList.SelectedItems).Tap().OfType<NetInspectorNode>())
                {
                    builder.WriteLine(
                        n.NetName,
                        n.Reference,
                        n.PinNo,
                        n.PinName,
                        n.ElecType,
                        n.Remarks
                        );
                }

                string csv = builder.ToCSV();
                // Any failure while building or placing the text is swallowed by the empty catch.
                new WrapperClipBoard().SetText(csv);
            }
            catch { }
        }

        /// <summary>
        /// Same rule as copy: enabled only when the view model holds at least one row.
        /// </summary>
        private void CommandBinding_CanCsvCurrentExport(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null)
                return;

            if (0 < viewModel.Nodes.Count)
                e.CanExecute = true;
        }
        /// <summary>
        /// Exports the rows currently held by the view model, as opposed to the project-wide export
        /// above.
        /// </summary>
        private void CommandBinding_DoCsvCurrentExport(object sender, ExecutedRoutedEventArgs e)
        {
            CSVBuilder builder = new CSVBuilder();
            using (var dialog = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
            {
                dialog.FileName = ".csv";

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    builder.Encoding = dialog.Encoding;
                    builder.FS = dialog.FS;

                    builder.WriteLine(
                               Renrano_.Message(LM.String.NetName  /*NET名*/ ),
                               Renrano_.Message(LM.String.Reference  /*リファレンス*/),
                               Renrano_.Message(LM.String.PinNo  /*ピン番号*/),
                               Renrano_.Message(LM.String.PinName  /*ピン名称*/),
                               Renrano_.Message(LM.String.ElectricType  /*電気的Type*/),
                               Renrano_.Message(LM.String.Remarks  /*備考*/)
                               );
                    // All rows of Nodes are written, not only selected ones, taken through the
                    // default collection view.
                    foreach (NetInspectorNode n in CollectionViewSource.GetDefaultView(viewModel.Nodes).Tap().OfType<NetInspectorNode>())
                    {
                        builder.WriteLine(
                            n.NetName,
                            n.Reference,
                            n.PinNo,
                            n.PinName,
                            n.ElecType,
                            n.Remarks
                            );
                    }

                    if (builder.ExportCSVFile(dialog.FileName))
                        Process.Start(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// OKを呼び出します。
        /// </summary>
        public override bool DoOk()
        {
            // Returns false without closing; closing on OK goes through CommandBinding_DoOK
            // instead.
            return false;
        }
        /// <summary>
        /// キャンセルを呼び出します。
        /// </summary>
        public override bool DoCancel()
        {
            // Closes the window, which leads to SafeDispose through OnClosed, and still returns
            // false.
            this.Close();
            return false;
        }

        /// <summary>
        /// Redo is enabled only when the current view model has a Next; undo below applies the same
        /// rule to Prev.
        /// </summary>
        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null)
                return;

            e.CanExecute = (viewModel.Next != null) ? true : false;
        }
        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null)
                return;

            e.CanExecute = (viewModel.Prev != null) ? true : false;
        }
        /// <summary>
        /// Undo and redo replace the whole view model and rebind DataContext, so the list shows the
        /// rows that earlier or later view model holds; a Prev or Next that is not a
        /// NetInspectorViewModel is ignored.
        /// </summary>
        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            var undo = viewModel.Prev as NetInspectorViewModel;
            if (undo != null)
            {
                this.viewModel = undo;
                this.DataContext = viewModel;
            }
        }
        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            var redo = viewModel.Next as NetInspectorViewModel;
            if (redo != null)
            {
                this.viewModel = redo;
                this.DataContext = viewModel;
            }
        }
        #endregion
        #region IPropertyControl
        /// <summary>
        /// Identifies this control to the property window as the net inspector.
        /// </summary>
        PropertyControlObserveType IPropertyControl.Type
        {
            get
            {
                return PropertyControlObserveType.NetInspectorDialog;
            }
        }

        bool IPropertyControl.IsVisible
        {
            get
            {
                return this.IsVisible;
            }
        }

        /// <summary>
        /// Points the dialog at the given frame, which later refreshes use to find the active
        /// document.
        /// </summary>
        void IPropertyControl.CreatePropety(IRenranoWindow frame)
        {
            this.parentWindow = frame;
        }

        /// <summary>
        /// Does no rebuilding itself: it queues delay_refresh at Background priority so several
        /// quick calls collapse into one rebuild. Nothing is queued without an active schematic or
        /// while a drag command is current, and exceptions are swallowed.
        /// </summary>
        void IPropertyControl.SetPropertyValue()
        {
            try
            {
                ISchDrawingDocument document = (parentWindow as IRenranoService).DocumentManager.DocumentService.ActiveDocument as ISchDrawingDocument;

                if (document == null)
                    return;

                if (document.CommandManager.CurrentType.ToBitType() == DetailCmdExecuteType.BitType.Drag)
                    return;

                base.Dispatcher.BeginInvoke(
                    new Action<long, ISchDrawingDocument>(delay_refresh),
                    DispatcherPriority.Background,
                    new object[] { ++refreshCount, document }
                    );
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the rows from the current selection. It returns early if a newer refresh was
        /// queued, the view model is gone, the active document changed since queuing, or a drag has
        /// started since.
        /// </summary>
        private void delay_refresh(long uid, ISchDrawingDocument sch)
        {
            if (refreshCount != uid)
                return;

            if (viewModel == null)
                return;

            try
            {
                if ((parentWindow as IRenranoService).DocumentManager.DocumentService.ActiveDocument as ISchDrawingDocument != sch)
                    return;

                if (sch.CommandManager.CurrentType.ToBitType() == DetailCmdExecuteType.BitType.Drag)
                    return;

                // Rows are cleared before the empty-selection check, so selecting nothing leaves
                // an empty list rather than the previous rows.
                viewModel.Nodes.Clear();

                HashSet<string> nets = new HashSet<string>();

                // Adds nets from selected wires only. The HashSet removes
                // duplicates, so a net reached through several objects is looked up once.
                foreach (SignalWire wire in sch.TempDataManager.SelectedObjects.GetObjects<SignalWire>())
                    nets.Add(wire.NetName);
                // Besides wires, selected symbols add the net names from NetPointsAndNatNames and
                // selected pins add their own NetName.
                foreach (Symbol symbol in sch.TempDataManager.SelectedObjects.GetObjects<Symbol>())
                    nets.AddRange(symbol.NetPointsAndNatNames.Type2s());
                foreach (AbstractPin pins in sch.TempDataManager.SelectedObjects.GetObjects<AbstractPin>())
                    nets.Add(pins.NetName);

                if (0 == nets.Count)
                    return;

                // The net group is fetched once per refresh and looked up by each collected name
                // after ToDefinedNetName converts it; a name with no group contributes no rows.
                var calculator = sch.ParentProject.GetNetCalculator();
                var netGroup = calculator.GetNetGroupAsUnionSchematicBlockInnerObjects();

                foreach (string netName in nets)
                {
                    var definedNetName = calculator.ToDefinedNetName(netName);
                    var objects = netGroup.At(definedNetName);
                    if (objects != null)
                    {
                        foreach (var p in objects)
                        {
                            // Same pin filter as the project-wide export: Pin objects whose
                            // CheckOtherPinsAreConnected is true are skipped, and only ILinkedPin
                            // items become rows.
                            if ((p.Type2 is Pin pin && pin.CheckOtherPinsAreConnected) == false)
                            {
                                if (p.Type2 is ILinkedPin lpin)
                                {
                                    Symbol symbol = p.Type2.Parent as Symbol;

                                    NetInspectorNode n = new NetInspectorNode()
                                    {
                                        NetName = calculator.ToDefinedNetName(lpin.NetName),
                                        Reference = symbol?.ReferenceWithGateFooter,
                                        ElecType = lpin.ElectricTypeString.ToElectricTypeDescription(),
                                        PinNo = lpin.PinNo,
                                        PinName = lpin.PinName,
                                        Remarks = lpin.Remerks
                                    };

                                    // Rows whose Type1 lies in the active document get a highlight
                                    // colour, a different one from the colour the project-wide
                                    // export assigns.
                                    if (p.Type1.DocumentPath == sch.DocumentPath)
                                        n.BackgroundColor = "#FFEFCF";

                                    viewModel.Nodes.Add(n);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }


        #endregion
    }
}
