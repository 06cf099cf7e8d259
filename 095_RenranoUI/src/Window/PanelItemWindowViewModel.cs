/*
 * Specializes the PCB item window view model for panel documents, leaving construction and
 * disposal to the base and changing only the reported document type.
 */
using System;

using Renrano.UI.Window;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using static Renrano.Type.EditType;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Window
{
    public class PanelItemWindowViewModel : PCBItemWindowViewModel
    {
        public PanelItemWindowViewModel(IRenranoWindow parentWindow, ListViewEx ctlList, Messenger messenger) : base(parentWindow, ctlList, messenger)
        {
        }

        protected override BitType MyDocumentType()
        {
            // Reports the panel type in place of the base's document type.
            return BitType.Panel;
        }

        // IDisposable Support
        public override void Dispose()
        {
            // Disposal is left entirely to the base class.
            base.Dispose();
        }
    }
}
