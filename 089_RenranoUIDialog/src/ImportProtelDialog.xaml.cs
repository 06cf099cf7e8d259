/*
 * Implements a dialog window for a Protel import that holds one boolean option, set by the
 * constructor, and exposes OK and Cancel routed commands. The constructor loads the XAML, creates
 * the commands and binds them to DoOk and DoCancel, stores the option, and then makes the window
 * its own DataContext so the XAML binds to these properties. The interface's DialogResult is
 * forwarded to the window's own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ImportProtelDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ImportProtelDialog : RenranoWindow, IImportProtelDialog, INotifyPropertyChanged
    {

        bool _useElectricSymbol = false;
        /// <summary>
        /// 作成する電気シンボル
        /// </summary>
        public bool UseElectricSymbol { get => _useElectricSymbol; set => _useElectricSymbol = value; }

        RoutedCommand _okCommand;
        public RoutedCommand OKCommand { get => _okCommand; set => _okCommand = value; }
        RoutedCommand _cancelCommand;
        public RoutedCommand CancelCommand { get => _cancelCommand; set => _cancelCommand = value; }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <returns>データが矛盾していない場合</returns>
        public override bool DoOk()
        {
            return base.DoOk();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImportProtelDialog(bool electricPin)
        {
            InitializeComponent();

            // The commands are created here, before DataContext is set, so XAML bindings to
            // OKCommand and CancelCommand find them.
            AddEventlisner();

            this.UseElectricSymbol = electricPin;

            // This is set last because the property setters raise no PropertyChanged, so bindings
            // see only the values present at this point.
            this.DataContext = this;
        }

        #region イベント
        private void AddEventlisner()
        {
            OKCommand = new RoutedCommand("OKCommand", typeof(ImportIdfDialog));
            CancelCommand = new RoutedCommand("ancelCommand", typeof(ImportIdfDialog));
            // Running either command calls the matching base-window method, and DoOk's boolean
            // result is discarded here.
            this.CommandBindings.Add(new CommandBinding(OKCommand, (sender, e) => { DoOk(); }));
            this.CommandBindings.Add(new CommandBinding(CancelCommand, (sender, e) => { DoCancel(); }));
        }


        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list if a subscriber detaches in between.
            var h = PropertyChanged;
            if (h != null)
                h(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IDialog
        /// <summary>
        /// Explicit implementation forwards the interface's DialogResult to the Window property.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }
        #endregion

    }
}
