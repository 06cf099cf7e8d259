/*
 * Lets the user pick the physical layer on which the current PCB command places or routes items.
 * The constructor goes through the layer stack's electrical physical layers and keeps only those
 * that IsEnableLayer accepts for the command type. Each kept layer becomes a row keyed by its
 * layer number, with the Null layer shown under a number equal to the layer count. The T and B
 * keys jump straight to the first or last row and confirm the dialog.
 */
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static System.LM;

namespace Renrano.UI.Dialog
{
    public class ChangeLayerDialog : AbstractQuicklyChangeSettingDialog, IChangeLayerDialog
    {
        /// <summary>
        /// Holds the count of electrical physical layers; the Null layer is shown under this
        /// number, so it comes after the real layers in the key sequence.
        /// </summary>
        private int NonElectricalLayerCnt = 0;
        public ChangeLayerDialog(Data.PCB.LayerStack layerStack, int currentLayer, PCBDetailCmdExecuteType type)
        {
            ResizeMode = ResizeMode.CanResize;
            RenranoWindowStyle = UserControlLibrary.Resources.CustomWindow.RenranoWindowStyle.ToolWindow;

            NonElectricalLayerCnt = layerStack.ElectricalPhysicalLayers.Count();
            foreach (var layer in layerStack.ElectricalPhysicalLayers)
            {
                if (IsEnableLayer(layer, type))
                {
                    // 既存の物理層数を元に, 仮想物理層の表示を変更
                    var layer_no = layer.SharedNo == (int)ConstStr.Project.Layer.Null ? NonElectricalLayerCnt : layer.SharedNo;
                    Ranges.Add(new Pair<string, string>(layer_no.ToString(), layer.SharedName));
                }
            }

            // Uses the same mapping as the rows, so a current Null layer preselects the row keyed
            // with the layer count.
            SelectedKey = currentLayer == (int)ConstStr.Project.Layer.Null ? NonElectricalLayerCnt : currentLayer;
        }

        //配置する物理層か・配線する物理層かをチェック
        public bool IsEnableLayer(AbstractPhysicalLayer layer, PCBDetailCmdExecuteType type)
        {
            // One placement flag set per item type created by this command; a layer passes if any
            // one of them has the needed bit.
            var types = type.CreatingItemTypes().Select(filter_type => filter_type.CanPlacePhysicalLayer()).ToArray();

            //レイヤ番号
            switch (layer.SharedNo)
            {
                case -1:
                    return false;
                case 0:
                    //シルク層の場合
                    if (types.Where(filter_type => (filter_type & Utility.Extension.PCBItemType_.PhysicalLayerTypeForPlace.Other) != 0).Any())
                        return true;

                    break;
                // Case 1 has no body, so it shares the TopBottom check with the Null layer.
                case 1:
                //Null
                case (int)ConstStr.Project.Layer.Null:
                    //ビア選択時
                    if (types.Where(filter_type => (filter_type & Utility.Extension.PCBItemType_.PhysicalLayerTypeForPlace.TopBottom) != 0).Any())
                        return true;

                    break;
                default:
                    //回路層の場合
                    if (types.Where(filter_type => (filter_type & Utility.Extension.PCBItemType_.PhysicalLayerTypeForPlace.Inner) != 0).Any())
                        return true;

                    break;
            }

            return false;
        }

        protected override void ctlkey_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case System.Windows.Input.Key.T:
                    // T picks the first row and B the last one, then the dialog closes with OK and
                    // the event is marked handled; other keys pass through untouched.
                    ctlListView.SelectedItem = Ranges[0];
                    e.Handled = true;
                    DoOk();
                    return;
                case System.Windows.Input.Key.B:
                    ctlListView.SelectedItem = Ranges[Ranges.Count - 1];
                    e.Handled = true;
                    DoOk();
                    return;
            }
        }
        protected override string TitleString
        {
            get
            {
                return GetResource(Menus.物理層);
            }
        }
    }
}
