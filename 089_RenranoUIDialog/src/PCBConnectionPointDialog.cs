/*
 * Shows a dialog for creating or editing a PCB connection point. The constructor either builds a
 * new ConnectionPoint or adopts the one it is given, binds it through a view model, and loads its
 * shared net names into one multi-line text. On OK, that text is split back into distinct, trimmed
 * names. These replace the point's shared net names before the view model saves and the base DoOk
 * runs.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class PCBConnectionPointDialog : RenranoWindow, IPCBConnectionPointDialog
    {
        private PCBConnectionPointDialogViewModel ViewModel { get; set; }
        public PCBConnectionPointDialog(IPCBDataCore core) : this(core, null)
        { }

        public PCBConnectionPointDialog(IPCBDataCore core, ConnectionPoint obj)
        {
            InitializeComponent();
            ViewModel = new PCBConnectionPointDialogViewModel();
            // With no point given, a new one starts on the current layer of the core's
            // environment.
            if (obj == null)
                ViewModel.ConnectionPointData = new ConnectionPoint() { Layer = core.Environment.CurrentLayer };
            else ViewModel.ConnectionPointData = obj;
            ctlPhysicalLayer.LayerStack = core.Environment.LayerSetting;
            ctlPhysicalLayer.DoFilter(ViewModel.ConnectionPointData.ItemType);
            // The cast requires the core to also implement IPCBDataCoreInfo; otherwise an
            // InvalidCastException is thrown here.
            ViewModel.ConnectionPointData.BelongDataCore = (IPCBDataCoreInfo)core;
            ViewModel.ConnectionPointData.RefreshDrawData();
            ViewModel.ConnectionPointNetName = string.Join(System.Environment.NewLine, ViewModel.ConnectionPointData.SharedNetNames.ToArray());
            this.DataContext = ViewModel;
            InitializeEvent();
        }

        public string NetName { get; set; }

        public string[] NetNames
        {
            get
            {
                var ret = new System.Collections.Generic.HashSet<string>();
                // Carriage returns become newlines so CRLF, CR and LF text all split alike, e.g.
                // "A\r\nB" yields "A", "", "B".
                foreach (var s in ViewModel.ConnectionPointNetName.Replace('\r', '\n').Split('\n'))
                    ret.Add(s.Trim());
                // Blank lines, empty after trimming, are dropped here, and the HashSet removes
                // duplicates, so " A \nA" gives a single "A".
                ret.Remove(string.Empty);

                return ret.ToArray();
            }
        }

        ~PCBConnectionPointDialog()
        {
            try
            {
                ViewModel.ConnectionPointData?.Dispose();
                ViewModel.ConnectionPointData = null;
            }
            catch { }
        }

        private void InitializeEvent()
        {
            Loaded += (sender, e) =>
            {
                ctlText.Focus();
                ctlText.SelectAll();
                ctlOk.IsEnabled = this.CanExecuteOk;
            };
            ctlOk.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };
        }

        public ConnectionPoint PreviewObject => ViewModel.ConnectionPointData;

        public override bool DoOk()
        {
            // Clearing first makes the edited text replace the earlier names rather than add to
            // them.
            ViewModel.ConnectionPointData.SharedNetNames.Clear();
            ViewModel.ConnectionPointData.SharedNetNames.AddRange((NetNames));
            ViewModel.SaveUI();
            return base.DoOk();
        }


        public override bool CanExecuteOk => true;

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
