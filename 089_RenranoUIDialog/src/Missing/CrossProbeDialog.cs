using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Choice of the cross-probe target when several sheets, boards or symbols answer (in no file of the first commit;
    /// IFactory.CreateCrossProbeDialog, opened by 062's schematic jump and 064's CrossProbeCommand): lists them by name
    /// and hands back the one chosen at OK; OK needs a choice.
    /// </summary>
    public partial class CrossProbeDialog : CustomWindow_RenranoWindow, ICrossProbeDialog
    {
        private object _selected;

        public CrossProbeDialog(IEnumerable<Data.Symbol> symbolList)
            : this(symbolList.Select(s => new KeyValuePair<object, string>(s, s.Reference)))
        {
        }

        public CrossProbeDialog(IEnumerable<IDataCore> schList)
            : this(schList.Select(s => new KeyValuePair<object, string>(s, s.DocumentName)))
        {
        }

        public CrossProbeDialog(IEnumerable<IPCBDataCore> pcbList)
            : this(pcbList.Select(p => new KeyValuePair<object, string>(p, p.DoucmentName)))
        {
        }

        private CrossProbeDialog(IEnumerable<KeyValuePair<object, string>> items)
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            ctlTargets.ItemsSource = items.ToList();
            if (ctlTargets.Items.Count > 0)
            {
                ctlTargets.SelectedIndex = 0;
            }
        }

        protected override bool IsSaveWindowSize => false;

        public IPCBDataCore GetSelectedPCB() => _selected as IPCBDataCore;

        public IDataCore GetSelectedSch() => _selected as IDataCore;

        public Data.Symbol GetSelectedSymbol() => _selected as Data.Symbol;

        public override bool DoOk()
        {
            if (!(ctlTargets.SelectedItem is KeyValuePair<object, string> selected))
            {
                return false;
            }
            _selected = selected.Key;
            return base.DoOk();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();
    }
}
