/*
 * Shows the under-review entries in a sortable list view and lets the user save its contents as
 * CSV. The view model's OkCommand and SaveCommand are only signals: this window subscribes to
 * them, setting DialogResult on OK and running the CSV export on Save. Once the dialog has closed,
 * callers read the entries not marked done through GetInCompleteUnderReviewMessageColomuns.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for UnderReviewMessageListDialog.xaml
    /// </summary>
    public partial class UnderReviewMessageListDialog : RenranoWindow, System.IDisposable, IUnderReviewMessageListDialog
    {
        #region private field

        private UnderReviewMessageListDialogViewModel viewModel;
        private GridViewSortHelper sortHelper;

        #endregion

        #region public property

        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

        #region public method

        public UnderReviewMessageListDialog(IEnumerable<IGetableUnderReviewMessageColomun> messages) : this(messages, null) { }

        public UnderReviewMessageListDialog(IEnumerable<IGetableUnderReviewMessageColomun> messages, ICcm2UnderReviewDocument document)
        {
            // The view model is assigned before InitializeComponent, so bindings created while the
            // XAML loads already find it; a null document is passed on to each row.
            DataContext = viewModel = new UnderReviewMessageListDialogViewModel(messages, document);
            InitializeComponent();
            // ctlListView is only assigned by InitializeComponent, so the sort helper has to be
            // created after it.
            sortHelper = new GridViewSortHelper(ctlListView)
            {
                IsMultiKey = true
            };
            sortHelper.AutoRegistHandler();
            viewModel.OkCommand.Subscribe(_ => {
                DialogResult = true;
            });

            viewModel.SaveCommand.Subscribe(_ => {
                _save_messages();
            });
        }

        void System.IDisposable.Dispose()
        {
            viewModel.SafeDispose();
            DataContext = null;
        }

        public IEnumerable<IGetableUnderReviewMessageColomun> GetInCompleteUnderReviewMessageColomuns()
        {
            return viewModel.GetInCompleteUnderReviewMessageColomuns();
        }

        #endregion

        #region private method

        private void _save_messages()
        {
            var config = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            CSVBuilder csv_builder = config;

            // The file dialog starts with the separator and encoding from the CSV settings and is
            // disposed when the method ends.
            using (FileDialog.SaveCsvFileDialog inputCsvFileDialog = Utility.Dialog.FileDialog.CreateSaveCsvFileDialog(csv_builder.FS, csv_builder.Encoding))
            {
                inputCsvFileDialog.FileName = "UnderReviews";

                //ダイアログ処理
                while (inputCsvFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Every path in the loop body ends in break, so it runs at most once, and
                    // cancelling the file dialog skips the export. The separator and encoding the
                    // user picked replace the configured ones before the rows are written.
                    csv_builder.Encoding = inputCsvFileDialog.Encoding;
                    csv_builder.FS = inputCsvFileDialog.FS;

                    // Fills the builder from the list view as it stands at save time.
                    Utility.Wpf.WpfUtility.ListViewContentToCsvFormat(ctlListView, csv_builder);

                    //csv出力
                    if (!csv_builder.ExportCSVFile(inputCsvFileDialog.FileName))
                        break;

                    //csvファイルを実行
                    Process.Start(inputCsvFileDialog.FileName, null);
                    break;
                }
            }
        }

        #endregion
    }
}
