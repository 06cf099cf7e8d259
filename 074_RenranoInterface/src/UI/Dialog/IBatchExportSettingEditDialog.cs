/*
 * Disposable dialog contract exposing the BatchCommonSettingItem and BatchSettingItem it holds,
 * both read-only, plus DoOk.
 */
using Renrano.Data.Force;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IBatchExportSettingEditDialog : IDialog, IDisposable, IFactoryProduct {
        BatchCommonSettingItem CommonSettingItem { get; }

        BatchSettingItem SettingItem { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
