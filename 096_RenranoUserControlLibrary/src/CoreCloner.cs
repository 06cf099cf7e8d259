/*
 * Clones the given PCB data core at construction and exposes the clone as Core. A panel clone gets
 * its contained objects re-extracted through the project manager, and the clone's environment is
 * repointed to the clone itself.
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using System;
using System.Runtime.Serialization.Json;
using System.Windows;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// データコアをクローンするクラス
    /// </summary>
    public class CoreCloner
    {
        private readonly IPCBDataCore _pcbDataCore;

        public IPCBDataCore Core => _pcbDataCore;

        /// <summary>
        /// The passed core must also implement IPCBDataCoreInfo, or the cast throws before anything
        /// is cloned.
        /// </summary>
        public CoreCloner(IPCBDataCore pcb_data_core, IProjectManager project)
        {
            // データコアのクローンを行います
            var cloner = (IPCBDataCore)((IPCBDataCoreInfo)pcb_data_core).Clone(false);


            // パネルの場合は配下オブジェクトとの関連性を補完
            if (cloner is IPanelDataCore panel)
            {
                project.ExtractObjectInPanel(panel);
            }

            // クローンの環境をクローンのCoreに更新
            cloner.Environment.BelongDataCore = (IPCBDataCoreInfo)cloner;

            _pcbDataCore = cloner;
        }
    }
}
