/*
 * Lets the user pick a data symbol type from lists grouped by category and exposes the choice as
 * SelectedData. The constructor fills the lists from DataSymbolType.Dictionary, wires the OK and
 * Cancel commands and the SMD list's double-click to DoOk and DoCancel, then binds the view to
 * itself. DoOk reads the active tab's selection and refuses to finish while nothing is chosen.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

using Renrano.Data.DataSymbol;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CreateDataSymbolDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CreateDataSymbolDialog : ICreateDataSymbolDialog, INotifyPropertyChanged
    {
        public RoutedCommand CancelCommand { get; set; }

        public RoutedCommand OkCommand { get; set; }

        /// <summary>
        /// Set by DoOk; stays null when OK is refused.
        /// </summary>
        public DataSymbolHeader SelectedData { get; set; }

        public List<DataSymbolHeader> TypeList_SMD { get; set; }
        public List<DataSymbolHeader> TypeList_PTH { get; set; }
        public List<DataSymbolHeader> TypeList_CON { get; set; }


        public CreateDataSymbolDialog()
        {
            InitializeComponent();

            CancelCommand = new RoutedCommand("CancelCommand", typeof(CreateDataSymbolDialog));
            OkCommand = new RoutedCommand("OkCommand", typeof(CreateDataSymbolDialog));

            CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => DoCancel()));
            CommandBindings.Add(new CommandBinding(OkCommand, (a, b) => DoOk()));

            ctlTypeList_SMD.MouseDoubleClick += (a, b) => DoOk();

            // Lists are filled before DataContext is set because these properties raise no change
            // notification, so bindings see only what exists at that point.
            SetListData();

            DataContext = this;
        }

        private void SetListData()
        {
            TypeList_SMD = new List<DataSymbolHeader>();
            TypeList_PTH = new List<DataSymbolHeader>();
            TypeList_CON = new List<DataSymbolHeader>();

            // Each key becomes a header; keys whose category is not SMD, PTH or CONNECTOR are
            // dropped.
            foreach (var symbol in DataSymbolType.Dictionary)
            {
                var header = new DataSymbolHeader(symbol.Key);
                switch (header.Category)
                {
                    case EnumCategory.SMD: TypeList_SMD.Add(header); break;
                    case EnumCategory.PTH: TypeList_PTH.Add(header); break;
                    case EnumCategory.CONNECTOR: TypeList_CON.Add(header); break;
                    default: break;
                }
            }

            // Requests the first SMD entry as the default selection.
            ctlTypeList_SMD.SelectedIndex = 0;
        }

        public override bool DoOk()
        {

            // Cleared first so a result from an earlier attempt cannot outlive a refused one.
            SelectedData = null;

            switch (ctlCategoryTab.SelectedIndex)
            {
                // Only the first tab reads a list here; any other tab leaves SelectedData null and
                // ends in the error message.
                case 0: SelectedData = (DataSymbolHeader)ctlTypeList_SMD.SelectedItem; break;
                case 1: break;
                case 2: break;
            }

            if (SelectedData == null)
            {
                MessageDialog.Show("データを選択して、完了を押してください", MessageDialog_CaptionType.Error);
                return false;
            }

            return base.DoOk();
        }


        #region INotifyPropertyChanged メンバ

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local copy stops a handler removed between the check and the call from causing a
            // null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion


        /// <summary>
        /// Routes the interface's DialogResult to the inherited one so callers through IDialog see
        /// the same value.
        /// </summary>
        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }
    }
}
