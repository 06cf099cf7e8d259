/*
 * Narrows the schematic item window's view model to device block documents. The constructor passes
 * everything to the base class, and the only change in behaviour is the document type it reports.
 */
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window
{
    /// <summary>
    /// [ItemWindow用] 回路図全体から参照できるように追加される機能を格納するクラス
    /// </summary>
    public class DeviceBlockItemWindowViewMode : SCHItemWindowViewModel
    {
        public DeviceBlockItemWindowViewMode(IRenranoWindow parentWindow, ListViewEx ctlList, Messenger messenger) : base(parentWindow, ctlList, messenger)
        {
        }

        /// <summary>
        /// Reports DeviceBlock, while listing, selection and panning stay as inherited from the
        /// schematic view model.
        /// </summary>
        protected override EditType.BitType MyDocumentType()
        {
            return EditType.BitType.DeviceBlock;
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
