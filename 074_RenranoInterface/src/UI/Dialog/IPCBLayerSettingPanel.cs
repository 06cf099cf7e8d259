/*
 * Layer-setting panel contract that is not a dialog: it extends only IDisposable and
 * IFactoryProduct. It exposes the LayerStack, top and bottom solder wrappers, material lists, a
 * layer count and a selected index. Its methods apply or set the physical layers, read and save
 * defaults, and raise property-change notifications by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Wpf;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBLayerSettingPanel : IDisposable, IFactoryProduct
    {
        BindWrapper<SolderProperty> BottomSolder { get; }

        Dictionary<int, HashSet<string>> CannotDeleteLayers { get; }

        ObservableCollection<string> ConductiveMaterials { get; }

        string CurrentUnit { get; set; }

        ExtensionType FileExtension { get; }

        ObservableCollection<string> InsulatingMaterials { get; }

        bool IsVisibleThickness { get; set; }

        int LayerCount { get; set; }

        LayerStack LayerStack { get; }

        string Name { get; }

        int SelectedIndex { get; set; }

        List<string> TargetElements { get; }

        BindWrapper<SolderProperty> TopSolder { get; }

        void ApplyPhysicalLayer();

        bool DoOK();

        void DoSetPhysicalLayer();

        void DoSetPhysicalLayer(int layer_count);

        void InitializeComponent();

        /// <summary>
        /// Public, so code outside the panel can raise a change notification for a name passed as
        /// info.
        /// </summary>
        void OnPropertyChanged(string info);

        bool ReadDefault();

        bool SaveDefault();

        void SetLayer(int layer);
    }
}
