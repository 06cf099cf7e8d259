/*
 * Dialog for importing an IDF file, whose settings live in the shared
 * AbstractConfig.ImportIdfDialogConfig object rather than in the window. The constructor creates
 * and binds OK and Cancel routed commands, writes the import mode to that config and resets its
 * version to IDF_30. It then sizes the window and picks a panel and title from the mode. OK
 * succeeds only when an import path is set, and the Verison property reads the config's version
 * while ignoring writes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ImportIdfDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ImportIdfDialog : RenranoWindow, IImportIdfDialog, INotifyPropertyChanged
    {
        #region プロパティ

        public RoutedCommand OKCommand { get; set; }
        public RoutedCommand CancelCommand { get; set; }
        #endregion

        public ImportIdfDialog(IDFImportType mode)
        {
            this.InitializeComponent();

            this.OKCommand = new RoutedCommand("Ok", typeof(ImportIdfDialog));
            this.CancelCommand = new RoutedCommand("Cancel", typeof(ImportIdfDialog));

            // CanExecute is always true, so the OK command stays enabled and the empty-path check
            // happens in DoOk instead.
            CommandBindings.Add(new CommandBinding(OKCommand, (_s, _e) => DoOk(), OnCanExecutePost));
            CommandBindings.Add(new CommandBinding(CancelCommand, (_s, _e) => DoCancel()));

            // Must come before Initialize, which switches on this mode; the writes go to the
            // shared config, so each opening overwrites the previous mode and version.
            this.DialogConfig.IDFImportType = mode;
            this.DialogConfig.IDFVersionType = IDFVersionType.IDF_30;

            // 各種ロジック
            Initialize();

            this.DataContext = this;
        }

        public override bool DoOk()
        {
            // Short-circuits: with an empty or null path, for example IdfImportPath "", it returns
            // false without calling base.DoOk.
            return !string.IsNullOrEmpty(DialogConfig.IdfImportPath) && base.DoOk();
        }

        private void OnCanExecutePost(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        private void Initialize()
        {
            switch (DialogConfig.IDFImportType)
            {
                // The when guard is plain equality. PCB mode gets a 450x180 window with the second
                // panel and the board title; every other mode gets the 160-high layout with the
                // first panel.
                case IDFImportType t when t == IDFImportType.IMPORT_PCB_MODE:
                    {
                        base.Width = 450;
                        base.Height = 180;
                        this.MinWidth = 450;
                        base.MinHeight = 180;
                        this.Title = Renrano_.Message(LM.String.BoardImportTitle);
                        this.ctlIdfPanel01.Visibility = Visibility.Collapsed;
                        this.ctlIdfPanel02.Visibility = Visibility.Visible;
                    }
                    break;
                default:
                    {
                        base.Width = 450;
                        base.Height = 160;
                        this.MinWidth = 450;
                        this.MinHeight = 160;
                        this.Title = Renrano_.Message(LM.String.MechanicalImportTitle);
                        this.ctlIdfPanel01.Visibility = Visibility.Visible;
                        this.ctlIdfPanel02.Visibility = Visibility.Collapsed;
                    }
                    break;
            }
        }

        protected override bool IsSaveWindowSize => false;

        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// IDFのImport設定
        /// </summary>
        public ImportIdfDialogConfig DialogConfig { get => AbstractConfig.ImportIdfDialogConfig; }

        /// <summary>
        /// IDFのバージョン
        /// </summary>
        public IDFVersionType Verison { get => DialogConfig.IDFVersionType; set { } }

        /// <summary>
        /// プロパティ変更時
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; with no subscribers the null-conditional call
        /// does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        bool? IDialog.DialogResult { set => base.DialogResult = value; get => base.DialogResult; }
    }
}
