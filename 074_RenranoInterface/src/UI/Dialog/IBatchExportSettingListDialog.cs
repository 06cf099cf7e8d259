/*
 * Disposable dialog contract whose Initialize takes a BatchSetting, a callback receiving a
 * BatchSettingItemCollection and a project info provider, with DoOk and a read-only
 * NeedApplySetting flag.
 */
using System;
using Renrano.Data.Force;
using Renrano.Data.Interface;

namespace Renrano.Interface.UI.Dialog {
    public interface IBatchExportSettingListDialog : IDialog, IDisposable, IFactoryProduct {
        bool NeedApplySetting { get; }

        bool DoOk();

        void Initialize(BatchSetting batch_setting, Action<BatchSettingItemCollection> operation, IAssignableProjectInfoProvider assignable_project_info_provider);

        void InitializeComponent();
    }
}
