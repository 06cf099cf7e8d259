/*
 * Holds the export folder id in an ExportFolderHolder for binding, and exposes a ReloadCommand
 * that the owning dialog subscribes to so it can refresh its panel.
 */
using System.ComponentModel;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ピン配置エクスポートファイル選択ダイアログビューモデル
    /// </summary>
    sealed class CpmSelectExportFileViewModel : AbstractReactivePropertyViewModel, INotifyPropertyChanged
    {
        public ReactiveCommand ReloadCommand { get; private set; }
        public ExportFolderHolder ViewModel { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public CpmSelectExportFileViewModel( ICpmFileId export_folder_id )
        {
            // The holder is built in the constructor body, after the base class has set up the
            // command.
            ViewModel = new ExportFolderHolder();
            ViewModel.ExportFolderID = export_folder_id;
        }

        #region Command Factory

        protected override void _create_command()
        {
            // No handler is attached here; the reload action comes from the dialog that
            // subscribes.
            ReloadCommand = new ReactiveCommand()
                .AddTo( _cd );
        }

        #endregion

        #region Property Factory

        protected override void _create_property()
        {
        }

        #endregion
    }
}
