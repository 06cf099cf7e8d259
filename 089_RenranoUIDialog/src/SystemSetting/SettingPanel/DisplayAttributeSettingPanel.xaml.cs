/*
 * Hosts the display-attribute visibility editor as a settings panel. The constructor creates an
 * AttributeVisibilityViewModel as the DataContext and relays its notification command as a
 * property-change notification. It also binds the Delete key on the hidden list and the
 * display-order list to their delete commands. Selection handlers copy each list's selection into
 * the view model. OK commits through DoFix, and disposing the panel disposes the view model.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Interaction logic for DisplayAttributeSettingPanel.xaml
    /// </summary>
    public partial class DisplayAttributeSettingPanel : AbstractSettingPanel, IDisposable
    {
        private AttributeVisibilityViewModel _viewModel;
        public override ExtensionType FileExtension
        {
            get { return ExtensionType.config; }
        }
        public override List<string> TargetElements
        {
            get { return TargetElements_static; }
        }
        public static List<string> TargetElements_static
        {
            // A new list is returned on each access, so a caller changing its copy does not affect
            // other callers.
            get { return new List<string>() { "DisplayAttribute" }; }
        }

        public override string Name
        {
            get { return LM.GetResource(LM.String.IDS_SettingItemNameAttributeSetting); }
        }

        public DisplayAttributeSettingPanel(DisplayAttributeSetting model, bool is_sch, string path)
        {
            InitializeComponent();

            this.DataContext = _viewModel = new AttributeVisibilityViewModel(model, is_sch, path);

            // Each value published by the view model's command raises a change notification for
            // the fixed name "AttributeVisibilityColumnWidth0".
            _viewModel.NotifyPropertyChangedCommand.Subscribe(_ => OnPropertyChanged("AttributeVisibilityColumnWidth0"));
            ctlHiddenList.InputBindings.Add(new InputBinding(_viewModel.DeleteFromHiddenAttributesCommand, new KeyGesture(Key.Delete)));
            ctlDisplayOrderList.InputBindings.Add(new InputBinding(_viewModel.DeleteFromDisplayOrderAttributesCommand, new KeyGesture(Key.Delete)));
            
            // The whole panel becomes read-only when the application role is community.
            this.IsEnabled = !Renrano.Utility.Const.ApplicationRole.IsCommunity();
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
            _viewModel.DoFix();
            return true;
        }

        #region IDisposable implementation

        void IDisposable.Dispose()
        {
            _viewModel.Dispose();
        }

        #endregion

        private void _ctl_hidden_list_selection_changed(object sender, SelectionChangedEventArgs e)
        {
            // The selection is copied as an array snapshot; OfType drops any selected item that is
            // not a string.
            _viewModel.SelectedAttributesInHiddenList.Value = this.ctlHiddenList.SelectedItems.OfType<string>().ToArray();
        }

        private void _ctl_display_order_list_selection_changed(object sender, SelectionChangedEventArgs e)
        {
            _viewModel.SelectedAttributesInDisplayOrderList.Value = this.ctlDisplayOrderList.SelectedItems.OfType<AttributeVisibility.AttributeItem>().ToArray();
        }
    }
}
