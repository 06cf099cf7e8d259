/*
 * Groups, for one layer index, a LayerName (Type1) with one PadLayer for each entry in layerNames
 * (Type2). Each PadLayer is built from the pad that the padstack returns for that layer and layer
 * ID.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog
{
    public class PadLayers : NotifyPair<LayerName, ObservableCollection<PadLayer>>
    {
        public PadLayers(PCBPadStackDialog2 parent, PadStack padstack, int layer, LayerName name, IEnumerable<LayerName> layerNames)
        {
            this.Type1 = name;
            this.Type2 = new ObservableCollection<PadLayer>();
            this.Layer = layer;

            foreach (var layerName in layerNames)
                this.Type2.Add(new PadLayer(parent, padstack.GetPad(layer, layerName.ID, false), this, layer, layerName, padstack));
        }

        private int layer;
        public int Layer
        {
            get { return this.layer; }
            private set { this.layer = value; }
        }

        public string ViewName => this.Type1.ViewName;

        /// <summary>
        /// Uses LayerName's format, which gives "ID:x ViewName:y".
        /// </summary>
        public override string ToString()
        {
            return Type1.ToString() ?? "";
        }
    }
}
