/*
 * Lets the user pick one net name, or several when multiSelect is set, from a list with dummy and
 * empty nets filtered out. Both constructors fill the list box, wire the OK, cancel, double-click
 * and Loaded handlers, and set the title and prompt from the dialog type. On OK the single
 * selection is copied into NetName. NetNames reads the live list selection, so callers read either
 * one after OK and before the list changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;

using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectNetNameDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectNetNameDialog : RenranoWindow, ISelectNetNameDialog
    {
        /// <summary>
        /// Takes net names from the PCB core's data manager, whose Objects must be a
        /// DataDictionary, and always uses the NetMessage title and prompt.
        /// </summary>
        public SelectNetNameDialog(IPCBDataCore core, bool multiSelect = false) : this((core.DataManager.Objects as DataDictionary).GetSortedNetNames(), SelectNetNameDialog_DialogType.NetMessage, multiSelect)
        {
        }
        public SelectNetNameDialog(IEnumerable<string> netNames, SelectNetNameDialog_DialogType type, bool multiSelect = false)
        {
            InitializeComponent();
            DataContext = this;

            ObservableCollection<string> col = new ObservableCollection<string>(netNames.Where(netName => !netName.IsDummyNetOrEmptyNet()));
            // ObservableCollection.Remove drops only the first empty string; the filter above has
            // already removed names that IsDummyNetOrEmptyNet flags.
            col.Remove(string.Empty);
            ctlList.ItemsSource = col;
            if (multiSelect)
                ctlList.SelectionMode = SelectionMode.Extended;
            InitializeEvent();

            // Any type other than TopologyCreate, NetMessage included, gets the generic choose-net
            // title and prompt.
            if (type == SelectNetNameDialog_DialogType.TopologyCreate)
            {
                Title = System.LM.GetResource(System.LM.String._12_title__topology_create);
                ctlMsg.Text = System.LM.GetResource(System.LM.Message._191_Please_specify_net_topology);
            }
            else
            {
                Title = System.LM.GetResource(System.LM.String.Choose_Net);
                ctlMsg.Text = System.LM.GetResource(System.LM.Message._193_Please_specify_a_net);
            }
        }
        private void InitializeEvent()
        {
            ctlOk.Click += (a, b) => DoOk();
            ctlCancel.Click += (a, b) => DoCancel();
            Loaded += (a, b) =>
            {
                // Preselects the first net once the window loads so OK yields a name; an empty
                // list leaves nothing selected.
                if (ctlList.Items.Count > 0)
                    ctlList.SelectedIndex = 0;
            };
            ctlList.MouseDoubleClick += (a, b) => DoOk();
        }

        public override bool DoOk()
        {
            // With no selection NetName keeps its earlier value, null if never set, and since
            // CanExecuteOk is always true, OK still goes ahead.
            if (ctlList.SelectedItem != null)
                NetName = ctlList.SelectedItem as string;

            return base.DoOk();
        }
        public override bool CanExecuteOk
        {
            get { return true; }
        }

        public const string NetNameProperty = "NetName";
        private string _netname;
        public string NetName
        {
            get { return _netname; }
            set
            {
                if (value == _netname)
                    return;
                _netname = value;
            }
        }

        public IEnumerable<string> NetNames
        {
            get
            {
                // Evaluated lazily: the selection is read each time the sequence is enumerated,
                // not when the property is fetched.
                foreach (var i in ctlList.SelectedItems)
                {
                    yield return i.ToString();
                }
            }
        }
        #region IDialog(Initialization)
        /// <summary>
        /// ダイアログの戻り値を取得/設定します
        /// </summary>
        bool? Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
        #endregion IDialog(Initialization)
    }
}
