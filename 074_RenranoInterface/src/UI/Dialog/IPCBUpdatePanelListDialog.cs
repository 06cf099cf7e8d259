/*
 * Disposable contract with DoOk and DoCancel. GetUpdate returns a Panel list, and GetReplace
 * returns Pairs of a Panel and three strings.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBUpdatePanelListDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        List<Pair<Panel, string, string, string>> GetReplace();

        List<Panel> GetUpdate();

        void InitializeComponent();
    }
}
