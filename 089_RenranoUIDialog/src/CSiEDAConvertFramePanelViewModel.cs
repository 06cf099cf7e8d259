/*
 * Holds the state for one conversion tab: a source directory picked through a folder dialog, and a
 * flag to include subdirectories. When the owning dialog runs Convert, an output file is chosen
 * and ConvertSchEpd receives the directory, the flag and that file; then the flag is saved. The
 * flag persists in a cache entry keyed by the runtime type's full name and is read back in the
 * constructor. The directory is not saved and starts null each time.
 */
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertFramePanelViewModel :
        ObservableObject,
        ICsiEdaConvertible
    {
        /// <summary>
        /// <see cref="ConvertDirectory"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string ConvertDirectoryPropertyName = "ConvertDirectory";

        private string _convert_directory = null;
        /// <summary>
        /// 変換対象ディレクトリを取得・設定します。
        /// </summary>
        public string ConvertDirectory
        {
            get
            {
                return _convert_directory;
            }

            set
            {
                Set(ConvertDirectoryPropertyName, ref _convert_directory, value);
            }
        }

        /// <summary>
        /// <see cref="IsIncludeSubDirectories"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string IsIncludeSubDirectoriesPropertyName = "IsIncludeSubDirectories";

        private bool _is_include_sub_directories = false;
        /// <summary>
        /// サブディレクトリを含めるかどうかを取得・設定します。
        /// </summary>
        public bool IsIncludeSubDirectories
        {
            get
            {
                return _is_include_sub_directories;
            }

            set
            {
                Set(IsIncludeSubDirectoriesPropertyName, ref _is_include_sub_directories, value);
            }
        }

        private RelayCommand
            _select_convert_directory_command = null;
        public RelayCommand
            SelectConvertDirectoryCommand
        {
            get
            {
                // Created on first read and cached in the field, so every binding shares one
                // command instance.
                return _select_convert_directory_command ?? (_select_convert_directory_command = new RelayCommand(
                    () =>
                    {
                        this._select_convert_directory();
                    }));
            }
        }

        public CSiEDAConvertFramePanelViewModel()
        {
            this.LoadUI();
        }
        protected string UiTag
        {
            // Uses the runtime type's name, so this view model's settings sit in a cache entry
            // separate from the pin panel view model's.
            get { return this.GetType().FullName; }
        }
        public void SaveUI()
        {
            Cache cache = Cache.Load(this.UiTag);

            cache.SetMetaValue(
                nameof(IsIncludeSubDirectories),
                this.IsIncludeSubDirectories.ToString());

            cache.Save();
        }

        public void LoadUI()
        {
            Cache cache = Cache.Load(this.UiTag);
            if (cache == null)
            {
                return;
            }

            try
            {
                // Assigning through the property raises change notification, so bound controls
                // refresh. If reading or converting the stored value throws, the catch leaves the
                // flag at its initial false.
                this.IsIncludeSubDirectories = 
                    cache.GetMetaValue(nameof(IsIncludeSubDirectories))
                    .OrDefault(false);
            }
            catch
            {
            }
        }

        public void Convert(ICSiEDA6Converter csi_converter)
        {
            string export_file = this._select_export_file();
            if (!export_file.IsEmpty())
            {
                csi_converter.ConvertSchEpd(
                    this._convert_directory,
                    this._is_include_sub_directories,
                    export_file);
            }

            // Runs even when the file selection comes back empty, so the flag is saved whether or
            // not a conversion happened.
            this.SaveUI();
        }

        public bool IsCanConvert()
        {
            // The dialog's ConvertCommand asks this through ICsiEdaConvertible, so conversion is
            // enabled only once a directory has been chosen.
            return this._convert_directory.IsPresent();
        }

        private string _select_export_file()
        {
            // The picker starts from the relative path of the current directory.
            return new CSiEDAConvertOthersHelper().SelectOutputQcomFile(".\\");
        }

        private void _select_convert_directory()
        {
            string directory = new CSiEDAConvertOthersHelper()
                .SelectConvertFilesDirectory();
            // An empty picker result leaves the previously chosen directory in place.
            if (directory.IsPresent())
            {
                this.ConvertDirectory = directory;
            }
        }
    }
}
