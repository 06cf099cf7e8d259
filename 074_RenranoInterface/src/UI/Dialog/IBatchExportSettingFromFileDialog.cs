/*
 * Disposable dialog contract whose Initialize takes a file path and an
 * IAssignableProjectInfoProvider, plus DoOk and InitializeComponent.
 */
using Renrano.Data.Interface;
using Renrano.Data.Force;
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface IBatchExportSettingFromFileDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void Initialize(string file_path, IAssignableProjectInfoProvider assignable_project_info_provider);

        void InitializeComponent();
    }
}
