/*
 * Hosts the schematic grid settings as a setting panel. The constructor fills the unit list,
 * creates a private Messenger and a SchematicGridSettingViewModel over the given
 * SchematicEnvironment, and makes that view model the DataContext. A change of the selected edit
 * type arrives as a message and is re-announced as SelectedEditTypeIsDefault, and OK saves through
 * the view model.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// SchematicGridSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class SchematicGridSettingPanel : AbstractSettingPanel
    {
        private Messenger _messenger;
        internal SchematicEnvironment schematicEnvironment;
        SchematicGridSettingViewModel _viewmodel;
        public SchematicGridSettingPanel(IRenranoWindow window, SchematicEnvironment config, EditType type)
        {
            this.InitializeComponent();

            ctlUnit.ItemsSource = new ObservableCollection<string>(UnitType.Dictionary.Keys);

            schematicEnvironment = config;

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            _viewmodel = new SchematicGridSettingViewModel(_messenger, config);
            DataContext = _viewmodel;
        }

        /// <summary>
        /// nameof yields only the member name, so the raised property name is
        /// "SelectedEditTypeIsDefault". Any other message target is ignored.
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            if (msg.Target.ToStringOrEmpty() is "SelectedEditTypeChanged")
            {
                OnPropertyChanged(nameof(_viewmodel.SelectedEditTypeIsDefault));
            }
        }

        public override string Name => LM.GetResource(LM.String.SS_DesignTools);
        public override List<string> TargetElements => TargetElements_static;
        /// <summary>
        /// The names are built with nameof so they stay in step when the view model's properties
        /// are renamed, and a new list is returned on every read.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get => new List<string>()
            {
                nameof(SchematicGridSettingViewModel.SelectedEditTypeIsDefault),
                nameof(SchematicGridSettingViewModel.SchematicGridsIsExpand),
                nameof(SchematicGridSettingViewModel.SelectedGridNameIsDefault),
                nameof(SchematicGridSettingViewModel.CurrentGridNames),
                nameof(SchematicGridSettingViewModel.SelectedUnit),
                nameof(SchematicGridSettingViewModel.GridsIsExpand),
            };
        }
        public override ExtensionType FileExtension => ExtensionType.config;

        public override bool SaveDefault()
        {
            return true;
        }
        public override bool ReadDefault()
        {
            // Raises the same notification that the listener raises for an edit-type change.
            OnPropertyChanged(nameof(_viewmodel.SelectedEditTypeIsDefault));
            return true;
        }

        /// <summary>
        /// Performs no check of its own before saving and always reports success.
        /// </summary>
        public override bool DoOK()
        {
            _viewmodel.SaveSetting();
            return true;
        }
    }
}
