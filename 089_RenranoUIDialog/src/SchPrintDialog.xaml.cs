/*
 * Runs a WPF print dialog for either one sheet or every sheet of a project, with a live preview of
 * the selected sheet. The constructor restores saved printer settings into a view model, registers
 * each sheet with the print manager and, in the same order, in the view model's sheet list, copies
 * the project's memo layers, and hooks change notifications. Setting and layer changes queue a
 * preview redraw through the dispatcher, where a counter drops all but the latest request. The
 * print button checks user authorization, prints every checked sheet, and saves the settings to
 * config; Cancel saves them only while Shift is held.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;
using System.Linq;
using Renrano.Data.Manager;
using Renrano.Drawing;
using System.Windows.Controls;
using Renrano.UserControlLibrary;
using System.ComponentModel;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Data.Serialize.Config;
using System.Windows.Documents;
using System.Runtime.CompilerServices;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using static Renrano.Data.IO.Parts;
using Renrano.Type;
using Renrano.Utility.Print.NET20;
using Renrano.Utility.Extension;
using System.Printing;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SchPrintDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SchPrintDialog : RenranoWindow, ISchPrintDialog
    {
        #region メンバ変数

        /// <summary>
        /// Created in the constructor and hosted in ctlPreviewWrapper; Refresh(long) pushes the
        /// current settings, hidden layers and selected sheet into it before redrawing.
        /// </summary>
        private SchPrintPreviewPanel m_PreviewPanel;
        /// <summary>
        /// Holds the sheet list used for preview and printing; its index i matches
        /// m_Data.PrintSheets[i] because _initialize adds to both in one loop.
        /// </summary>
        private IPrintManager m_PrintManager;
        private PrintDialogViewModel m_Data;
        private IDataCore m_Sheet;
        /// <summary>
        /// Incremented by Refresh(); a queued Refresh(long) draws only if its id still equals this
        /// value. Example: three quick changes queue ids 1, 2 and 3; ids 1 and 2 return early and
        /// only 3 redraws.
        /// </summary>
        private long m_uid_of_refresh;
        /// <summary>
        /// Null in the project-less case, either from the project constructor's partner argument or
        /// from a sheet whose ParentProject is null.
        /// </summary>
        private IProjectManager m_Project;

        #endregion

        #region コンストラクタ

        //シート用のコンストラクタ
        public SchPrintDialog(IDataCore sheet, IPrintManager pm) : this(sheet, sheet.ParentProject, pm)
        {
        }

        //プロジェクト用のコンストラクタ
        public SchPrintDialog(IProjectManager project, IPrintManager pm) : this(null, project, pm)
        {
        }

        //これ呼ばないでネ
        public SchPrintDialog(IDataCore sheet, IProjectManager project, IPrintManager pm)
        {
            InitializeComponent();
            m_Sheet = sheet;
            m_Project = project;
            m_PrintManager = pm;
            m_PreviewPanel = new SchPrintPreviewPanel();
            ctlPreviewWrapper.Content = m_PreviewPanel;
            // Must run before DataContext and every m_Data access below, because it is what
            // creates m_Data.
            DeSerializeViewModel();
            DataContext = m_Data;
            // True only when both a sheet and a project are present, which happens only through
            // the sheet constructor with a sheet that has a parent project.
            m_Data.CanIsProject = project != null && m_Sheet != null;

            if (m_Sheet != null)
            {
                // Frame-based fitting is offered only when the sheet has a frame; with no sheet
                // this flag is not set here.
                m_Data.CanFitTypeFrame = m_Sheet.DataManager.Objects.Frame != null;
            }

            if(m_Project == null)
            {
                //設定コピーを考慮して破棄はしない
                m_Data.DetailGridVisible = false;
                m_Data.MemoGridVisible = false;
                m_Data.IsProjectVisible = false;
            }
            else if (m_Project.IsGhost)
            {
                m_Data.IsProjectVisible = false;
            }

            // Memo layers must be built before _to_hide_layers reads them, and before
            // _initialize_event subscribes to each layer.
            _init_layers();
            m_PrintManager.HideLayers = _to_hide_layers();
            // _initialize may also replace a FrameToPaperSize fit restored from config, so it runs
            // before the first Refresh.
            _initialize();
            _initialize_event();
            // Queues a first redraw; the Loaded handler queues another once the window is shown,
            // and the counter collapses them if both are still pending.
            Refresh();
        }

        /// <summary>
        /// Copies each project layer's name and visibility into new MemoLayer objects, so toggling
        /// visibility in the dialog edits these copies.
        /// </summary>
        private void _init_layers()
        {
            if (m_Project == null)
                return;

            List<MemoLayer> layers = new List<MemoLayer>();

            foreach (MemoLayerSettingMemoLayers mlm in m_Project.AllMemoLayers)
            {
                layers.Add(new MemoLayer
                {
                    Name = mlm.Name,
                    IsVisible = mlm.IsVisible
                });
            }

            m_Data.MemoLayers = layers.ToArray();
        }

        private void _initialize_event()
        {
            // Subscribing to each MemoLayer lets a layer checkbox change reach
            // _vm_property_changed with the layer itself as sender.
            Loaded += _print_dialog_loaded;

            ((Renrano.Data.Entity)m_Data).PropertyChanged += _vm_property_changed;
            foreach (MemoLayer mle in m_Data.MemoLayers)
            {
                mle.PropertyChanged += _vm_property_changed;
            }
        }

        private void _remove_event()
        {
            // Unhooks Loaded first so it is removed even when the early returns below skip the
            // view-model handlers.
            Loaded -= _print_dialog_loaded;

            if (m_Data == null)
                return;

            if (m_Data.MemoLayers == null)
                return;

            ((Renrano.Data.Entity)m_Data).PropertyChanged -= _vm_property_changed;
            foreach (MemoLayer mle in m_Data.MemoLayers)
            {
                mle.PropertyChanged -= _vm_property_changed;
            }
        }

        private void _initialize()
        {
            //AbstractData.ResetIDだとIDがかぶる可能性がある
            m_PrintManager.ClearSheet();

            IEnumerable<IDataCoreInfo> sheets = null;
            if (m_Project != null)
            {
                // In project mode the sheets come in SortedSheets order; otherwise the list is
                // just the single sheet.
                sheets = ((IProjectManagerData)m_Project).SortedSheets();
            }
            else
            {
                //(単体)
                sheets = new IDataCoreInfo[] { m_Sheet };
            }

            if (m_Data.CanFitTypeFrame == false)
            {
                // A FrameToPaperSize setting restored from config falls back to PaperFit when the
                // sheet has no frame.
                if (m_Data.FitType == PrinterSettingData.PrintFitType.FrameToPaperSize)
                {
                    m_Data.FitType = PrinterSettingData.PrintFitType.PaperFit;
                }
            }

            if (sheets != null)
            {
                List<PrintSheet> print_sheets = new List<PrintSheet>();
                foreach (IDataCoreInfo sheet in sheets)
                {
                    m_PrintManager.AddSheet(sheet.DocumentName, (sheet as IDataCore).DataManager);
                    // Every sheet starts checked for printing.
                    print_sheets.Add(new PrintSheet
                    {
                        Name = sheet.DocumentName,
                        IsPrint = true,
                        DataCore = sheet as IDataCore
                    });
                }
                m_Data.PrintSheets = print_sheets.ToArray();
            }
        }

        private void _print_dialog_loaded(object sender, RoutedEventArgs e)
        {
            Refresh();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Handlers are removed before the base closing logic runs, and the banner control is
            // disposed afterwards if it is disposable.
            _remove_event();
            base.OnClosing(e);
            (ctlBunner as IDisposable)?.Dispose();
        }

        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            // Changes raised by the preview panel itself are ignored so they do not queue another
            // redraw.
            if (sender is AbstractPrintPreviewPanel)
                return;

            if (e.PropertyName == nameof(m_Data.SelectedPrintQueue_FullName))
            {
                // A new printer resets the settings for that queue; the same notification then
                // also reaches the switch below and queues a redraw.
                m_Data.ResetSetting(m_Data.SelectedPrintQueue_FullName, true);
            }

            switch (e.PropertyName)
            {
                case nameof(m_Data.PaperOffsetX):
                case nameof(m_Data.PaperOffsetY):
                case nameof(m_Data.PaperOffsetXIsCenter):
                case nameof(m_Data.PaperOffsetYIsCenter):
                case nameof(m_Data.SelectedPrintSheet):
                case nameof(m_Data.PageOrientation):
                case nameof(m_Data.SelectedPageMediaSize):
                case nameof(m_Data.OutputColor):
                case nameof(m_Data.SelectedPrintQueue_FullName):
                    Refresh();
                    break;
                case nameof(m_Data.MemoLayers):
                    // Redraws only when the notification comes from a MemoLayer object rather than
                    // from the view model.
                    if (sender is MemoLayer)
                    {
                        Refresh();
                    }
                    break;
                case nameof(m_Data.FitType):
                    // Of the fit types, only the specified scale triggers a redraw here.
                    if(m_Data.FitType == PrinterSettingData.PrintFitType.PaperSpecifiedFit)
                    {
                        Refresh();
                    }
                    break;
                case nameof(m_Data.IsSettingMode):
                    // Setting mode relabels the window and OK button for saving; print mode labels
                    // both for printing.
                    if (m_Data.IsSettingMode)
                    {
                        Title = LM.GetResource(LM.String.PrintDialog_SettingTitle);
                        ctlOk.Content = LM.GetResource(LM.String.Ok);
                    }
                    else
                    {
                        Title = LM.GetResource(LM.String.PrintDialog_PrintTitle);
                        ctlOk.Content = LM.GetResource(LM.String.PrintDialog_PrintTitle);
                    }
                    break;
            }
        }

        /// <summary>
        /// 俗にいうUIスレッドに渡してから、プレビューを再描史
        /// </summary>
        public void Refresh()
        {
            // Pre-increment so the captured id is the newest value; BeginInvoke at Input priority
            // runs the draw later on the UI thread.
            long id = ++m_uid_of_refresh;
            Dispatcher.BeginInvoke(new Action<long>(Refresh), System.Windows.Threading.DispatcherPriority.Input, new object[] { id });
        }

        /// <summary>
        /// プレビューを再描史する
        /// </summary>
        public void Refresh(long uid_refresh)
        {
            // A newer Refresh() has been queued since this one, so this stale request is skipped.
            if(uid_refresh != m_uid_of_refresh)
            {
                return;
            }

            PrintSheet sheetEx = m_Data.SelectedPrintSheet;

            if (sheetEx != null)
            {
                // The selected sheet's position in PrintSheets is used as the print manager index;
                // Type1 is the sheet name and Type2 its DataManager.
                Pair<string, DataManager> sheet = m_PrintManager.GetSheet(Array.IndexOf(m_Data.PrintSheets, m_Data.SelectedPrintSheet));
                m_PreviewPanel.Environments = m_PrintManager.Environments;
                ((AbstractPrintPreviewPanel)m_PreviewPanel).PrinterSettingData = m_Data;
                // Hidden layers are recomputed on every redraw from the current layer checkboxes.
                m_PreviewPanel.HideLayers = _to_hide_layers();
                m_PreviewPanel.DataManager = sheet.Type2;
                ((AbstractPrintPreviewPanel)m_PreviewPanel).Title = sheet.Type1;
                ((AbstractPrintPreviewPanel)m_PreviewPanel).Refresh();
            }
        }

        /// <summary>
        /// Returns the names of all layers whose IsVisible is false, or an empty list when none are
        /// hidden.
        /// </summary>
        private List<string> _to_hide_layers()
        {
            List<string> hide_layers = new List<string>();

            foreach(MemoLayer mle in m_Data.MemoLayers)
            {
                if (mle.IsVisible == false)
                {
                    hide_layers.Add(mle.Name);
                }
            }
            return hide_layers;
        }

        public override bool DoCancel()
        {
            // Holding Shift while cancelling keeps the edited settings; otherwise they are
            // discarded.
            if (KeyState.Instance.IsShiftKeyDown)
            {
                SerializeViewModel();
            }

            return base.DoCancel();
        }

        public override bool DoOk()
        {
            // The print and save work runs through OnPrint and _print_button_click instead.
            return false;
        }

        /// <summary>
        /// OK is enabled only when printer info is found for the selected queue name.
        /// </summary>
        public override bool CanExecuteOk => (PrinterInfoManager.At(m_Data.SelectedPrintQueue_FullName) != null);

        /// <summary>
        /// ControlBoxからは起動しない
        /// </summary>
        public void OnPrint()
        {
            if(m_Project != null)
            {
                //シート的に回す必要がある。
                try
                {
                    // All print-date edits across sheets happen inside one multi-entry command
                    // section on the project.
                    using (m_Project.CreateSection_MultiEntryCommand())
                    {
                        foreach (PrintSheet sheet_ex in m_Data.PrintSheets.Tap())
                        {
                            IDataCore sheet = sheet_ex.DataCore;
                            if (sheet_ex.IsPrint && sheet != null)
                            {
                                //日付打つんや
                                Renrano.Data.Frame frame = sheet.DataManager.Objects.Frame;
                                if (frame != null)
                                {
                                    foreach (AttributeText att in frame.InnerObjects.GetObjects<AttributeText>())
                                    {
                                        // Only attribute texts tagged with the frame print-date
                                        // attribute receive the formatted current time.
                                        if (att.Attribute == DefinitionedAttribute.Frame_PrintDate.ToString())
                                        {
                                            String date = Renrano_.Message(LM.String.PrintDialog_PrintDate, DateTime.Now);
                                            sheet.CommandManager.Commands.SetText.Exucecute(att.ID, date);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //ここで描画コンテキストがリフレッシュされないことによる問題
                    foreach (PrintSheet sheet_ex in m_Data.PrintSheets.Tap())
                    {
                        // Runs after the command section is disposed, redrawing each checked sheet
                        // so the new date text is shown.
                        IDataCore sheet = sheet_ex.DataCore;
                        if (sheet_ex.IsPrint && sheet != null)
                        {
                            sheet.CommandManager.Commands.Refresh.Exucecute();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures while stamping dates are logged, and printing still continues
                    // below.
                    Logger.Default.Out(ex.ToString());
                }
            }

            PrinterSettingData data = m_Data;
            // The selected sheet supplies only the document name; the pages themselves come from
            // every checked sheet.
            Pair<string, DataManager> sheet_data = m_PrintManager.GetSheet(Array.IndexOf(m_Data.PrintSheets, m_Data.SelectedPrintSheet));

            using (SchPrintPreviewControl ctl = new SchPrintPreviewControl())
            {
                ((PrintPreviewControl)ctl).DocumentName = sheet_data.Type1;
                ctl.Environments = m_PrintManager.Environments;
                ((PrintPreviewControl)ctl).PrinterSettingData = data;
                ctl.HideLayers = _to_hide_layers();

                ctl.DataManager.Clear();

                int idx = 0;
                for(int i = 0; i < m_Data.PrintSheets.Length; i++)
                {
                    if(m_Data.PrintSheets[i].IsPrint)
                    {
                        // Checked sheets are packed from index 0. Example: PrintSheets [A checked,
                        // B unchecked, C checked] gives DataManager[0] = A and [1] = C.
                        ctl.DataManager[idx++] = m_PrintManager.GetSheet(i).Type2;
                    }
                }

                // With no sheet checked, nothing is printed and an error message is shown instead.
                if(ctl.DataManager.Count() > 0)
                {
                    ((PrintPreviewControl)ctl).Print();
                    MessageDialog.Show(Renrano_.Message(LM.Message.CDInfo_PrintSuccess), MessageDialog_CaptionType.Information);
                }
                else
                {
                    MessageDialog.Show(LM.GetResource(LM.Message.CDInfo_PrintSettingIsNotValid), MessageDialog_CaptionType.Error);
                }
            }
        }

        internal void DeSerializeViewModel()
        {
            // Settings saved by SerializeViewModel are read back from the print dialog config
            // section.
            PrinterSettingData psd = AbstractConfig.PrintDialog.PrinterSettingData;
            if (psd == null)
            {
                m_Data = new PrintDialogViewModel(m_PrintManager, m_Project);
                Setting.Break();
                // With nothing saved, the new model is reset with no printer name.
                m_Data.ResetSetting(null, false);
            }
            else
            {
                m_Data = new PrintDialogViewModel(m_PrintManager, m_Project);
                PrinterSettingData.CopyTo_AndSetupSetting(psd, m_Data);
            }
        }

        internal void SerializeViewModel()
        {
            PrintDialogConfig dialog = AbstractConfig.PrintDialog;
            PrinterSettingData psd = new PrinterSettingData();

            // Device-mode data is brought up to date from the properties before copying, so the
            // saved copy matches the dialog.
            m_Data.UpdatePropeties2RowDevMode();

            PrinterSettingData.CopyTo((PrinterSettingData)m_Data, psd);
            dialog.PrinterSettingData = psd;
        }

        private void _print_button_click(object sender, RoutedEventArgs e)
        {
            // Only an explicit false is refused; true or null both continue.
            bool? auth_result = AuthIO.IsUserAuth(AuthKindAtUserType.Sch_Print);

            if (auth_result == false)
            {
                Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(LM.Message.CDInfo_AuthIsNull), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
            }
            else
            {
                if (m_Data.IsSettingMode == false)
                {
                    // Print mode asks for confirmation first, then saves settings before printing;
                    // Cancel on that prompt does neither.
                    if (MessageDialog.Show(LM.GetResource(LM.Message.PrintDialog_NoFrameConfirm), MessageDialog_CaptionType.Warning, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    {
                        SerializeViewModel();
                        OnPrint();
                    }
                }
                else
                {
                    // Setting mode prints first and saves afterwards, with no confirmation.
                    OnPrint();
                    SerializeViewModel();
                }
            }
        }

        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            // Routes through DoCancel so the Shift-to-save rule also applies to the button.
            DoCancel();
        }
        #endregion
    }
}
