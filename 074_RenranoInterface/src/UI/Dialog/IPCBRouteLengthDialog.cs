/*
 * Disposable route-length dialog contract with DoOk, DoCancel and UpdateInfo. It has getters
 * returning HashSets of Rat objects, taper IDs and target IDs, and a separate
 * ClearHightLightTargetIDList call.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBRouteLengthDialog : IDialog, IDisposable, IFactoryProduct
    {
        void ClearHightLightTargetIDList();

        bool DoCancel();

        bool DoOk();

        HashSet<Rat> GetHightLightRatsList();

        HashSet<int> GetHightLightTaperIDList();

        HashSet<int> GetHightLightTargetIDList();

        void InitializeComponent();

        void UpdateInfo();
    }
}
