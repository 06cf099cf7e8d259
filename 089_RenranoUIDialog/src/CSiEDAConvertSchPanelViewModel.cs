/*
 * Drives the schematic tab of the conversion dialog: it holds the source schematic path and the
 * options bound to the panel. It is also the ICsiEdaConvertible that the dialog finds through the
 * panel's DataContext. Convert asks for an output directory, copies the options into a project
 * option created by the converter and runs the schematic conversion. Only the bus rule and the
 * file-name prefix flag are persisted through Cache. The schematic path and the pin split flag
 * start empty or false in each new instance, and IsDebug is never passed to the converter.
 */
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertSchPanelViewModel : ObservableObject, ICsiEdaConvertible
    {
        public const string IsDebugPropertyName = "IsDebug";
        private bool _IsDebug = false;

        public const string IsPinSplitedMultiPointPropertyName = "IsPinSplitedMultiPoint";
        private bool _IsPinSplitedMultiPoint = false;

        public const string ConvertSchFilePropertyName = "ConvertSchFile";
        private string _ConvertSchFile = string.Empty;

        public const string UsingBusRulePropertyName = "UsingBusRule";
        /// <summary>
        /// A fresh instance starts at Format, and the constructor's LoadUI replaces it with a stored
        /// value or Format.
        /// </summary>
        private string _UsingBusRule = Renrano.Type.BusRuleType.Format.ToString();

        public const string IsSymbolNamePrefixedWithFileNamePropertyName = "IsSymbolNamePrefixedWithFileName";
        private bool _IsSymbolNamePrefixedWithFileName = false;

        public bool IsDebug
        {
            get
            {
                return _IsDebug;
            }

            set
            {
                Set<bool>(nameof(IsDebug), ref _IsDebug, value);
            }
        }

        public bool IsPinSplitedMultiPoint
        {
            get
            {
                return _IsPinSplitedMultiPoint;
            }

            set
            {
                Set<bool>(nameof(IsPinSplitedMultiPoint), ref _IsPinSplitedMultiPoint, value);
            }
        }

        public string ConvertSchFile
        {
            get
            {
                return _ConvertSchFile;
            }

            set
            {
                Set<string>(nameof(ConvertSchFile), ref _ConvertSchFile, value);
            }
        }

        public string UsingBusRule
        {
            get
            {
                return _UsingBusRule;
            }

            set
            {
                Set<string>(nameof(UsingBusRule), ref _UsingBusRule, value);
            }
        }

        public bool IsSymbolNamePrefixedWithFileName
        {
            get
            {
                return _IsSymbolNamePrefixedWithFileName;
            }

            set
            {
                Set<bool>(nameof(IsSymbolNamePrefixedWithFileName), ref _IsSymbolNamePrefixedWithFileName, value);
            }
        }

        #region Command

        private RelayCommand _SelectConvertSchFileCommand;
        /// <summary>
        /// Always enabled; the path it selects is what later enables the dialog's Convert command
        /// through IsCanConvert.
        /// </summary>
        public RelayCommand SelectConvertSchFileCommand => _SelectConvertSchFileCommand ?? (_SelectConvertSchFileCommand = new RelayCommand(() => _select_sch_eda_file(), () => true)/*CanActionAlways*/);

        #endregion

        public CSiEDAConvertSchPanelViewModel()
        {
            LoadUI();
        }

        #region Save Load

        protected string UiTag => GetType().FullName;

        public void SaveUI()
        {
            var ui = Cache.Load(UiTag);
            // Stored as the raw string, so whatever text the property holds is exactly what LoadUI
            // restores.
            ui.SetMetaValue(nameof(UsingBusRule), UsingBusRule);
            ui.SetMetaValue(nameof(IsSymbolNamePrefixedWithFileName), IsSymbolNamePrefixedWithFileName.ToString());

            ui.Save();
        }

        public void LoadUI()
        {
            var ui = Cache.Load(UiTag);

            if (ui != null)
            {
                try
                {
                    // Only reached when the cache returns an entry; the debug flag is then forced
                    // off regardless of earlier state.
                    IsDebug = false;
                    // Each read falls back to its default when nothing is stored. If a read
                    // throws, values already assigned keep their new state and the rest keep their
                    // current one.
                    UsingBusRule = ui.GetMetaValue(nameof(UsingBusRule)).OrDefault(Renrano.Type.BusRuleType.Format.ToString());
                    IsSymbolNamePrefixedWithFileName = ui.GetMetaValue(nameof(IsSymbolNamePrefixedWithFileName)).OrDefault(false);
                }
                catch { } // ignore
            }
        }

        #endregion

        public void Convert(ICSiEDA6Converter csi_converter)
        {
            var path = _select_output_directory();
            // Cancelling the directory dialog skips the conversion, but the settings are still
            // saved below.
            if (path.IsPresent())
            {
                var option = csi_converter.CreateProjectOption();

                // The selected schematic file is handed over as the project path setting.
                option.SetConvertProjectPath(ConvertSchFile);
                option.SetOutputDirectoryPath(path);
                // The bus rule is kept as a string for binding and persistence and becomes a
                // BusRuleType only at this point.
                option.SetUsingBusRuleType(UsingBusRule.ToBusRuleType());

                option.SetIsSymbolNamePrefixedWithFileName(IsSymbolNamePrefixedWithFileName);
                option.SetIsPinSplitedMultiPoint(IsPinSplitedMultiPoint);

                csi_converter.ConvertSchFile(option);
            }

            SaveUI();
        }

        public bool IsCanConvert()
        {
            // Feeds the dialog's ConvertCommand can-execute check, so Convert becomes available
            // only once a schematic path is set.
            return ConvertSchFile.IsPresent();
        }

        private void _select_sch_eda_file()
        {
            var path = new CSiEDAConvertDesignHelper().SelectConvertSchFile();
            if (path.IsPresent())
            {
                // An empty result, from a cancel or a rejected file, leaves the earlier selection
                // in place.
                ConvertSchFile = path;
            }
        }

        private string _select_output_directory()
        {
            // The result is checked with IsPresent in Convert before it is used.
            return new CSiEDAConvertDesignHelper().SelectOutputDirectory();
        }
    }
}
