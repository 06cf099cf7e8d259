/*
 * Edits the default CSV field separator, line separator and encoding through an owned
 * CsvSettingDialogViewModel.ViewModel, which is also the data context. Each string property maps
 * to the view model option whose Value matches, so callers use plain strings while the view model
 * holds option objects. Construction loads the stored CSVSettingConfig into the view model and
 * then relays the view model's change notifications. SaveDefault, also used for OK, copies the
 * selected values back to the shared config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.CsvSettingDialogViewModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class CSVSettingPanel : AbstractSettingPanel
    {
        private IRenranoWindow m_window;
        private CsvSettingDialogViewModel.ViewModel m_viewModel;

        public CSVSettingPanel(IRenranoWindow window)
        {
            InitializeComponent();
            m_window = window;
            m_viewModel = new CsvSettingDialogViewModel.ViewModel();
            // The view is bound to the view model, not to this panel, so XAML bindings target the
            // view model's members.
            DataContext = m_viewModel;
            Initialize();
        }

        private void Initialize()
        {
            // Loading happens before the listener is attached, so the initial selection is not
            // relayed from the view model, though the panel setters still raise their own
            // notifications.
            ReadDefault();
            AddEventlisner();
        }

        private void AddEventlisner()
        {
            // Relays under the view model's own property name; for example, a change of
            // SelectedEncode is raised here as "SelectedEncode", not as "Encode".
            m_viewModel.PropertyChanged += (sender, e) => OnPropertyChanged(e.PropertyName);
        }

        public string LineFieldSeparator
        {
            get
            {
                return m_viewModel.SelectedLineFieldSeparator.Value;
            }
            set
            {
                // Picks the first option whose Value equals the string. With no match, target is
                // null and that null becomes the selection.
                var target = m_viewModel.LineFieldSeparators.FirstOrDefault(o => o.Value == value);
                // Compares option references, so assigning the string of the current selection
                // raises nothing.
                if (m_viewModel.SelectedLineFieldSeparator == target)
                {
                    return;
                }
                m_viewModel.SelectedLineFieldSeparator = target;
                OnPropertyChanged(nameof(LineFieldSeparator));
            }
        }

        public string FieldSeparator
        {
            get
            {
                return m_viewModel.SelectedFieldSeparator.Value;
            }
            set
            {
                var target = m_viewModel.FieldSeparators.FirstOrDefault(o => o.Value == value);
                if(m_viewModel.SelectedFieldSeparator == target)
                {
                    return;
                }
                m_viewModel.SelectedFieldSeparator = target;
                OnPropertyChanged(nameof(FieldSeparator));
            }
        }
        public string Encode
        {
            get
            {
                
                return m_viewModel.SelectedEncode.Value;
            }
            set
            {
                var target = m_viewModel.Encode.FirstOrDefault(o => o.Value == value);
                if (m_viewModel.SelectedEncode == target)
                {
                    return;
                }
                m_viewModel.SelectedEncode = target;
                OnPropertyChanged(nameof(Encode));
            }
        }



        public override List<string> TargetElements => TargetElements_static;

        public static List<string> TargetElements_static
        {
            get
            {
                // Returns a new one-element list on each call.
                return new List<string>()
                {
                    "CSV"
                };
            }
        }

        private CSVSettingConfig GetConfig()
        {
            var config = new CSVSettingConfig();
            config.DefaultFieldSeparator = FieldSeparator;
            config.DefaultLineFieldSeparator = LineFieldSeparator;
            config.DefaultEncoding = Encode;
            return config;
        }

        private void SetConfig(CSVSettingConfig config)
        {
            // Applied in the order field separator, line separator, encoding, each through the
            // matching setter above.
            FieldSeparator = config.DefaultFieldSeparator;
            LineFieldSeparator = config.DefaultLineFieldSeparator;
            Encode = config.DefaultEncoding;
        }

        public override string Name => LM.GetResource(LM.String.CSVSetting);

        public override bool SaveDefault()
        {
            var config = GetConfig();
            // Copies field by field onto the shared CSV config object.
            AbstractConfig.CSVSettingConfig.DefaultFieldSeparator = config.DefaultFieldSeparator;
            AbstractConfig.CSVSettingConfig.DefaultLineFieldSeparator = config.DefaultLineFieldSeparator;
            AbstractConfig.CSVSettingConfig.DefaultEncoding = config.DefaultEncoding;

            return true;
        }

        public override bool ReadDefault()
        {
            SetConfig(AbstractConfig.CSVSettingConfig);
            return true;
        }

        public override bool DoOK()
        {
            return SaveDefault();
        }

        public override ExtensionType FileExtension => ExtensionType.config;
    }
}
