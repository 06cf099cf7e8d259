using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Layer picker (in no file of the first commit; IFactory.CreateSelectLayerDialog, EditStratifiedSettingControl's add
    /// command): lists the conductive layers of the stack whose names are not among the layers in use; the chosen one is
    /// SelectedLayerNo (its SharedNo). With IsCopyLayer the setting is copied from SelectedCopyLayerName, one of the
    /// layers in use.
    /// </summary>
    public partial class SelectLayerDialog : CustomWindow_RenranoWindow, ISelectLayerDialog
    {
        public SelectLayerDialog(LayerStack layerStack, IEnumerable<string> layers)
        {
            InitializeComponent();
            var inused = layers.ToList();
            ctlLayers.ItemsSource = layerStack.GetPhysicalLayers().Where(layer => !inused.Contains(layer.SharedName)).ToList();
            ctlCopyLayer.ItemsSource = inused;
            ctlCopyLayer.SelectedIndex = inused.Count > 0 ? 0 : -1;
        }

        public bool IsCopyLayer
        {
            get => ctlIsCopyLayer.IsChecked == true;
            set => ctlIsCopyLayer.IsChecked = value;
        }

        public string SelectedCopyLayerName => ctlCopyLayer.SelectedItem as string;

        public int SelectedLayerNo => (ctlLayers.SelectedItem as ConductivePhysicalLayer)?.SharedNo ?? -1;

        public override bool DoOk()
        {
            if (ctlLayers.SelectedItem == null)
            {
                return false;
            }
            return base.DoOk();
        }

        private void ctlLayers_SelectionChanged(object sender, SelectionChangedEventArgs e) => ctlOk.IsEnabled = ctlLayers.SelectedItem != null;

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();
    }
}
