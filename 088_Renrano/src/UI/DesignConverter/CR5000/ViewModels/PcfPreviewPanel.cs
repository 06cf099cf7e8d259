/*
 * Panel view model for the PCF preview that keeps its parent BDPcfConverterViewModel. Its path,
 * layer stack and commands forward to the parent on every read, so bindings always see the
 * parent's current values and actions.
 */
using System.Linq;
using Renrano.Utility.Wpf;
using Renrano.Data.PCB;
using Renrano.Data;

namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    public class PcfPreviewPanel : ObservableObject
    {
        #region Private_Fields
        private BDPcfConverterViewModel _parent;
        #endregion

        public Renrano.UI.Dialog.ViewModels.SystemLayerCategoryInfo DisplayedCategoriesOfSystemLayer
        {
            get
            {
                // Every read builds a new SystemLayerCategoryInfo covering all system layer
                // categories.
                return new Renrano.UI.Dialog.ViewModels.SystemLayerCategoryInfo(Data.PCB.LayerStack.SystemLayerCategory.All);
            }
        }

        public PcfPreviewPanel(BDPcfConverterViewModel parent)
        {
            // The parent is stored once and never replaced. Every forwarding property below reads
            // through it.
            _parent = parent;
        }

        public string Path
        {
            get
            {
                return _parent.Path;
            }
        }

        public LayerStack LayerStack
        {
            get
            {
                return _parent.LayerStack;
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _parent.SaveCommand;
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                return _parent.CancelCommand;
            }
        }
        public RelayCommand NextCommand
        {
            get
            {
                return _parent.NextCommand;
            }
        }
        public RelayCommand BackCommand
        {
            get
            {
                return _parent.BackCommand;
            }
        }

        public RelayCommand RefreshPreviewCommand
        {
            get
            {
                return _parent.RefreshPreviewCommand;
            }
        }
    }
}
