/*
 * Holds the pin conversion tab's state: a source directory, a subdirectory flag, and five flags
 * choosing which kinds to convert (pin, power, port, connector, probe). Convert asks for an output
 * file; if one was chosen, it passes the directory, the subdirectory flag, the file and the five
 * flags to ConvertSchPin, then saves the six flags. All flags are restored in the constructor from
 * a cache entry keyed by this type's full name. The directory is not saved and starts null.
 * Conversion is possible only with a directory and at least one kind selected.
 */
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertPinPanelViewModel :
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
                // Set raises change notification under ConvertDirectoryPropertyName. The dialog's
                // ConvertCommand depends on this value through IsCanConvert.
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

        /// <summary>
        /// <see cref="IsConvertPin"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string IsConvertPinPropertyName = "IsConvertPin";

        /// <summary>
        /// Pin, power and port default to true, while connector and probe default to false. The
        /// defaults passed in LoadUI repeat these values.
        /// </summary>
        private bool _is_convert_pin = true;
        /// <summary>
        /// ピンを変換するかどうかを取得・設定します。
        /// </summary>
        public bool IsConvertPin
        {
            get
            {
                return _is_convert_pin;
            }

            set
            {
                Set(IsConvertPinPropertyName, ref _is_convert_pin, value);
            }
        }

        /// <summary>
        /// <see cref="IsConvertPower"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string IsConvertPowerPropertyName = "IsConvertPower";

        private bool _is_convert_power = true;
        /// <summary>
        /// パワーを変換するかどうかを取得・設定します。
        /// </summary>
        public bool IsConvertPower
        {
            get
            {
                return _is_convert_power;
            }

            set
            {
                Set(IsConvertPowerPropertyName, ref _is_convert_power, value);
            }
        }

        /// <summary>
        /// <see cref="IsConvertPort"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string IsConvertPortPropertyName = "IsConvertPort";

        private bool _is_convert_port = true;
        /// <summary>
        /// ポートを変換するかどうかを取得・設定します。
        /// </summary>
        public bool IsConvertPort
        {
            get
            {
                return _is_convert_port;
            }

            set
            {
                Set(IsConvertPortPropertyName, ref _is_convert_port, value);
            }
        }

        /// <summary>
        /// <see cref="IsConvertConnector"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string IsConvertConnectorPropertyName = "IsConvertConnector";

        private bool _is_convert_connector = false;
        /// <summary>
        /// コネクターを変換するかどうかを取得・設定します。
        /// </summary>
        public bool IsConvertConnector
        {
            get
            {
                return _is_convert_connector;
            }

            set
            {
                Set(IsConvertConnectorPropertyName, ref _is_convert_connector, value);
            }
        }

        /// <summary>
        /// <see cref="IsConvertProbe"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string IsConvertProbePropertyName = "IsConvertProbe";

        private bool _is_convert_probe = false;
        /// <summary>
        /// プロービングを変換するかどうかを取得・設定します。
        /// </summary>
        public bool IsConvertProbe
        {
            get
            {
                return _is_convert_probe;
            }

            set
            {
                Set(IsConvertProbePropertyName, ref _is_convert_probe, value);
            }
        }

        private RelayCommand
            _select_convert_directory_command = null;
        public RelayCommand
            SelectConvertDirectoryCommand
        {
            get
            {
                // Created on first read and held in the field, so every binding uses the same
                // command.
                return _select_convert_directory_command ?? (_select_convert_directory_command = new RelayCommand(
                    () =>
                    {
                        this._select_convert_directory();
                    }));
            }
        }

        /// <summary>
        /// Restores the saved flags immediately, so a newly created panel already shows the last
        /// used choices.
        /// </summary>
        public CSiEDAConvertPinPanelViewModel()
        {
            this.LoadUI();
        }
        protected string UiTag
        {
            // Uses the runtime type's full name, so this panel's settings live in a cache entry
            // separate from the frame panel's, even though both store an IsIncludeSubDirectories
            // key.
            get { return this.GetType().FullName; }
        }
        public void SaveUI()
        {
            Cache cache = Cache.Load(this.UiTag);

            // Keys come from nameof. Renaming a property therefore changes its key, and values
            // saved under the old name are no longer read by LoadUI.
            cache.SetMetaValue(
                nameof(IsIncludeSubDirectories),
                this.IsIncludeSubDirectories.ToString());

            cache.SetMetaValue(
                nameof(IsConvertPin),
                this.IsConvertPin.ToString());

            cache.SetMetaValue(
                nameof(IsConvertPower),
                this.IsConvertPower.ToString());

            cache.SetMetaValue(
                nameof(IsConvertPort),
                this.IsConvertPort.ToString());

            cache.SetMetaValue(
                nameof(IsConvertConnector),
                this.IsConvertConnector.ToString());

            cache.SetMetaValue(
                nameof(IsConvertProbe),
                this.IsConvertProbe.ToString());

            cache.Save();
        }

        public void LoadUI()
        {
            Cache cache = Cache.Load(this.UiTag);
            if (cache == null)
            {
                return;
            }

            // All six reads share one try block. If one throws, the properties after it keep their
            // current values, while the earlier ones are already loaded. Example: if the
            // IsConvertPower read throws, IsConvertPin has its saved value, and power, port,
            // connector and probe stay at their initial values.
            try
            {
                // Setting through the properties raises change notifications, so bound check boxes
                // refresh.
                this.IsIncludeSubDirectories =
                    cache.GetMetaValue(nameof(IsIncludeSubDirectories))
                    .OrDefault(false);

                this.IsConvertPin =
                    cache.GetMetaValue(nameof(IsConvertPin))
                    .OrDefault(true);

                this.IsConvertPower =
                    cache.GetMetaValue(nameof(IsConvertPower))
                    .OrDefault(true);

                this.IsConvertPort =
                    cache.GetMetaValue(nameof(IsConvertPort))
                    .OrDefault(true);

                this.IsConvertConnector =
                    cache.GetMetaValue(nameof(IsConvertConnector))
                    .OrDefault(false);

                this.IsConvertProbe =
                    cache.GetMetaValue(nameof(IsConvertProbe))
                    .OrDefault(false);
            }
            catch
            {
            }
        }

        public void Convert(ICSiEDA6Converter csi_converter)
        {
            // The output file is chosen first; an empty result skips the converter call entirely.
            string export_file = this._select_export_file();
            if (!export_file.IsEmpty())
            {
                // The flags are read at call time, so the current check box states are what get
                // converted.
                csi_converter.ConvertSchPin(
                    this._convert_directory,
                    this._is_include_sub_directories,
                    export_file,
                    this.IsConvertPin,
                    this.IsConvertPower,
                    this.IsConvertPort,
                    this.IsConvertConnector,
                    this.IsConvertProbe);
            }

            // Runs even when no output file was chosen, so flag changes are kept after the file
            // dialog is dismissed.
            this.SaveUI();
        }

        public bool IsCanConvert()
        {
            // Example: a directory set with all five kinds cleared gives false, and the same
            // directory with only probe checked gives true. The dialog's ConvertCommand evaluates
            // this as its can-execute check.
            if (this._convert_directory.IsPresent()
                &&
                (this.IsConvertPin
                || this.IsConvertPower
                || this.IsConvertPort
                || this.IsConvertConnector
                || this.IsConvertProbe))
            {
                return true;
            }
            return false;
        }

        private string _select_export_file()
        {
            // Same picker call and starting path as the frame panel uses.
            return new CSiEDAConvertOthersHelper().SelectOutputQcomFile(".\\");
        }

        private void _select_convert_directory()
        {
            string directory = new CSiEDAConvertOthersHelper()
                .SelectConvertFilesDirectory();
            // Keeps the previous directory if the picker returns nothing.
            if (directory.IsPresent())
            {
                this.ConvertDirectory = directory;
            }
        }
    }
}
