/*
 * Hosts an attribute editor: Initialize builds an AttributeEditorViewModel from the setting and
 * window type and binds it as DataContext, later calls forward window-type changes and source
 * updates to it, and Dispose detaches it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;


namespace Renrano.UI.Dialog.ItemWindowDialog
{
    /// <summary>
    /// ItemWindowSettingAttribute.xaml の相互作用ロジック
    /// </summary>
    public partial class ItemWindowSettingAttributeControl : Grid, IDisposable
    {
        private AttributeEditorViewModel _ViewModel;

        public ItemWindowSettingAttributeControl()
        {
            InitializeComponent();
        }

        public void Initialize(ItemWindowAttributeSetting setting, ItemWindowType itemtype)
        {
            // Bindings are detached from any earlier view model before the new one is built.
            this.DataContext = null;
            _ViewModel = null;
            _ViewModel = new AttributeEditorViewModel(setting, itemtype);
            if (_ViewModel == null) return;
            this.DataContext = _ViewModel;
        }

        public void SetWindowType(ItemWindowType windowType)
        {
            // Does nothing before Initialize or after Dispose, since the view model is null then.
            this._ViewModel?.SetWindowType(windowType);
        }

        public void UpdateSource()
        {
            _ViewModel?.UpdateSource();
        }

        public void Dispose()
        {
            // Clearing DataContext releases the view model from the bindings.
            this.DataContext = null; this._ViewModel = null;
        }
    }
}
