/*
 * Item list window for footprint documents that keeps all of PCBItemWindowViewModel's behaviour
 * and changes only two things: it offers PCB pad stacks as the only list type, and it reports
 * FootPrint as its document type.
 */
using System.Collections.ObjectModel;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;
using Cursors = System.Windows.Input.Cursors;

namespace Renrano.UI.Window
{
    public class FootPrintItemWindowViewModel : PCBItemWindowViewModel
    {
        public FootPrintItemWindowViewModel(IRenranoWindow parentWindow, ListViewEx ctlList, Messenger messenger) : base(parentWindow, ctlList, messenger)
        {
        }

        protected override ObservableCollection<ItemWindowType> GetTypes()
        {
            // With a single entry, the window's type choice is fixed to pad stacks.
            return new ObservableCollection<ItemWindowType>()
            {
                ItemWindowType.PcbPadStack,
            };
        }

        protected override EditType.BitType MyDocumentType()
        {
            return EditType.BitType.FootPrint;
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
