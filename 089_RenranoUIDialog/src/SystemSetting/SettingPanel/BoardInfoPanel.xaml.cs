/*
 * Shows and edits board information through a BoardInfoViewModel that wraps the given setting
 * model and project. The panel forwards the view model's change signals as a "BoardInfo" property
 * change. It mirrors the attribute list's selection into the view model and asks the view model to
 * commit on OK.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.BoardInfo;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// BoardInfoPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class BoardInfoPanel : AbstractSettingPanel, IDisposable
    {
        IProjectManager m_project;
        private BoardInfoViewModel m_viewModel;

        public override ExtensionType FileExtension => ExtensionType.config;
        public override List<string> TargetElements =>  TargetElements_static;
        public static List<string> TargetElements_static => new List<string> { "BoardInfo" };
        public override string Name => LM.GetResource(LM.String.SETTING_PANEL_GROUP_NAME_BOARD_INFO);

        public BoardInfoPanel(IProjectManager project, BoardInfoSettingModel model)
        {
            InitializeComponent();

            m_project = project;

            // The view model serves as the XAML binding source and is kept for DoOK, Dispose and
            // selection handling.
            DataContext = this.m_viewModel = new BoardInfoViewModel(model, project);
            // Every emission is forwarded as a BoardInfo change, whatever value it carries.
            m_viewModel.NotifyPropertyChangedCommand.Subscribe(_ => OnPropertyChanged("BoardInfo"));
        }

        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            return true;
        }

        public override bool DoOK()
        {
            // DoFix commits the view model's edits, and DoOK then reports success in every case.
            m_viewModel.DoFix();
            return true;
        }

        /// <summary>
        /// As an explicit implementation, this is reachable only through an IDisposable reference.
        /// </summary>
        void IDisposable.Dispose()
        {
            m_viewModel.Dispose();
        }

        private void _selection_changed(object sender, SelectionChangedEventArgs e)
        {
            //bind from list item to command.
            m_viewModel.SelectedAttributes.Value = ctlUserAttributeList.SelectedItems.OfType<CustomAttributeItem>().ToArray();
        }
    }
}
