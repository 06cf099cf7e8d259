/*
 * Serves as the shared base for design-rule panels whose rows come from the RC name types a
 * subclass supplies. The view model is built lazily on the first read of ViewModel, and every
 * row's unit is set from the unit string passed to the constructor. Selecting a row, including by
 * hovering over it, switches the icon to that row's RC name type. On OK, each row writes its
 * edited value into the DRC part of the project environment, while SaveDefault and ReadDefault
 * store nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting;
using Renrano.Type;
using Renrano.UserControlLibrary;
using System.Collections.ObjectModel;
using Renrano.Data;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// RC定義タブの基本画面
    /// </summary>
    public abstract partial class AbstractDRCSettingPanel : AbstractSettingPanel, IDisposable
    {
        private IRenranoWindow m_window;
        internal ProjectEnvironment projectEnvironment;
        private string m_unit;
        private DRCViewModel m_viewModel;

        /// <summary>
        /// This collection must hold at least one type, because the constructor calls First on it
        /// and First throws on an empty collection. The same set drives the view model rows and
        /// TargetElements.
        /// </summary>
        protected abstract ObservableCollection<RCNameType> RCNameTypes { get; }

        public abstract string LengthName { get; }

        public const string TargetElements_format = "DRC.{0}";

        public AbstractDRCSettingPanel(IRenranoWindow window, ProjectEnvironment config, string unit)
        {
            InitializeComponent();
            m_window = window;
            projectEnvironment = config;
            m_unit = unit;
            // The icon of the first RC name type is shown until a row is selected.
            this.ViewIcon(this.RCNameTypes.First());

            this.ctlListView.RegistryCalcAction();
            this.ctlListView.SelectionChanged += this.ctlListView_SelectionChanged;

            // In the community role the whole panel is disabled for input.
            if (ApplicationRole.IsCommunity())
            {
                IsEnabled = false;
            }

            DataContext = this;


            // When a subclass hides the length column, lengthColumn is widened by
            // collapsableLengthColumn's width on top of its own.
            if (!IsLengthColumnVisible)
            {
                lengthColumn.Width += collapsableLengthColumn.Width;
            }

        }
        private void ctlListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.ctlListView.SelectedItem is AbstractDRCNodeViewModel vm)
            {
                this.ViewIcon(vm.RCNameType);
            }
        }

        public string HeaderText
        {
            get
            {
                return LM.GetResource(LM.String.EngineeringRule) + " - " + Name;
            }
        }
        public DRCViewModel ViewModel
        {
            get
            {
                // The view model is built once, on first access, and later reads return the same
                // instance with units already set.
                if(m_viewModel == null)
                {
                    m_viewModel = new DRCViewModel(this, RCNameTypes);
                    foreach (var item in m_viewModel.Settings)
                    {
                        item.Unit = m_unit.ToUnitType().ToString();
                    }
                }
                return m_viewModel;
            }

        }
        public SystemSettingDialogConfig DialogConfig => AbstractConfig.SystemSettingDialogConfig;

        public virtual bool IsLengthColumnVisible => true;

        /// <summary>
        /// Marks the event handled and gives the clicked row the error type currently selected in
        /// the dialog config. The sender's DataContext must be a row view model.
        /// </summary>
        private void ErrorTypeCheckBox_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            (((sender as ContentControl).DataContext) as AbstractDRCNodeViewModel).ErrorType = DialogConfig.SelectedErrorType;
            OnPropertyChanged(nameof(ErrorTypeCheckBox_Click));
        }

        /// <summary>
        /// Hovering a row selects it, which raises SelectionChanged and so updates the icon.
        /// </summary>
        private void item_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as ListViewItem).IsSelected = true;
        }

        /// <summary>
        /// Builds a new list on each call, with one "DRC.&lt;type&gt;" entry per RC name type, in
        /// RCNameTypes order.
        /// </summary>
        public override List<string> TargetElements
        {
            get
            {
                var result = new List<string>();
                foreach (var item in RCNameTypes)
                {
                    result.Add(string.Format(TargetElements_format, item.ToString()));
                }
                return result;
            }
        }

        /// <summary>
        /// RCNameTypeを基に、アイコンを登録する。
        /// </summary>
        private void ViewIcon(RCNameType type)
        {
            ctlIcon.Content = System.Windows.Application.Current.TryFindResource(RCNameType_.GetIconKey(type));
        }

        private void FixEditValue(ProjectEnvironmentDRC targetEnv)
        {

            foreach (var item in this.ViewModel.Settings)
            {
                item.SetEditValue(targetEnv);
            }
        }

        /// <summary>
        /// Toggles all rows together: if any row is disabled, every row becomes enabled. Only when
        /// every row is already enabled are they all disabled.
        /// </summary>
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            bool check = false;
            foreach (var item in this.ViewModel.Settings)
            {
                if (!item.IsEnabled)
                {
                    check = true;
                }
            }
            foreach (var item in this.ViewModel.Settings)
            {
                item.IsEnabled = check;
            }
        }

        /// <summary>
        /// Writes nothing to the shared config and reports success.
        /// </summary>
        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            OnPropertyChanged(nameof(ReadDefault));
            return true;
        }

        /// <summary>
        /// Pushes each row's edit value into projectEnvironment.DRC, taken from the environment
        /// given to the constructor.
        /// </summary>
        public override bool DoOK()
        {
            FixEditValue(projectEnvironment.DRC);
            return true;
        }

        public override ExtensionType FileExtension => ExtensionType.config;

        public void Dispose()
        {
            // Reading ViewModel below creates the view model if it was never accessed, so there is
            // always one to dispose.
            this.ctlListView.SelectionChanged -= this.ctlListView_SelectionChanged;
            ViewModel.Dispose();
        }
    }
}
